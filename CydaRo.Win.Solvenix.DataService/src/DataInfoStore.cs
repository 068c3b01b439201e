/*
 * Holds per-resource query and export limits in memory and keeps their usage counters in the
 * BA_DataInfo table. InitRights parses a limits XML document, joins it with the stored counters by
 * resource id and publishes the result in Rights. The Get methods then find the matching limit and
 * reset its counter once its day window has passed. The Set methods add usage and write every
 * entry back through SaveRight. All lookups read Rights directly, so a successful InitRights must
 * come first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using CydaRo.Utils;
using CydaRo.BR.DataAccess;
using CydaRo.Win.Solvenix.DataService.Model;

namespace CydaRo.Win.Solvenix.DataService
{
    public static class DataInfoStore
    {
        /// <summary>
        /// Null until the first successful InitRights. It is replaced as a whole list, never
        /// merged.
        /// </summary>
        public static List<RightLimit> Rights { get; set; }
			
        /// <summary>
        /// Returns false with ex set when parsing or the database read fails. In that case the
        /// previously loaded Rights stays in place.
        /// </summary>
        public static bool InitRights(string xml, out Exception ex)
        {
            List<RightLimit> tmp = null;
            ex = null;
            if (!GetRights(xml, out tmp, out ex))
            {
                return false;
            }
            // Assigned only after GetRights succeeded, so readers never see a half-built list.
            Rights = tmp;
            return true;
        }
        /// <summary>
        /// Builds the list in two passes: limits from the XML, then stored counters from the
        /// database matched by resource id.
        /// </summary>
        private static bool GetRights(string xml, out List<RightLimit> list, out Exception ex)
        {
            ex = null;
            list = new List<RightLimit>();
            XDocument doc = null;
            try 
            { 
                doc = XDocument.Parse(xml);
                // Each child of the root becomes one entry. A missing child element or a
                // non-integer value throws, and the catch below turns that into a failure for the
                // whole document.
                foreach (var ele in doc.Root.Elements())
                {
                    list.Add(new RightLimit()
                    {
                        exprotcount = Int32.Parse(ele.Element("exprotcount").Value),
                        limitdatamonth = Int32.Parse(ele.Element("limitdatamonth").Value),
                        limitday = Int32.Parse(ele.Element("limitday").Value),
                        viewcount = Int32.Parse(ele.Element("viewcount").Value),
                        usertype = ele.Element("usertype").Value,
                        resourceid = ele.Element("resourceid").Value
                    });
                }
            }
            catch
            {
                ex = new Exception("权限解析错误");
                return false;
            }
            using (ICommandManager manager = new CommandManager())
            {
                ICommandItem cmdItem = null;
                cmdItem = manager.CreateCommand();
                cmdItem.CommandText = string.Format("select * from BA_DataInfo");
                cmdItem.ReturnTableName = "ReturnTable";
                OutDataPackage outData = null;
                if (!manager.Execute(out outData))
                {
                    ex = new Exception("从数据库中获取权限信息失败");
                    return false;
                }
                var dt = outData.FindTable("ReturnTable");
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // Rows are matched on SortCode against resourceid. If resource ids repeat,
                        // only the first entry with that id gets the counters, and rows with no
                        // matching entry are ignored.
                        var item = list.Where(x => x.resourceid == row.ToPure("SortCode")).FirstOrDefault();
                        if (item != null)
                        {
                            // Each counter is parsed on its own, so a null or malformed column
                            // leaves only that property at its default while the others still
                            // load.
                            try
                            {
                                item.DbExportCount = int.Parse(row.ToPure("ExportCount"));
                            }
                            catch
                            {
                            }
                            try
                            {
                                item.DbExportTime = (DateTime)row["ExportTime"];
                            }
                            catch
                            {
                            }
                            try
                            {
                                item.DbQueryCount = int.Parse(row.ToPure("QueryCount"));
                            }
                            catch
                            {
                            }
                            try
                            {
                                item.DbQueryTime = (DateTime)row["QueryTime"];
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Rewrites the table from the current Rights: one delete command, then one insert per
        /// entry, run together by a single Execute.
        /// </summary>
        private static bool SaveRight()
        {
            using (ICommandManager manager = new CommandManager())
            {
                ICommandItem cmdItem = null;
                cmdItem = manager.CreateCommand();
                cmdItem.CommandText = "delete from BA_DataInfo";
                foreach(var item in Rights)
                {
                    cmdItem = manager.CreateCommand();
                    // Quotes inside the resource id are doubled so the value stays inside its SQL
                    // string literal.
                    cmdItem.CommandText = string.Format("insert into BA_DataInfo (QueryTime, QueryCount, ExportTime ,ExportCount, SortCode ) values ('{0}',{1},'{2}',{3},'{4}')",
                        item.DbQueryTime.ToString("yyy-MM-dd"),
                        StaticExtension.ToPure(item.DbQueryCount),
                        item.DbExportTime.ToString("yyy-MM-dd"),
                        StaticExtension.ToPure(item.DbExportCount),
                        (item.resourceid ?? string.Empty).Replace("'", "''"));
                }
                OutDataPackage outData = null;
                if (!manager.Execute(out outData))
                {
                    return false;
                }
            }
            return true;
        }
        #region 使用权限时间
        /// <summary>
        /// The first three characters of the code are the lookup key, so "ABCDE" looks up "ABC",
        /// while a code of three characters or fewer yields DateTime.MaxValue. An exact resource
        /// match is preferred, and the first IsOther entry is the fallback.
        /// </summary>
        public static DateTime GetQueryTime(string code) 
        {
            if (String.IsNullOrWhiteSpace(code))
                return DateTime.MaxValue;
            var key = code.ToPure();
            if (key.Length <= 3)
                return DateTime.MaxValue;
            key = key.Substring(0, 3);
            var list = Rights.Where(x => !x.IsOther).ToList();
            var right = list.Where(x => x.resourceid == key).FirstOrDefault();
            if (right != null)
                return right.DbQueryTime;
            right = Rights.Where(x => x.IsOther).FirstOrDefault();
            if (right != null)
                return right.DbQueryTime;
            return DateTime.MaxValue;
        }
        /// <summary>
        /// Uses the same key and lookup order as GetQueryTime. It returns 0 when no entry applies.
        /// </summary>
        public static int GetQueryMonth(string code)
        {
            if (String.IsNullOrWhiteSpace(code))
                return 0;
            var key = code.ToPure();
            if (key.Length <= 3)
                return 0;
            key = key.Substring(0, 3);
            var list = Rights.Where(x => !x.IsOther).ToList();
            var right = list.Where(x => x.resourceid == key).FirstOrDefault();
            if (right != null)
                return right.limitdatamonth;
            right = Rights.Where(x => x.IsOther).FirstOrDefault();
            if (right != null)
                return right.limitdatamonth;
            return 0;
        }
        /// <summary>
        /// Returns the queries left in the current window. The count is not clamped, so it can be
        /// negative once usage passes viewcount.
        /// </summary>
        public static int GetQueryCount(string code)
        {
            // The window start comes from GetQueryTime, which looks for the resource match first,
            // whereas this method chooses its entry the other way round.
            var tmptime = GetQueryTime(code);
            if (String.IsNullOrWhiteSpace(code))
                return 0;
            var key = code.ToPure();
            if (key.Length <= 3)
                return 0;
            key = key.Substring(0, 3);
            // Unlike the other lookups, an IsOther entry wins here unless its usertype is "-1". In
            // that case the exact resource match is used.
            var right = Rights.Where(x => x.IsOther).FirstOrDefault();
            if (right != null && right.usertype == "-1")
            {
                right = null;
            }
            if (right == null)
            {
                var list = Rights.Where(x => !x.IsOther).ToList();
                right = list.Where(x => x.resourceid == key).FirstOrDefault();
            }
            if (right != null)
            {
                if (right.usertype == "-1")
                    return 0;
                // For user types "1" and "2", a viewcount of -1 means no limit. For other types,
                // -1 simply goes into the subtraction.
                if (right.usertype == "1" || right.usertype == "2")
                {
                    if (right.viewcount == -1)
                        return int.MaxValue;
                }
                var nowTime = DateTime.Now.Date;
                // Example: with limitday 7 and a window that started 10 days ago, 10 >= 7, so the
                // counter restarts at 0 from today. This change stays in memory until a Set call
                // saves it.
                if ((nowTime - tmptime).Days >= right.limitday)
                {
                    right.DbQueryTime = nowTime;
                    right.DbQueryCount = 0;
                }
                return right.viewcount - right.DbQueryCount;
            }
            return 0;
        }
        /// <summary>
        /// Adds count to the query counter of the entry for the code's key, falling back to the
        /// IsOther entry, and then saves.
        /// </summary>
        public static void SetQueryCount(string code, int count)
        {
            // A zero count returns before anything is saved.
            if (count == 0)
                return;
            if (String.IsNullOrWhiteSpace(code))
                return;
            var key = code.ToPure();
            if (key.Length <= 3)
                return;
            key = key.Substring(0, 3);
            var list = Rights.Where(x => !x.IsOther).ToList();
            var right = list.Where(x => x.resourceid == key).FirstOrDefault();
            if (right == null)
            {
                right = Rights.Where(x => x.IsOther).FirstOrDefault();
            }
            if (right != null)
            {
                var tmptime = GetQueryTime(code);
                var nowTime = DateTime.Now.Date;
                // Resets the window before adding, so usage from an expired window does not carry
                // into the new one.
                if ((nowTime - tmptime).Days >= right.limitday)
                {
                    right.DbQueryTime = nowTime;
                    right.DbQueryCount = 0;
                }
                right.DbQueryCount = right.DbQueryCount + count;
            }
            // Runs even when no entry matched, and its result is ignored.
            SaveRight();
        }
        #endregion

        #region 导出权限时间

        /// <summary>
        /// 导出权限时间
        /// </summary>
        public static DateTime GetExportTime(string code)
        {
            if (String.IsNullOrWhiteSpace(code))
                return DateTime.MaxValue;
            var key = code.ToPure();
            if (key.Length <= 3)
                return DateTime.MaxValue;
            key = key.Substring(0, 3);
            var list = Rights.Where(x => !x.IsOther).ToList();
            var right = list.Where(x => x.resourceid == key).FirstOrDefault();
            if (right != null)
                return right.DbExportTime;
            right = Rights.Where(x => x.IsOther).FirstOrDefault();
            if (right != null)
                return right.DbExportTime;
            return DateTime.MaxValue;
        }

        /// <summary>
        /// 导出权限次数
        /// </summary>
        public static int GetExportCount()
        {
            // Export limits are shared: the method reports on the entry with the smallest stored
            // export count among entries whose usertype is not "-1".
            if (Rights.Count == 0)
            {
                return 0;
            }

            var newList = Rights.Where(x => x.usertype != "-1").ToList();
            if (newList.Count == 0)
                return 0;

            var minCount = newList.Min(x => x.DbExportCount);
            var right = newList.Where(x => x.DbExportCount == minCount).FirstOrDefault();
            if (right == null)
                return 0;
            if (right.usertype == "1" || right.usertype == "2")
            {
                if (right.exprotcount == -1)
                    return int.MaxValue;
            }
            var nowTime = DateTime.Now.Date;
            // An expired window on the chosen entry resets the time and count of every entry, the
            // "-1" ones included.
            if ((nowTime - right.DbExportTime).Days >= right.limitday)
            {
                foreach (var item in Rights)
                {
                    item.DbExportTime = nowTime;
                    item.DbExportCount = 0;
                }
            }
            // Example: exprotcount 10 and DbExportCount 3 give 7. After a reset the count is 0, so
            // the full 10 is returned. A negative difference becomes 0.
            minCount = right.exprotcount - right.DbExportCount;
            if (minCount < 0)
                return 0;
            return minCount;
        }
        /// <summary>
        /// 设置导出权限已经使用次数
        /// </summary>
        /// <param name="count"></param>
        public static void SetExportCount(int count)
        {
            // Every entry is charged the same count, which keeps the shared export counters in
            // step.
            foreach (var item in Rights)
            {
                item.DbExportCount = count + item.DbExportCount;
            }
            SaveRight();
        }
        #endregion
    }
}
