/*
 * Reads document categories and document records from BA_DocSort and BA_Doc. Each method builds
 * one SQL statement, runs it on a fresh CommandManager that is disposed at the end of the call,
 * and reports through a bool plus out values. On a failed Execute the package's Error becomes the
 * out exception. On success, an empty result leaves the out table null rather than empty. Category
 * filters match SortCode by prefix, so a code also selects documents filed under longer codes that
 * begin with it.
 */
using CydaRo.BR.DataAccess;
using CydaRo.Utils;
using System;
using System.Data;

namespace CydaRo.Win.Solvenix.DataService
{
    public class DocDataStore
    {
        /// <summary>
        /// Doubles single quotes so the text fits inside a quoted SQL literal. A null input stays
        /// null.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="data"></param>
        /// <param name="ex"></param>
        /// <returns></returns>
        public static bool QuerySort(out DataTable data, out Exception ex)
        {
            data = null;
            ex = null;
            using (ICommandManager command = new CommandManager())
            {
                ICommandItem item = null;
                item = command.CreateCommand();
                item.CommandText = "select * from BA_DocSort order by SortCode";
                item.ReturnTableName = "ReturnTable";
                OutDataPackage package = null;
                if (!command.Execute(out package))
                {
                    ex = package.Error;
                    return false;
                }
                // With no categories the method still returns true, leaving data null.
                if (package.FindTable("ReturnTable") != null && package.FindTable("ReturnTable").Rows.Count > 0)
                {
                    data = package.FindTable("ReturnTable");
                }
                return true;
            }
        }

        /// <summary>
        /// 根据SortCode 查询可用的Doc
        /// </summary>
        /// <param name="sortCode"></param>
        /// <param name="data"></param>
        /// <param name="ex"></param>
        /// <returns></returns>
        public static bool GetDocBySort(string sortCode, out DataTable data, out Exception ex)
        {
            data = null;
            ex = null;
            using (ICommandManager command = new CommandManager())
            {
                ICommandItem item = null;
                item = command.CreateCommand();
                // Lists only rows with StopFlag 0, newest DocDate first, capped at 500 rows by
                // limit 0,500. The left join keeps documents that have no matching category, with
                // SortName null. For sortCode '01' the filter is like '01%', which matches both
                // '01' and '0102'. A null sortCode formats as an empty string, so the pattern
                // becomes '%' and every category matches.
                item.CommandText = string.Format(
                    "select A.DocCode,A.DocTitle,A.DocDate,A.DocSource,A.OldFileName,A.DocUrl,A.DocFormat,B.SortName from BA_Doc A left join BA_DocSort B on A.SortCode = B.SortCode where StopFlag=0 AND A.SortCode like '{0}%' order by A.DocDate DESC limit 0,500",
                    SqlText(sortCode));

                item.ReturnTableName = "ReturnTable";
                OutDataPackage package = null;
                if (!command.Execute(out package))
                {
                    ex = package.Error;
                    return false;
                }
                if (package.FindTable("ReturnTable") != null && package.FindTable("ReturnTable").Rows.Count > 0)
                {
                    data = package.FindTable("ReturnTable");
                }
                return true;
            }
        }

        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="sortCode"></param>
        /// <param name="ex"></param>
        /// <param name="data"></param>
        /// <param name="keyWord"></param>
        /// <returns></returns>
        public static bool QueryDoc(string sortCode, string keyWord, string startDate, string endDate, out DataTable data, out Exception ex)
        {
            data = null;
            ex = null;
            using (ICommandManager command = new CommandManager())
            {
                ICommandItem item = null;
                item = command.CreateCommand();
                // Each filter below is appended only when its argument has non-blank text. With
                // all four arguments blank, every enabled document is listed, with no row cap
                // here.
                item.CommandText = "select A.DocCode,A.DocTitle,A.DocDate,A.DocSource,A.DocUrl,A.DocFormat,B.SortName from BA_Doc A left join BA_DocSort B on A.SortCode=B.SortCode where StopFlag=0 ";

                if (!string.IsNullOrWhiteSpace(sortCode))
                {
                    item.CommandText += string.Format(" AND A.SortCode like '{0}%' ", SqlText(sortCode));
                }

                if (!string.IsNullOrWhiteSpace(keyWord))
                {
                    // The same keyword is matched as a substring of either the title or the
                    // source.
                    item.CommandText += string.Format(" AND (A.DocTitle like '%{0}%' OR DocSource  like '%{1}%' )", SqlText(keyWord), SqlText(keyWord));
                }

                // Both date bounds are inclusive and are put into the statement as quoted
                // literals, exactly as given apart from quote doubling.
                if (!string.IsNullOrWhiteSpace(startDate))
                {
                    item.CommandText += string.Format(" AND DocDate >= '{0}' ", SqlText(startDate));
                }

                if (!string.IsNullOrWhiteSpace(endDate))
                {
                    item.CommandText += string.Format(" AND DocDate <= '{0}' ", SqlText(endDate));
                }

                item.CommandText += "  order by DocDate DESC ";
                item.ReturnTableName = "ReturnTable";
                OutDataPackage package = null;
                if (!command.Execute(out package))
                {
                    ex = package.Error;
                    return false;
                }
                if (package.FindTable("ReturnTable") != null && package.FindTable("ReturnTable").Rows.Count > 0)
                {
                    data = package.FindTable("ReturnTable");
                }
                return true;
            }
        }

        /// <summary>
        /// Looks up one document by DocCode and yields its link and stored file name, turning null
        /// columns into empty strings. It returns true only when a row exists and DocUrl is
        /// non-blank. Otherwise ex gets a fixed-message exception. This includes the case where the
        /// row exists but its link is blank; url and fileName then still hold what was read.
        /// </summary>
        public static bool QueryFile(string docId, out string url, out string fileName, out Exception ex)
        {
            fileName = null;
            url = null;
            ex = null;
            using (ICommandManager command = new CommandManager())
            {
                ICommandItem item = null;
                item = command.CreateCommand();
                item.CommandText = string.Format("select DocUrl,OldFileName from BA_DOC where DocCode='{0}'", SqlText(docId));
                item.ReturnTableName = "ReturnTable";

                OutDataPackage package = null;
                if (!command.Execute(out package))
                {
                    ex = package.Error;
                    return false;
                }
                if (package.FindTable("ReturnTable") != null && package.FindTable("ReturnTable").Rows.Count > 0)
                {
                    url = package.FindTable("ReturnTable").Rows[0].IsNull("DocUrl") ? string.Empty : package.FindTable("ReturnTable").Rows[0]["DocUrl"].ToString();
                    fileName = package.FindTable("ReturnTable").Rows[0].IsNull("OldFileName") ? string.Empty : package.FindTable("ReturnTable").Rows[0]["OldFileName"].ToString();
                    if (!string.IsNullOrWhiteSpace(url))
                        return true;
                }
                ex = new Exception("文件链接失效");
                return false;
            }
        }
    }
}
