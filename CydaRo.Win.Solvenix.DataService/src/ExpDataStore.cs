/*
 * Serves index data: the category tree, index definitions, saved templates that group indices,
 * condition searches and the dated values of one index. Most methods build one SQL statement, run
 * it on a CommandManager disposed at the end of the call, and return a bool with the package error
 * as the out exception. The write methods set IsTransaction, so the deletes and inserts queued by
 * several CreateCommand calls are carried out by a single Execute. GetExpData first calls
 * UpdateLastExpData, which pulls new values from RemoteHelper as an XML package, stores them,
 * updates the index's time span and confirms the package by its ID. Only then are the local values
 * read back. GetAllExpData keeps its table in a static field shared by all callers.
 */
using CydaRo.BR.DataAccess;
using CydaRo.Utils;
using CydaRo.Win.Solvenix.DataService.Helper;
using CydaRo.Win.Solvenix.DataService.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace CydaRo.Win.Solvenix.DataService
{
    public class ExpDataStore
    {
        /// <summary>
        /// Cache for GetAllExpData, and only that method assigns it. After one load, every later
        /// call returns this same DataTable instance without querying, so later changes to
        /// BA_Exponent are not seen through it.
        /// </summary>
        static DataTable ExpDataTable = null;

        /// <summary>
        /// Doubles single quotes so the text fits inside a quoted SQL literal. A null input stays
        /// null.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        public static bool GetExpDataTree(string rootCode, out DataTable data, out Exception ex)
        {
            data = null;
            ex = null;
            using (ICommandManager command = new CommandManager())
            {
                ICommandItem item = null;
                item = command.CreateCommand();
                // A blank rootCode selects the top-level categories, those whose ParentCode is
                // null. Otherwise the direct children of rootCode are selected. Both cases keep
                // only DisableFlag 0 rows ordered by SortIndex.
                if (string.IsNullOrWhiteSpace(rootCode))
                {
                    item.CommandText = string.Format("select * from BA_ExpSort where ParentCode is null and DisableFlag=0 order by SortIndex ");
                }
                else
                {
                    item.CommandText = string.Format("select * from BA_ExpSort where ParentCode='{0}' and DisableFlag=0 order by SortIndex ", SqlText(rootCode));
                }

                item.ReturnTableName = "ReturnTable";
                OutDataPackage package = null;
                if (!command.Execute(out package))
                {
                    ex = package.Error;
                    return false;
                }
                // Unlike DocDataStore, the found table is handed out as is, even when it has no
                // rows.
                data = package.FindTable("ReturnTable");
                return true;
            }
        }

        public static bool GetAllExpData(out DataTable data, out Exception ex)
        {
            data = ExpDataTable;
            ex = null;
            // A cached table skips the query entirely.
            if (ExpDataTable != null)
                return true;
            using (ICommandManager command = new CommandManager())
            {
                ICommandItem item = null;
                item = command.CreateCommand();
                item.CommandText = string.Format("select * from BA_Exponent order by ExpCode ");
                item.ReturnTableName = "ReturnTable";
                OutDataPackage package = null;
                if (!command.Execute(out package))
                {
                    ex = package.Error;
                    return false;
                }
                // The found table is cached even when empty. Only a null result leaves the field
                // null, and then the next call queries again.
                ExpDataTable = package.FindTable("ReturnTable");
                data = ExpDataTable;
                return true;
            }
        }

        public static bool GetExpInfo(string code, out ExpEntity entity, out Exception ex)
        {
            entity = null;
            ex = null;
            using (ICommandManager command = new CommandManager())
            {
                ICommandItem item = null;
                item = command.CreateCommand();
                item.CommandText = string.Format("select * from BA_Exponent where ExpCode='{0}'", SqlText(code));
                item.ReturnTableName = "ReturnTable";
                OutDataPackage package = null;
                if (!command.Execute(out package))
                {
                    ex = package.Error;
                    return false;
                }
                var table = package.FindTable("ReturnTable");
                // No matching row gives false with a fixed-message exception. Otherwise only the
                // first row is mapped onto the entity.
                if (table == null || table.Rows.Count == 0)
                {
                    ex = new Exception("没有对应的指数信息");
                    return false;
                }
                var r = table.Rows[0];
                entity = new ExpEntity();
                entity.Key = r.ToPure("ExpCode");
                entity.ExpName = r.ToPure("ExpName");
                // A DBNull time becomes null rather than reaching Field<DateTime>, which would
                // throw on it.
                entity.StartTime = r.IsNull("StartTime") ? null : new DateTime?(r.Field<DateTime>("StartTime"));
                entity.EndTime = r.IsNull("EndTime") ? null : new DateTime?(r.Field<DateTime>("EndTime"));
                entity.ExpRate = r.ToPure("ExpRate");
                entity.ExpSource = r.ToPure("ExpSource");
                entity.ExpUnit = r.ToPure("ExpUnit");
                entity.JGSX = r.ToPure("jgsx");
                entity.PZ = r.ToPure("pz");
                entity.CD = r.ToPure("cd");
                entity.JJFS = r.ToPure("jjfs");
                entity.HFF = r.ToPure("hff");
                entity.GC = r.ToPure("gc");
                entity.CS = r.ToPure("cs");
                entity.GG = r.ToPure("gg");
                entity.ZJZS = r.ToPure("zjzs");
                entity.JYSC = r.ToPure("jysc");
                entity.HF = r.ToPure("hf");
                entity.GK = r.ToPure("gk");
                entity.CZ = r.ToPure("cz");
                entity.LF = r.ToPure("lf");
                return true;
            }
        }

        public static bool QueryTmpList(out DataTable data, out Exception ex)
        {
            data = null;
            ex = null;
            using (ICommandManager command = new CommandManager())
            {
                ICommandItem item = null;
                item = command.CreateCommand();
                // Templates are listed newest first by CreateDate, which SaveTmpInfo sets to the
                // day of saving.
                item.CommandText = "select * from BA_Tmp order by CreateDate DESC";
                item.ReturnTableName = "ReturnTable";
                OutDataPackage package = null;
                if (!command.Execute(out package))
                {
                    ex = package.Error;
                    return false;
                }
                data = package.GetTable("ReturnTable");
                return true;
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="tmpCode"></param>
        /// <param name="data"></param>
        /// <param name="ex"></param>
        /// <returns></returns>
        public static bool QueryTmpInfo(string tmpCode, out DataSet data, out Exception ex)
        {
            data = null;
            ex = null;
            using (ICommandManager command = new CommandManager())
            {
                ICommandItem item = null;
                item = command.CreateCommand();
                item.CommandText = string.Format("select * from BA_Tmp where TmpCode='{0}'", SqlText(tmpCode));
                item.ReturnTableName = "MainTable";

                // Both commands are created on the same manager and return named tables, so one
                // Execute yields MainTable (the template header) and SubTable (its indices joined
                // to BA_Exponent). The inner join leaves out detail rows whose ExpCode has no
                // BA_Exponent row.
                item = command.CreateCommand();
                item.CommandText = string.Format(
                    "select A.TmpCode, A.ExpCode, B.ExpSource,B.EndTime,B.ExpName,B.ExpRate,B.ExpUnit,B.StartTime from BA_TmpDetail A inner join BA_Exponent B on A.ExpCode=B.ExpCode where A.TmpCode='{0}'",
                    SqlText(tmpCode));
                item.ReturnTableName = "SubTable";

                OutDataPackage package = null;
                if (!command.Execute(out package))
                {
                    ex = package.Error;
                    return false;
                }
                // The whole DataSet is handed out, so callers pick MainTable and SubTable by name.
                // An unknown tmpCode still returns true.
                data = package.Data;
                return true;
            }
        }

        public static bool SaveTmpInfo(string tmpCode, string name, string remark, DataTable sub, out Exception ex)
        {
            ex = null;
            using (ICommandManager command = new CommandManager())
            {
                ICommandItem item = null;
                // All queued statements run as one transaction. The old header and details are
                // removed and the new ones written together, or the batch reports failure through
                // package.Error.
                command.IsTransaction = true;

                item = command.CreateCommand();
                item.CommandText = string.Format("delete from BA_Tmp where TmpCode='{0}'", SqlText(tmpCode));

                item = command.CreateCommand();
                item.CommandText = string.Format("delete from BA_TmpDetail where TmpCode='{0}'", SqlText(tmpCode));

                item = command.CreateCommand();
                // CreateDate is today's date as yyyy-MM-dd, so re-saving a template moves it up in
                // QueryTmpList.
                item.CommandText = string.Format(@"replace into BA_Tmp (TmpCode, TmpName, Remark, CreateDate) values ('{0}','{1}', '{2}','{3}')",
                    SqlText(tmpCode), SqlText(name), SqlText(remark), DateTime.Now.ToString("yyyy-MM-dd"));

                // Detail rows take TmpCode from each row of sub, not from the tmpCode argument.
                // The rows must therefore carry the same code for the details to belong to the
                // saved header. ExpRate is also written from each row.
                foreach (DataRow r in sub.Rows)
                {
                    item = command.CreateCommand();
                    item.CommandText = string.Format(
                        "replace into BA_TmpDetail (TmpCode, ExpCode, ExpRate) values ('{0}', '{1}', '{2}')",
                        SqlText(r["TmpCode"]), SqlText(r["ExpCode"]), SqlText(r["ExpRate"]));
                }

                OutDataPackage package = null;
                if (!command.Execute(out package))
                {
                    ex = package.Error;
                    return false;
                }
                return true;
            }
        }

        public static bool DeleteTmp(string tmpCode, out Exception ex)
        {
            ex = null;
            using (ICommandManager command = new CommandManager())
            {
                ICommandItem item = null;
                // The header and its detail rows are removed in one transaction. A code with no
                // stored rows still returns true.
                command.IsTransaction = true;

                item = command.CreateCommand();
                item.CommandText = string.Format("delete from BA_Tmp where TmpCode='{0}'", SqlText(tmpCode));

                item = command.CreateCommand();
                item.CommandText = string.Format("delete from BA_TmpDetail where TmpCode='{0}'", SqlText(tmpCode));
                OutDataPackage package = null;
                if (!command.Execute(out package))
                {
                    ex = package.Error;
                    return false;
                }
                return true;
            }
        }


        public static bool QueryExpSource(out DataTable data, out Exception ex)
        {
            data = null;
            ex = null;
            using (ICommandManager command = new CommandManager())
            {
                ICommandItem item = null;
                item = command.CreateCommand();
                // Returns distinct ExpSource values, with no ordering applied.
                item.CommandText = "select distinct ExpSource from BA_Exponent";
                item.ReturnTableName = "ReturnTable";
                OutDataPackage package = null;
                if (!command.Execute(out package))
                {
                    ex = package.Error;
                    return false;
                }
                data = package.FindTable("ReturnTable");
                return true;
            }
        }

        public static bool QueryConditionExp(string text, string noText, string source, bool isEq, List<string> sort, out DataTable data, out Exception ex)
        {
            data = null;
            ex = null;

            using (ICommandManager command = new CommandManager())
            {
                ICommandItem item = null;
                item = command.CreateCommand();

                StringBuilder sb = new StringBuilder();
                // The query starts from where 1=1 so each optional filter can be appended with
                // 'and'. When isEq is true, text must equal the name exactly; otherwise it only
                // has to appear within the name. noText excludes names that contain it.
                sb.Append("select A.ExpCode,A.ExpRate,A.ExpSource,A.EndTime,A.ExpName,A.ExpUnit,A.StartTime from BA_Exponent A where 1=1");
                if (!string.IsNullOrWhiteSpace(text))
                {
                    if (isEq)
                        sb.Append(string.Format(" and A.ExpName='{0}'", SqlText(text)));
                    else
                        sb.Append(string.Format(" and A.ExpName like '%{0}%'", SqlText(text)));
                }

                if (!string.IsNullOrWhiteSpace(source))
                {
                    sb.Append(string.Format(" and A.ExpSource = '{0}' ", SqlText(source)));
                }

                if (!string.IsNullOrWhiteSpace(noText))
                {
                    sb.Append(string.Format(" and A.ExpName not like '%{0}%'", SqlText(noText)));
                }

                // Keeps only indices whose ParentCode begins with the ExpSortCode of some
                // category; || joins the code with '%'. With an empty sort list, any category
                // qualifies. Otherwise the category must also carry one of the given names: for
                // sort {X, Y} the subquery ends with and ( B.ExpSortName='X'  or B.ExpSortName='Y'
                // ) ).
                sb.Append(@"  and exists (select 1 from BA_ExpSort B where A.ParentCode   like  B.ExpSortCode||'%'  ");
                if (sort.Count > 0)
                {
                    sb.Append(" and ( ");
                    foreach (string s in sort)
                    {
                        sb.Append(string.Format(" B.ExpSortName='{0}'  or", SqlText(s)));
                    }
                    // Cutting three characters removes the trailing ' or' after the last name
                    // test.
                    sb.Length = sb.Length - 3;
                    sb.Append(" ) ");
                }
                sb.Append(" )");

                item.CommandText = sb.ToString();
                item.ReturnTableName = "ReturnTable";
                OutDataPackage package = null;
                if (!command.Execute(out package))
                {
                    ex = package.Error;
                    return false;
                }
                data = package.FindTable("ReturnTable");
                return true;
            }
        }

        /// <summary>
        /// 根据文本，查询分类Key
        /// </summary>
        /// <param name="text"></param>
        /// <param name="key"></param>
        /// <param name="ex"></param>
        /// <returns></returns>
        public static bool QueryExpSortByText(string text, out string key, out Exception ex)
        {
            key = null;
            ex = null;
            using (ICommandManager command = new CommandManager())
            {
                ICommandItem item = null;
                item = command.CreateCommand();
                // ExpSortName is compared with like but with no added wildcards, so it acts as an
                // exact match unless text itself holds % or _. An exact code match also counts,
                // and limit 0,1 keeps the first row found.
                item.CommandText = string.Format(
                    "select  ExpSortCode  from BA_ExpSort where ExpSortName like '{0}' or ExpSortCode='{1}' limit 0,1", SqlText(text), SqlText(text));
                item.ReturnTableName = "ReturnTable";

                OutDataPackage package = null;
                if (!command.Execute(out package))
                {
                    ex = package.Error;
                    return false;
                }
                DataTable table = package.FindTable("ReturnTable");
                if (table != null && table.Rows.Count > 0)
                {
                    // The key is read from the first column, ExpSortCode, as a string.
                    key = table.Rows[0].Field<string>(0);
                    return true;
                }
                // No match returns false with ex left null, so false alone does not mean an error.
                return false;
            }
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="key"></param>
        /// <param name="list"></param>
        /// <param name="ex"></param>
        /// <returns></returns>
        public static bool GetExpData(string key, out List<ExpData> list, out Exception ex)
        {
            ex = null;
            list = new List<ExpData>();
            // The refresh result is not checked, and local data is read either way. A refresh
            // error left in ex stays there when the query below succeeds, so true may come back
            // with a non-null ex.
            UpdateLastExpData(key, out ex);
            using (ICommandManager command = new CommandManager())
            {
                ICommandItem item = null;
                item = command.CreateCommand();
                item.CommandText = string.Format("select A.ExpCode, A.ExpName, B.ExpValue, B.ExpYear, ExpMonth, ExpDay,B.ExpDate from BA_Exponent A inner join  BA_ExpData B on A.ExpCode=B.ExpCode where A.ExpCode='{0}'", SqlText(key));
                item.ReturnTableName = "ReturnTable";
                OutDataPackage package = null;
                if (!command.Execute(out package))
                {
                    ex = package.Error;
                    return false;
                }
                DataTable table = package.FindTable("ReturnTable");
                ExpData ed = null;
                foreach (DataRow row in table.Rows)
                {
                    // Rows with a null ExpValue are skipped, so the list can hold fewer items than
                    // the table. The cast unboxes, so the column must hold a decimal.
                    if (row.IsNull("ExpValue"))
                        continue;
                    ed = new ExpData();
                    list.Add(ed);
                    ed.Key = row.ToPure("ExpCode");
                    ed.ExpName = row.ToPure("ExpName");
                    ed.ExpDate = row.Field<DateTime>("ExpDate");
                    ed.ExpValue = (decimal)row["ExpValue"];
                }
            }
            return true;
        }

        /// <summary>
        /// 获取最新数据信息，并且更新本地数据
        /// </summary>
        /// <param name="key"></param>
        /// <param name="ex"></param>
        /// <returns></returns>
        public static bool UpdateLastExpData(string key, out Exception ex)
        {
            ex = null;
            // 获取数据
            byte[] data;
            // The downloaded bytes are written to a temp file named after the key and parsed from
            // there. The finally block below deletes that file whether parsing succeeds or fails.
            string path = AppStatic.AppTempPath + key + ".xml";
            long point = 0;
            List<ExpItem> list = new List<ExpItem>();
            string status = null;
            // If the remote fetch fails, nothing is parsed and list stays empty. The method then
            // returns true below, with ex as the fetch set it.
            if (RemoteHelper.DataBeginGetData(key, out data, out ex))
            {
                // 生成数据包
                using (System.IO.FileStream fs = System.IO.File.Create(path))
                {
                    fs.Write(data, 0, data.Length);
                    fs.Close();
                }
                // 读取数据包
                XDocument doc = null;
                try
                {
                    doc = XDocument.Load(path);
                    try
                    {
                        // STATUS is optional. A missing element or attribute here is swallowed and
                        // leaves status null, which later means no full delete.
                        status = doc.Element("TABLES").Element("TABLE").Element("DBSET").Attribute("STATUS").Value;
                    }
                    catch { }
                    // ID is the package number later passed to DataFinishGetData. A missing
                    // element or attribute throws into the outer catch. A non-numeric ID skips all
                    // items, so the method returns true without writing or confirming.
                    if (long.TryParse(doc.Element("TABLES").Element("TABLE").Element("DBSET").Attribute("ID").Value, out point))
                    {
                        var items = doc.Element("TABLES").Element("TABLE").Element("DBSET").Elements();
                        // Each child element of DBSET is one value, read from its TIME and PRICE
                        // children. A child lacking either one throws, which fails the whole
                        // package.
                        foreach (XElement item in items)
                        {
                            ExpItem bi = new ExpItem();
                            list.Add(bi);
                            bi.ExpCode = key;
                            bi.SetDateTime(item.Element("TIME").Value);
                            bi.ExpValue = item.Element("PRICE").Value;
                        }
                    }
                }
                catch
                {
                    // Any parse error returns false with a fixed-message exception. Nothing is
                    // written to the database and the package is not confirmed.
                    ex = new Exception("解析数据包失败");
                    return false;
                }
                finally
                {
                    if (System.IO.File.Exists(path))
                        System.IO.File.Delete(path);
                }
            }
            // An empty list means nothing to store and no package to confirm.
            if (list.Count == 0)
                return true;
            using (CommandManager command = new CommandManager())
            {
                var item = (ICommandItem)null;
                command.IsTransaction = true;

                // STATUS 2 makes the package a full replacement: every stored value of this index
                // is deleted before the new ones are inserted.
                if (status == "2")
                {
                    item = command.CreateCommand();
                    item.CommandText = string.Format("delete from BA_ExpData where ExpCode='{0}'", SqlText(list[0].ExpCode));
                }

                // For each value, any row with the same code and date is deleted first and then
                // the new row is inserted, so re-sent dates overwrite rather than duplicate.
                // ExpYear, ExpMonth and ExpDay go in as unquoted numbers taken from the item.
                foreach (ExpItem ei in list)
                {
                    item = command.CreateCommand();
                    item.CommandText = string.Format("delete from BA_ExpData where ExpCode='{0}' and ExpDate='{1}'", SqlText(ei.ExpCode), SqlText(ei.ExpDate));
                    item = command.CreateCommand();
                    item.CommandText = string.Format("insert into BA_ExpData (ExpCode,ExpDate, ExpYear, ExpMonth, ExpDay , ExpValue) values ('{0}', '{1}',{2},{3}, {4},'{5}')",
                        SqlText(ei.ExpCode), SqlText(ei.ExpDate), ei.Year, ei.Month, ei.Day, SqlText(ei.Value));
                }
                item = command.CreateCommand();
                // In the same transaction, the index's StartTime and EndTime are reset to its
                // earliest and latest stored ExpDate, which GetExpInfo then reports.
                item.CommandText = string.Format("update BA_Exponent set StartTime=(select min(ExpDate) from BA_ExpData where ExpCode='{0}'), EndTime=(select max(ExpDate) from BA_ExpData where ExpCode='{1}')  where ExpCode='{2}'", SqlText(key), SqlText(key), SqlText(key));
                OutDataPackage package = null;
                if (!command.Execute(out package))
                {
                    ex = package.Error;
                    return false;
                }
            }
            // The package is confirmed by its ID only after the database write succeeded; a failed
            // write has already returned false above.
            if (!RemoteHelper.DataFinishGetData(point, true, out ex))
            {
                return false;
            }
            return true;
        }
    }
}
