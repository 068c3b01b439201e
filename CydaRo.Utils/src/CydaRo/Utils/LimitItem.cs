/*
 * Holds one rights entry as six string fields and parses a list of entries from XML whose root
 * element is "right", with one child element per entry.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace CydaRo.Utils
{
    public class LimitItem
    {
        public string usertype { get; set; }
        public string viewcount { get; set; }
        public string exprotcount { get; set; }
        public string limitday { get; set; }
        public string limitdatamonth { get; set; }
        public string resourceid { get; set; }

        public static List<LimitItem> GetList(String xml)
        {
            List<LimitItem> resultList = new List<LimitItem>();
            try
            {
                XDocument xDoc = XDocument.Parse(xml);
                // The name of each child is not checked, but every child must contain all six
                // named elements. If one is missing, Element returns null and reading Value
                // throws.
                foreach (XElement ele in xDoc.Element("right").Elements())
                {
                    resultList.Add(new LimitItem()
                    {
                        exprotcount = ele.Element("exprotcount").Value,
                        limitdatamonth = ele.Element("limitdatamonth").Value,
                        limitday = ele.Element("limitday").Value,
                        resourceid = ele.Element("resourceid").Value,
                        usertype = ele.Element("usertype").Value,
                        viewcount = ele.Element("viewcount").Value
                    }
                   );
                }
            }
            finally { }
            return resultList;
        }

    }
}
