/*
 * A list of XmlItem with a lookup by Name.
 */
using System.Collections.Generic;

namespace CydaRo.Win.Solvenix.DataService
{
    public class XmlItemList : List<XmlItem>
    {
        /// <summary>
        /// 通过名字获得对应的项目
        /// </summary>
        /// <param name="name"></param>
        /// <returns>没找到返回null</returns>
        public XmlItem GetItemByName(string name)
        {
            // The search is linear and returns the first item whose Name matches exactly, so
            // duplicates after it are never returned.
            foreach (XmlItem item in this)
            {
                if (item.Name == name) return item;
            }
            return null;
        }
    }
}
