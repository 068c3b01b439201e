namespace CydaRo.Win.Solvenix.DataService
{
    /// <summary>
    /// 文件资料列表
    /// </summary>
    public class DocItem
    {

        /// <summary>
        /// 文件资料类别编码
        /// </summary>
        public string SortCode { get; set; }

        /// <summary>
        /// 文件资料编码
        /// </summary>
        public string DocCode { get; set; }

        /// <summary>
        /// 文件资料标题
        /// </summary>
        public string DocTitle { get; set; }

        /// <summary>
        /// 文件来源
        /// </summary>
        public string DocSource { get; set; }

        /// <summary>
        /// 文件资料日期
        /// </summary>
        public string DocDate { get; set; }

        /// <summary>
        /// 文件资料路径
        /// </summary>
        public string DocUrl { get; set; }

        /// <summary>
        /// 停用标志
        /// </summary>
        public string StopFlag { get; set; }

        /// <summary>
        /// 原文件名称
        /// </summary>
        public string OldFileName { get; set; }

        /// <summary>
        /// 文件格式
        /// </summary>
        public string DocFormat { get; set; }

        /// <summary>
        /// 文件创建人
        /// </summary>
        public string Author { get; set; }

    }
}
