namespace CydaRo.Win.Solvenix.DataService
{
    /// <summary>
    /// 新闻类别
    /// </summary>
    public class NewsSort
    {
        /// <summary>
        /// 新闻类别编码
        /// </summary>
        public string SortCode { get; set; }

        /// <summary>
        /// 新闻类别名称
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
    }
}
