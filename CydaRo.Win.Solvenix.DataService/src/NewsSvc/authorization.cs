// 新闻服务 DataCenterMTOMNewsService 的 SOAP 头 authorization（Reference.cs 引用而未定义）。
namespace CydaRo.Win.Solvenix.DataService.NewsSvc {

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class authorization {
        public string userName;
        public string password;
        public string sn;
    }
}
