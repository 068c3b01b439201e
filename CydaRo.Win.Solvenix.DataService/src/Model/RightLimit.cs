/*
 * Holds per-resource query and export limits and activity counters, and turns an XML document into
 * a list of them. GetRights fills only the six limit fields from child elements. The Db* time and
 * count members keep their constructor defaults until other code sets them.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using CydaRo.Utils;

namespace CydaRo.Win.Solvenix.DataService.Model {
    public class RightLimit {
        /// <summary>
        /// 用户身份
        /// </summary>
        public string usertype {
            get;
            set;
        }

        /// <summary>
        /// 查看条数
        /// </summary>
        public int viewcount {
            get;
            set;
        }

        /// <summary>
        /// 导出数目
        /// </summary>
        public int exprotcount {
            get;
            set;
        }

        /// <summary>
        /// 每日最大查询/导出数
        /// </summary>
        public int limitday {
            get;
            set;
        }

        /// <summary>
        /// 每月最大查询/导出数
        /// </summary>
        public int limitdatamonth {
            get;
            set;
        }

        /// <summary>
        /// 权限应用资源
        /// </summary>
        public string resourceid {
            get;
            set;
        }

        /// <summary>
        /// 其他指标权限
        /// </summary>
        public bool IsOther {
            get {
                return this.resourceid.ToPure() == "00";
            }
        }

        /// <summary>
        /// 活动：下载
        /// </summary>
        public DateTime DbExportTime {
            get;
            set;
        }
        /// <summary>
        /// 活动：查阅
        /// </summary>
        public DateTime DbQueryTime {
            get;
            set;
        }

        /// <summary>
        /// 限制：下载数
        /// </summary>
        public int DbExportCount {
            get;
            set;
        }
        /// <summary>
        /// 限制：查阅数
        /// </summary>
        public int DbQueryCount {
            get;
            set;
        }

        /// <summary>
        /// Both activity times start at a fixed past date instead of DateTime.MinValue; both counts
        /// start at 0.
        /// </summary>
        public RightLimit() {
            DbExportTime = new DateTime(2000, 1, 1);
            DbQueryTime = new DateTime(2000, 1, 1);
        }

        /// <summary>
        /// 返回指标查阅权限
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static List<RightLimit> GetRights(string xml) {
            // Parsing happens outside the try, so malformed XML throws to the caller.
            var data = XDocument.Parse(xml);
            List<RightLimit> list = new List<RightLimit>();
            try {
                // Each direct child of the root becomes one record, and its values are read from
                // its child elements by these exact names. A missing element or a non-integer
                // value ends the loop silently, and only the records parsed before it are
                // returned. For example, if the third child lacks viewcount, the list holds the
                // first two.
                foreach (var e in data.Root.Elements()) {
                    list.Add(new RightLimit() {
                        exprotcount = int.Parse(e.Element("exprotcount").Value),
                        limitdatamonth = int.Parse(e.Element("limitdatamonth").Value),
                        limitday = int.Parse(e.Element("limitday").Value),
                        viewcount = int.Parse(e.Element("viewcount").Value),
                        usertype = e.Element("usertype").Value,
                        resourceid = e.Element("resourceid").Value
                    });
                }
            } catch {
            }
            return list;
        }
    }
}
