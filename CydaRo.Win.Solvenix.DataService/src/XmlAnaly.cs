/*
 * Wraps an XmlDocument loaded from a string and reads values by tag name. The search covers the
 * whole document, wherever the element sits. GetInt and GetDecimal build on GetValue and turn
 * missing or unreadable text into 0. GetXmlItemList turns the children of a root element into
 * XmlItem objects. Dispose drops the document, so every method must be called before it.
 */
using System;
using System.Xml;

namespace CydaRo.Win.Solvenix.DataService
{
    /// <summary>
    /// 系统使用的XML解析器
    /// </summary>
    public class XmlAnaly : IDisposable
    {
        private XmlDocument doc;
        public XmlAnaly(string xml)
        {
            doc = new XmlDocument();
            // With the resolver set to null, external resources such as DTDs referenced by the XML
            // are not fetched while loading.
            doc.XmlResolver = null;
            // Malformed XML makes LoadXml throw, and the exception reaches the caller of this
            // constructor.
            doc.LoadXml(xml);
        }

        public XmlDocument Doc
        {
            get { return doc; }
            private set { doc = value; }
        }

        /// <summary>
        /// 获得字符值
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string GetValue(string name)
        {
            // Only the first element with this tag, anywhere in the document, is used; later ones
            // are ignored.
            XmlNodeList list = doc.GetElementsByTagName(name);
            if (list != null && list.Count > 0)
            {
                return list[0].InnerText;
            }
            else return null;
        }
        /// <summary>
        /// 获得整数值
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public int GetInt(string name)
        {
            string vl = GetValue(name);
            // A missing element falls back to "0". Text that fails to parse is also caught below,
            // so "12" gives 12 while "abc" gives 0.
            vl = vl == null ? "0" : vl;
            int v;
            try
            {
                v = int.Parse(vl);
            }
            catch { v = 0; }
            return v;
        }
        /// <summary>
        /// 获得小数位
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public decimal GetDecimal(string name)
        {
            string vl = GetValue(name);
            vl = vl == null ? "0" : vl;
            decimal v;
            try
            {
                // Parsing uses the current culture, so the decimal separator accepted depends on
                // the machine's settings.
                v = decimal.Parse(vl);
            }
            catch { v = 0; }
            return v;
        }
        /// <summary>
        /// 获取列表序列
        /// </summary>
        /// <param name="rootName">列表的根节点名</param>
        /// <param name="keyName">单个项集合的列名</param>
        /// <returns>若没有数据则返回0数量的XmlItemList</returns>
        public XmlItemList GetXmlItemList(string rootName, string keyName)
        {

            XmlItemList xil = new XmlItemList();
            XmlNodeList xmlnl = doc.GetElementsByTagName(rootName);
            if (xmlnl.Count > 0)
            {

                // Only the first element named rootName is read, and every child node of it
                // becomes an item, text or comment nodes included.
                foreach (XmlNode xml in xmlnl[0].ChildNodes)
                {
                    xil.Add(new XmlItem(xml, keyName));
                }
            }
            return xil;
        }


        public XmlNodeList GetNodeList(string name)
        {
            return doc.GetElementsByTagName(name);
        }
        /// <summary>
        /// 释放XmlDocument
        /// </summary>
        public void Dispose()
        {
            // Only the reference is cleared; any later call on this instance finds doc null.
            doc = null;
        }
    }
}
