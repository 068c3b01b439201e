/*
 * Wraps one XML node as a lookup from child element names to their text, with Name taken from the
 * child named by keyName.
 */
using System.Collections.Generic;
using System.Xml;

namespace CydaRo.Win.Solvenix.DataService
{
    /// <summary>
    /// 编码列表
    /// </summary>
    public class XmlItem
    {
        Dictionary<string, string> dic = new Dictionary<string, string>();

        public XmlItem(XmlNode node, string keyName)
        {
            foreach (XmlNode n in node.ChildNodes)
            {
                if (n.Name == keyName)
                    Name = n.InnerText;
                // Dictionary.Add throws on a repeated child name, so a node with two same-named
                // children fails construction.
                dic.Add(n.Name, n.InnerText);
            }
        }

        /// <summary>
        /// 设备名称
        /// </summary>
        public string Name { get; private set; }

        public string GetValue(string name)
        {
            if (dic.ContainsKey(name))
                return dic[name];
            else
                return null;
        }
    }

}
