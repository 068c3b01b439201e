namespace CydaRo.Win.Solvenix.DataService
{
    /// <summary>
    /// 文件资料类别
    /// </summary>
    public class DocSort
    {
        /// <summary>
        /// 文件资料类别编码
        /// </summary>
        public string SortCode { get; set; }

        /// <summary>
        /// 文件资料类别名称
        /// </summary>
        public string SortName { get; set; }

        /// <summary>
        /// 父节点编码
        /// </summary>
        public string ParentCode { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public string CreateTime { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string Author { get; set; }

        /// <summary>
        /// 标志
        /// </summary>
        public string Flag { get; set; }

        /// <summary>
        /// 广告图片模块标志
        /// </summary>
        public string SendFlag { get; set; }
    }
}
