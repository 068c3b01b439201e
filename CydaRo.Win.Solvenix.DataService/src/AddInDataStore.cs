/*
 * Reads rows of BA_ExpData dated on or after a given date for a set of codes. It builds the SQL
 * text by hand and runs it through a CommandManager, whose returned package carries either the
 * result table or the error.
 */
using CydaRo.BR.DataAccess;
using CydaRo.Utils;
using System;
using System.Data;
using System.Text;

namespace CydaRo.Win.Solvenix.DataService
{
    public class AddInDataStore
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. A null stays
        /// null, and any other object is first turned into its string.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        public static bool GetRefreshData(string[] list, string date, out DataTable data, out Exception ex)
        {
            data = null;
            ex = null;
            using (ICommandManager command = new CommandManager())
            {
                ICommandItem item = null;
                item = command.CreateCommand();
                item.ReturnTableName = "ReturnTable";
                StringBuilder sb = new StringBuilder();
                sb.Append("select * from BA_ExpData where ExpDate>='");
                sb.Append(SqlText(date));
                sb.Append("' AND (");
                // Each code adds an equality test ending in OR. For codes A and B the group reads
                // (ExpCode ='A' OR ExpCode ='B') once the trailing OR is cut below.
                foreach (string s in list)
                {
                    sb.Append(string.Format("ExpCode ='{0}'   OR ", SqlText(s)));
                }
                // Cutting the last four characters removes the final ' OR ', so the group closes
                // right after the last test.
                sb.Length = sb.Length - 4;
                sb.Append(" ) ");
                sb.Append(" order by ExpDate");
                item.CommandText = sb.ToString();

                OutDataPackage package = null;
                if (!command.Execute(out package))
                {
                    ex = package.Error;
                    return false;
                }
                // A missing or empty table still returns true but leaves data null, so callers
                // must test data as well as the result.
                if (package.FindTable("ReturnTable") != null && package.FindTable("ReturnTable").Rows.Count > 0)
                {
                    data = package.FindTable("ReturnTable");
                }
                return true;
            }
        }
    }
}
