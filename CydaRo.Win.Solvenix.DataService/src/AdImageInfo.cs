namespace CydaRo.Win.Solvenix.DataService
{
    /// <summary>
    /// 广告图片信息
    /// </summary>
    public class AdImageInfo
    {
        /// <summary>
        /// 广告图片地址
        /// </summary>
        public string ImageUrl { get; set; }

        /// <summary>
        /// 广告链接地址
        /// </summary>
        public string Href { get; set; }
    }
}
