/*
 * Queues SQL commands and runs them in order against a local SQLite file, opening a new connection
 * on each Execute. CreateCommand adds an item that the caller fills with text, parameters and an
 * optional return table name. Execute passes each item to Run, which either executes it or fills a
 * table in the result package. With IsTransaction set, all items share one transaction that is
 * committed only if every item succeeds. Any exception inside Execute goes to package.SetError and
 * makes it return false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CydaRo.Utils;
using Mono.Data.Sqlite;

namespace CydaRo.BR.DataAccess
{
    /// <summary>
    /// 基于 SQLite 的命令管理
    /// </summary>
    public class CommandManager : ICommandManager
    {
        private static string fDataFile;

        /// <summary>
        /// 本地数据库文件，默认为程序目录下的 solvenix.db
        /// </summary>
        public static string DataFile
        {
            // Falls back to the default file under AppStatic.AppPath whenever no path was set, or
            // it was set to null.
            get { return fDataFile ?? (AppStatic.AppPath + "solvenix.db"); }
            set { fDataFile = value; }
        }

        private readonly List<CommandItem> fItems = new List<CommandItem>();

        public bool IsTransaction { get; set; }

        public ICommandItem CreateCommand()
        {
            CommandItem item = new CommandItem();
            fItems.Add(item);
            return item;
        }

        public bool Execute(out OutDataPackage package)
        {
            package = new OutDataPackage();
            try
            {
                // Backslashes become the platform's separator, so a path such as data\a.db opens
                // as data/a.db on Unix.
                using (SqliteConnection conn = new SqliteConnection("Data Source=" + DataFile.Replace('\\', System.IO.Path.DirectorySeparatorChar) + ";Version=3;"))
                {
                    conn.Open();
                    // Without a transaction each command commits on its own, so a later failure
                    // leaves the earlier commands applied.
                    SqliteTransaction tran = IsTransaction ? conn.BeginTransaction() : null;
                    try
                    {
                        foreach (CommandItem item in fItems)
                        {
                            Run(conn, tran, item, package);
                        }
                        if (tran != null) tran.Commit();
                    }
                    catch
                    {
                        if (tran != null) tran.Rollback();
                        throw;
                    }
                }
                // Only a successful run empties the queue; after a failure the same items stay
                // queued for the next Execute.
                fItems.Clear();
                return true;
            }
            catch (Exception ex)
            {
                package.SetError("DB", ex);
                return false;
            }
        }

        private static void Run(SqliteConnection conn, SqliteTransaction tran, CommandItem item, OutDataPackage package)
        {
            using (SqliteCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = item.CommandText;
                cmd.Transaction = tran;
                foreach (KeyValuePair<string, object> p in item.Parameters)
                {
                    // Null values are sent as DBNull.Value so the column receives SQL NULL.
                    cmd.Parameters.Add(new SqliteParameter(p.Key, p.Value ?? DBNull.Value));
                }
                if (string.IsNullOrEmpty(item.ReturnTableName))
                {
                    cmd.ExecuteNonQuery();
                    return;
                }
                // Fill adds the query's rows to whatever table package.GetTable returns for the
                // name.
                using (SqliteDataAdapter adapter = new SqliteDataAdapter(cmd))
                {
                    adapter.Fill(package.GetTable(item.ReturnTableName));
                }
            }
        }

        public void Dispose()
        {
            fItems.Clear();
        }

        private class CommandItem : ICommandItem
        {
            public readonly List<KeyValuePair<string, object>> Parameters = new List<KeyValuePair<string, object>>();

            public string CommandText { get; set; }

            public string ReturnTableName { get; set; }

            public void AddParameter(string name, object value)
            {
                Parameters.Add(new KeyValuePair<string, object>(name, value));
            }
        }
    }
}
