/*
 * A plain holder of one string key and four string values, with no behaviour or checks; every
 * property starts as null.
 */
namespace CydaRo.Utils.Extend
{
    /// <summary>
    /// 通用的临时数据项：一个键和四个数据
    /// </summary>
    public class TempItem
    {
        public string Key { get; set; }
        public string Data1 { get; set; }
        public string Data2 { get; set; }
        public string Data3 { get; set; }
        public string Data4 { get; set; }
    }
}
