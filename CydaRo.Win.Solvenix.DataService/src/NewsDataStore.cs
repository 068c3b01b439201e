/*
 * Runs read-only news and news-category queries through DataStore. Each public method builds a
 * CommandManager, adds one SQL command whose result table is named "ReturnTable", and passes it to
 * Query. Query executes the command and extracts that table. A false return means execution
 * failed, and ex reports why. True with null data means the query ran but returned no rows.
 */
using CydaRo.BR.DataAccess;
using CydaRo.Utils;
using System;
using System.Data;
using System.Linq;

namespace CydaRo.Win.Solvenix.DataService
{
    /// <summary>
    /// 新闻查询（与 DocDataStore 同形）；无数据时返回 true，data 为 null
    /// </summary>
    public class NewsDataStore
    {
        /// <summary>
        /// Excludes stopped news (StopFlag=0). The left join keeps news whose category is missing,
        /// with a null SortName. The trailing space lets callers append AND clauses directly.
        /// </summary>
        private const string NewsSelect = "select A.NewsCode,A.NewsTitle,A.NewsDate,A.NewsSource,A.NewsUrl,B.SortName from BA_News A left join BA_NewsSort B on A.SortCode=B.SortCode where A.StopFlag=0 ";

        private static bool Query(ICommandManager command, out DataTable data, out Exception ex)
        {
            // Data is cleared first, so both a failure and an empty result leave it null.
            data = null;
            OutDataPackage package;
            if (!DataStore.Execute(command, out package, out ex))
                return false;
            DataTable table = package.FindTable("ReturnTable");
            // An empty table is reported like a missing one: true with null data.
            if (table != null && table.Rows.Count > 0)
                data = table;
            return true;
        }

        /// <summary>
        /// 新闻类别
        /// </summary>
        public static bool QuerySort(out DataTable data, out Exception ex)
        {
            using (ICommandManager command = new CommandManager())
            {
                DataStore.AddCommand(command, "select * from BA_NewsSort order by SortCode").ReturnTableName = "ReturnTable";
                return Query(command, out data, out ex);
            }
        }

        /// <summary>
        /// 某类别（含下级类别）最新的 500 条新闻
        /// </summary>
        public static bool GetNewsBySort(string sortCode, out DataTable data, out Exception ex)
        {
            using (ICommandManager command = new CommandManager())
            {
                // Prefix matching with '||' concatenation also returns categories whose codes
                // start with sortCode. A null sortCode becomes '', which matches every category.
                // "limit 0,500" means offset 0, up to 500 rows, newest first.
                DataStore.AddCommand(command, NewsSelect + "AND A.SortCode like @p0||'%' order by A.NewsDate DESC limit 0,500", sortCode ?? string.Empty)
                    .ReturnTableName = "ReturnTable";
                return Query(command, out data, out ex);
            }
        }

        /// <summary>
        /// 按类别、关键字（标题或来源）和日期（yyyy-MM-dd，含两端）查询；空白条件不参与
        /// </summary>
        public static bool QueryNews(string sortCode, string keyword, string startDate, string endDate, out DataTable data, out Exception ex)
        {
            using (ICommandManager command = new CommandManager())
            {
                string sql = NewsSelect;
                // All four arguments are always passed, even when a clause is skipped, so @p0 to
                // @p3 keep fixed positions.
                if (!string.IsNullOrWhiteSpace(sortCode))
                    sql += " AND A.SortCode like @p0||'%' ";
                if (!string.IsNullOrWhiteSpace(keyword))
                    sql += " AND (A.NewsTitle like '%'||@p1||'%' OR A.NewsSource like '%'||@p1||'%') ";
                // Only the first ten characters of NewsDate are compared as text. A timestamp
                // later in the same day as endDate therefore still passes the <= test, which makes
                // both ends inclusive.
                if (!string.IsNullOrWhiteSpace(startDate))
                    sql += " AND substr(A.NewsDate,1,10) >= @p2 ";
                if (!string.IsNullOrWhiteSpace(endDate))
                    sql += " AND substr(A.NewsDate,1,10) <= @p3 ";
                sql += " order by A.NewsDate DESC";
                DataStore.AddCommand(command, sql, sortCode, keyword, startDate, endDate).ReturnTableName = "ReturnTable";
                return Query(command, out data, out ex);
            }
        }

        /// <summary>
        /// 末级新闻类别（没有下级的类别）的编码
        /// </summary>
        public static bool GetEndNewsSortCode(out string[] codes, out Exception ex)
        {
            // Codes starts as an empty array, so the out value is never null, even on failure.
            codes = new string[0];
            DataTable data;
            using (ICommandManager command = new CommandManager())
            {
                // A leaf category is one that no other row names as its ParentCode.
                DataStore.AddCommand(command, "select SortCode from BA_NewsSort A where not exists (select 1 from BA_NewsSort B where B.ParentCode=A.SortCode) order by SortCode")
                    .ReturnTableName = "ReturnTable";
                if (!Query(command, out data, out ex))
                    return false;
            }
            if (data != null)
                codes = data.Rows.Cast<DataRow>().Select(r => r.ToPure("SortCode")).ToArray();
            return true;
        }
    }
}
