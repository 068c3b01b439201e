/*
 * Reads and writes the query and export time and count in BA_DataInfo with no per-resource key.
 * Each method opens its own CommandManager with a transaction and runs a single statement. Getters
 * return the first column of the first row. Setters update every row in the table, and their
 * Execute result is ignored.
 */
using System;
using System.Linq;
using CydaRo.BR.DataAccess;
using CydaRo.Utils;

namespace CydaRo.Win.Solvenix.DataService
{
    public static class DataRightStore
    {
        #region 使用权限时间

        /// <summary>
        /// Returns DateTime.Now if the query fails. An empty table makes Rows[0] throw, and the
        /// cast needs the column to hold a DateTime.
        /// </summary>
        public static DateTime GetQueryTime()
        {
            using (ICommandManager manager = new CommandManager())
            {
                ICommandItem cmdItem = null;
                manager.IsTransaction = true;

                cmdItem = manager.CreateCommand();
                cmdItem.CommandText = "select QueryTime from BA_DataInfo ";
                cmdItem.ReturnTableName = "ReturnTable";

                OutDataPackage outData = null;
                if (!manager.Execute(out outData))
                {
                    return DateTime.Now;
                }
                return (DateTime)outData.FindTable("ReturnTable").Rows[0][0];
            }
        }

        /// <summary>
        /// Stamps the current local time, formatted to the second, on every row.
        /// </summary>
        public static void SetQueryTime()
        {
            using (ICommandManager manager = new CommandManager())
            {
                ICommandItem cmdItem = null;
                manager.IsTransaction = true;

                cmdItem = manager.CreateCommand();
                cmdItem.CommandText = string.Format("update BA_DataInfo set QueryTime='{0}' ", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                OutDataPackage outData = null;
                manager.Execute(out outData);
            }
        }

        /// <summary>
        /// Returns 0 if the query fails. The unboxing cast needs the stored value to be exactly an
        /// int.
        /// </summary>
        public static int GetQueryCount()
        {
            using (ICommandManager manager = new CommandManager())
            {
                ICommandItem cmdItem = null;
                manager.IsTransaction = true;

                cmdItem = manager.CreateCommand();
                cmdItem.CommandText = "select QueryCount from BA_DataInfo ";
                cmdItem.ReturnTableName = "ReturnTable";

                OutDataPackage outData = null;
                if (!manager.Execute(out outData))
                {
                    return 0;
                }
                return (int)outData.FindTable("ReturnTable").Rows[0][0];
            }
        }

        /// <summary>
        /// Overwrites the count rather than adding to it, so callers pass the new total.
        /// </summary>
        public static void SetQueryCount(int count)
        {
            using (ICommandManager manager = new CommandManager())
            {
                ICommandItem cmdItem = null;
                manager.IsTransaction = true;

                cmdItem = manager.CreateCommand();
                cmdItem.CommandText = string.Format("update BA_DataInfo set QueryCount={0} ", count);

                OutDataPackage outData = null;
                manager.Execute(out outData);
            }
        }
        #endregion

        #region 导出权限时间


        /// <summary>
        /// Follows GetQueryTime, reading ExportTime instead.
        /// </summary>
        public static DateTime GetExportTime()
        {
            using (ICommandManager manager = new CommandManager())
            {
                ICommandItem cmdItem = null;
                manager.IsTransaction = true;

                cmdItem = manager.CreateCommand();
                cmdItem.CommandText = "select ExportTime from BA_DataInfo ";
                cmdItem.ReturnTableName = "ReturnTable";

                OutDataPackage outData = null;
                if (!manager.Execute(out outData))
                {
                    return DateTime.Now;
                }
                return (DateTime)outData.FindTable("ReturnTable").Rows[0][0];
            }
        }

        public static void SetExportTime()
        {
            using (ICommandManager manager = new CommandManager())
            {
                ICommandItem cmdItem = null;
                manager.IsTransaction = true;

                cmdItem = manager.CreateCommand();
                cmdItem.CommandText = string.Format("update BA_DataInfo set ExportTime='{0}' ", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                OutDataPackage outData = null;
                manager.Execute(out outData);
            }
        }
        /// <summary>
        /// Follows GetQueryCount, reading ExportCount instead.
        /// </summary>
        public static int GetExportCount()
        {
            using (ICommandManager manager = new CommandManager())
            {
                ICommandItem cmdItem = null;
                manager.IsTransaction = true;

                cmdItem = manager.CreateCommand();
                cmdItem.CommandText = "select ExportCount from BA_DataInfo ";
                cmdItem.ReturnTableName = "ReturnTable";

                OutDataPackage outData = null;
                if (!manager.Execute(out outData))
                {
                    return 0;
                }
                return (int)outData.FindTable("ReturnTable").Rows[0][0];
            }
        }

        /// <summary>
        /// Overwrites ExportCount on every row with the given total.
        /// </summary>
        public static void SetExportCount(int count)
        {
            using (ICommandManager manager = new CommandManager())
            {
                ICommandItem cmdItem = null;
                manager.IsTransaction = true;

                cmdItem = manager.CreateCommand();
                cmdItem.CommandText = string.Format("update BA_DataInfo set ExportCount={0} ", count);

                OutDataPackage outData = null;
                manager.Execute(out outData);
            }
        }
        #endregion
    }
}
