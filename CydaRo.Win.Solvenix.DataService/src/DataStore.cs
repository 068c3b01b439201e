/*
 * Wraps the local SQLite database behind static methods that each queue parameterised SQL on a
 * CommandManager and run it, reporting failure as a false return with the exception taken from the
 * result package. SystemInit runs first: it detects a new database by the absence of SY_Version,
 * creates the schema from the embedded script, and loads registration, sync versions and a few
 * settings into AppStatic. Most Update* methods replace one kind of synced data and write its
 * version row inside the same transaction. Catalogue rows come from an XML file, while news and
 * document rows arrive as SQL literals decoded by SqlValue.
 */
using CydaRo.BR.DataAccess;
using CydaRo.Utils;
using CydaRo.Utils.Extend;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace CydaRo.Win.Solvenix.DataService
{
    /// <summary>
    /// 本地数据库：启动、注册信息、版本、设置及各类目录的同步入库
    /// </summary>
    public static class DataStore
    {
        /// <summary>
        /// 随程序集嵌入的建库脚本
        /// </summary>
        private const string SchemaResource = "CydaRo.Win.Solvenix.DataService.LocalDb.sql";

        // 版本名称与服务端 getVersions 的名称一致
        private const string VerCatalog = "catalog";
        /// <summary>
        /// These names are the VerName keys in SY_Version; SystemInit maps each one to its
        /// AppStatic field, and the matching Update method writes it.
        /// </summary>
        private const string VerSetting = "setting";
        private const string VerDate = "setDate";
        private const string VerHomeChart = "homepageChart";
        private const string VerHomePrice = "homepagePrice";
        private const string VerNewsCatalog = "newsCatalog";
        private const string VerDocCatalog = "docCatalog";

        // 指数目录文件中可出现的列（元素名即列名）
        private static readonly string[] SortColumns = { "ExpSortCode", "ExpSortName", "ParentCode", "DisableFlag", "SortIndex", "EndFlag" };
        /// <summary>
        /// Together with SortColumns, these arrays fix which child elements AddRow turns into
        /// columns; any other element in the file is ignored, so the column names in the generated
        /// SQL always come from these arrays and never from the file.
        /// </summary>
        private static readonly string[] ExpColumns = { "ExpCode", "ExpName", "ParentCode", "ExpRate", "ExpSource", "ExpUnit",
            "jgsx", "pz", "cd", "jjfs", "hff", "gc", "cs", "gg", "zjzs", "jysc", "hf", "gk", "cz", "lf" };

        #region 内部辅助
        /// <summary>
        /// 把界面传来的 SQL 字面量（'...' 内单引号成对，或 null）还原成参数值
        /// </summary>
        internal static object SqlValue(string literal)
        {
            // A null input stays null, which lets callers apply a ?? fallback such as the "0"
            // default for flags.
            if (literal == null) return null;
            string s = literal.Trim();
            // Text wrapped in single quotes loses the outer pair and each doubled quote inside
            // becomes one; for example ' it''s ' trims to 'it''s' and yields it's. A lone quote is
            // shorter than two characters and is returned unchanged.
            if (s.Length >= 2 && s[0] == '\'' && s[s.Length - 1] == '\'')
                return s.Substring(1, s.Length - 2).Replace("''", "'");
            // Only an unquoted null, in any letter case, becomes a database null; a quoted 'null'
            // stays the four-letter text.
            if (string.Equals(s, "null", StringComparison.OrdinalIgnoreCase))
                return null;
            // Any other literal, such as a bare number, is passed on as the trimmed text.
            return s;
        }

        /// <summary>
        /// 排入一条命令，参数依次为 @p0, @p1 ...
        /// </summary>
        internal static ICommandItem AddCommand(ICommandManager command, string sql, params object[] values)
        {
            // Parameters are bound by position, so the i-th value becomes @p{i} and the SQL must
            // use @p0, @p1 and so on in the same order. The item is returned so callers can set
            // ReturnTableName to name the result table in the package.
            ICommandItem item = command.CreateCommand();
            item.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
                item.AddParameter("@p" + i, values[i]);
            return item;
        }

        /// <summary>
        /// 执行已排入的命令，失败时取出异常
        /// </summary>
        internal static bool Execute(ICommandManager command, out OutDataPackage package, out Exception ex)
        {
            ex = null;
            // On failure the error carried by the result package is handed out, and the package
            // itself is still returned to the caller.
            if (!command.Execute(out package))
            {
                ex = package.Error;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 在一个事务中执行 build 排入的全部命令
        /// </summary>
        private static bool RunTransaction(Action<ICommandManager> build, out Exception ex)
        {
            using (ICommandManager command = new CommandManager())
            {
                // Every command that build queues runs in this single transactional batch; build
                // only queues commands and executes nothing itself.
                command.IsTransaction = true;
                build(command);
                OutDataPackage package;
                return Execute(command, out package, out ex);
            }
        }

        private static void SaveVersion(ICommandManager command, string name, string ver)
        {
            // SQLite's replace into deletes any row that conflicts on a unique key before
            // inserting, so with such a key on VerName, saving a version again overwrites it
            // instead of adding a row.
            AddCommand(command, "replace into SY_Version (VerName, VerValue) values (@p0, @p1)", name, ver);
        }

        private static void SaveSetting(ICommandManager command, string name, string value)
        {
            AddCommand(command, "replace into SY_Setting (Name, Value) values (@p0, @p1)", name, value);
        }

        /// <summary>
        /// 读取 SY_Setting 中的设置项，没有时为 null
        /// </summary>
        internal static bool GetSettings(out Dictionary<string, string> settings, out Exception ex)
        {
            // The dictionary is created before the query, so on failure the caller gets an empty
            // dictionary together with false.
            settings = new Dictionary<string, string>();
            using (ICommandManager command = new CommandManager())
            {
                AddCommand(command, "select Name, Value from SY_Setting").ReturnTableName = "ReturnTable";
                OutDataPackage package;
                if (!Execute(command, out package, out ex))
                    return false;
                foreach (DataRow row in package.GetTable("ReturnTable").Rows)
                    settings[row.ToPure("Name")] = row.IsNull("Value") ? null : row["Value"].ToString();
                return true;
            }
        }

        private static string ReadSchema()
        {
            // Any failure here, including a missing resource, surfaces as an exception that
            // SystemInit catches and returns through ex.
            using (Stream stream = typeof(DataStore).Assembly.GetManifestResourceStream(SchemaResource))
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
        #endregion

        /// <summary>
        /// 打开本地数据库（新文件时建表），并把注册信息、版本和设置读入 AppStatic
        /// </summary>
        /// <param name="fInit">本次是否新建了数据库</param>
        public static bool SystemInit(out bool fInit, out Exception ex)
        {
            // fInit stays false on every early return before the table check succeeds.
            fInit = false;
            OutDataPackage package;
            using (ICommandManager command = new CommandManager())
            {
                AddCommand(command, "select count(*) from sqlite_master where type='table' and name='SY_Version'").ReturnTableName = "ReturnTable";
                if (!Execute(command, out package, out ex))
                    return false;
                // A count of 0 means SY_Version does not exist, which is taken to mean a brand-new
                // database file.
                fInit = Convert.ToInt32(package.GetTable("ReturnTable").Rows[0][0]) == 0;
            }

            using (ICommandManager command = new CommandManager())
            {
                if (fInit)
                {
                    // The schema statements and the three reads below share one batch, so on a new
                    // database the reads run against the tables just created.
                    command.IsTransaction = true;
                    string schema;
                    try
                    {
                        schema = ReadSchema();
                    }
                    catch (Exception e)
                    {
                        ex = e;
                        return false;
                    }
                    // 去掉注释行后按分号拆成单条语句
                    string text = string.Join("\n", schema.Split('\n').Where(x => !x.TrimStart().StartsWith("--")));
                    foreach (string sql in text.Split(';').Where(x => !string.IsNullOrWhiteSpace(x)))
                        AddCommand(command, sql);
                }
                // The three SELECTs get distinct table names so each result can be fetched from
                // the one package below.
                AddCommand(command, "select UserCode, Password, SN from SY_Register").ReturnTableName = "RegTable";
                AddCommand(command, "select VerName, VerValue from SY_Version").ReturnTableName = "VerTable";
                AddCommand(command, "select Name, Value from SY_Setting").ReturnTableName = "SetTable";
                if (!Execute(command, out package, out ex))
                    return false;
            }

            // 没有注册信息时 SN 为空，启动后进入激活
            DataTable reg = package.GetTable("RegTable");
            // Only SN is cleared before reading; UserCode and Password keep their previous values
            // when SY_Register is empty. Only the first row is used.
            AppStatic.SN = null;
            if (reg.Rows.Count > 0)
            {
                AppStatic.UserCode = reg.Rows[0].ToPure("UserCode");
                AppStatic.Password = reg.Rows[0].IsNull("Password") ? null : reg.Rows[0]["Password"].ToString();
                AppStatic.SN = reg.Rows[0].ToPure("SN");
            }

            // 版本同样只取本库所存（新库没有版本，登录时全部同步）
            AppStatic.ExponentCatalogVersion = AppStatic.SettingVersion = AppStatic.DateSettingVersion = AppStatic.HomeChartVersion =
                AppStatic.HomePriceVersion = AppStatic.NewsCatalogVersion = AppStatic.DocCatalogVersion = null;
            // All seven version fields were cleared just above, so a name with no row stays null,
            // which marks it as never synced; rows with an unknown VerName are ignored.
            foreach (DataRow row in package.GetTable("VerTable").Rows)
            {
                string ver = row.IsNull("VerValue") ? null : row["VerValue"].ToString();
                switch (row.ToPure("VerName"))
                {
                    case VerCatalog: AppStatic.ExponentCatalogVersion = ver; break;
                    case VerSetting: AppStatic.SettingVersion = ver; break;
                    case VerDate: AppStatic.DateSettingVersion = ver; break;
                    case VerHomeChart: AppStatic.HomeChartVersion = ver; break;
                    case VerHomePrice: AppStatic.HomePriceVersion = ver; break;
                    case VerNewsCatalog: AppStatic.NewsCatalogVersion = ver; break;
                    case VerDocCatalog: AppStatic.DocCatalogVersion = ver; break;
                }
            }

            // Only these four setting names are copied into AppStatic. The date settings in the
            // same table are read through GetSettings by DataConfig instead.
            foreach (DataRow row in package.GetTable("SetTable").Rows)
            {
                string value = row.IsNull("Value") ? null : row["Value"].ToString();
                switch (row.ToPure("Name"))
                {
                    case "HomePath": AppStatic.HomePath = value; break;
                    case "HelpPath": AppStatic.HelpPath = value; break;
                    case "SayPath": AppStatic.SayPath = value; break;
                    case "TelNo": AppStatic.TelNo = value; break;
                }
            }
            return true;
        }

        /// <summary>
        /// 把 AppStatic 中的用户、密码和 SN 写入本地注册信息
        /// </summary>
        public static bool RegSN()
        {
            Exception ex;
            // Deleting first keeps SY_Register at the single row that SystemInit reads. The
            // exception is dropped, so callers see only the boolean.
            return RunTransaction(command =>
            {
                AddCommand(command, "delete from SY_Register");
                AddCommand(command, "insert into SY_Register (UserCode, Password, SN) values (@p0, @p1, @p2)",
                    AppStatic.UserCode, AppStatic.Password, AppStatic.SN);
            }, out ex);
        }

        /// <summary>
        /// 删除本地注册信息
        /// </summary>
        public static bool Uninstall()
        {
            Exception ex;
            if (!RunTransaction(command => AddCommand(command, "delete from SY_Register"), out ex))
                return false;
            // The in-memory SN is cleared only after the delete succeeds, so a failure leaves
            // AppStatic.SN unchanged.
            AppStatic.SN = null;
            return true;
        }

        /// <summary>
        /// 读入指数目录文件，整体替换 BA_ExpSort 与 BA_Exponent。
        /// 文件格式（见 README「Catalogue file format」）：根元素 catalog，每个 BA_ExpSort / BA_Exponent
        /// 子元素是一行，其子元素名即列名、文本即值，缺少或为空的列取 null（标志、序号取 0）。
        /// </summary>
        public static bool UpdateCatalog(string xmlFilePath, out Exception ex)
        {
            List<XElement> sorts;
            List<XElement> exps;
            try
            {
                // The file is parsed and checked before any database work, so a missing file,
                // malformed XML or a wrong root element returns false without touching the tables.
                XElement root = XDocument.Load(xmlFilePath).Root;
                if (root.Name.LocalName != "catalog")
                    throw new FormatException("指数目录文件格式错误");
                // Elements are matched by local name with no XML namespace, in document order.
                sorts = root.Elements("BA_ExpSort").ToList();
                exps = root.Elements("BA_Exponent").ToList();
            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }

            return RunTransaction(command =>
            {
                // Both tables are emptied in the same transaction as the inserts that refill them.
                AddCommand(command, "delete from BA_ExpSort");
                AddCommand(command, "delete from BA_Exponent");
                foreach (XElement row in sorts)
                    AddRow(command, "BA_ExpSort", SortColumns, row);
                foreach (XElement row in exps)
                    AddRow(command, "BA_Exponent", ExpColumns, row);
                // 已下载的数据仍在，起止日期按其重算
                AddCommand(command, "update BA_Exponent set StartTime=(select min(ExpDate) from BA_ExpData where ExpCode=BA_Exponent.ExpCode), EndTime=(select max(ExpDate) from BA_ExpData where ExpCode=BA_Exponent.ExpCode)");
            }, out ex);
        }

        /// <summary>
        /// 按元素排入一条 insert：只写出现且非空的列，其余取表的默认值
        /// </summary>
        private static void AddRow(ICommandManager command, string table, string[] columns, XElement row)
        {
            // Example: a BA_Exponent element with ExpCode ' A1 ', an empty ExpName and ExpUnit 't'
            // yields insert into BA_Exponent (ExpCode,ExpUnit) values (@p0,@p1), bound to A1 and
            // t. Blank or missing columns are left out so the table default applies, and values
            // are trimmed only after the blank check.
            var cells = columns.Select(c => new { Name = c, Value = (string)row.Element(c) })
                .Where(c => !string.IsNullOrWhiteSpace(c.Value)).ToList();
            // Placeholders are numbered by position within the filtered list, which matches the
            // order AddCommand binds the values.
            string sql = string.Format("insert into {0} ({1}) values ({2})", table,
                string.Join(",", cells.Select(c => c.Name)),
                string.Join(",", cells.Select((c, i) => "@p" + i)));
            AddCommand(command, sql, cells.Select(c => (object)c.Value.Trim()).ToArray());
        }

        public static bool UpdateCatalogVersion(string ver, out Exception ex)
        {
            // Writes only the catalogue version row; the catalogue data itself is stored
            // separately by UpdateCatalog.
            return RunTransaction(command => SaveVersion(command, VerCatalog, ver), out ex);
        }

        /// <summary>
        /// 保存系统设置（地址、电话）与广告图片
        /// </summary>
        public static bool UpdateSetting(string ver, string firstUrl, string sayUrl, string helpUrl, string telNo, List<AdImageInfo> ads, out Exception ex)
        {
            return RunTransaction(command =>
            {
                // The settings, the adverts and the setting version are all queued into the same
                // transaction.
                SaveSetting(command, "HomePath", firstUrl);
                SaveSetting(command, "SayPath", sayUrl);
                SaveSetting(command, "HelpPath", helpUrl);
                SaveSetting(command, "TelNo", telNo);
                AddCommand(command, "delete from SY_Advert");
                int i = 0;
                // A null ads list is treated as empty, which still clears SY_Advert. SortIndex
                // numbers the adverts from 0 in list order.
                foreach (AdImageInfo ad in ads ?? new List<AdImageInfo>())
                    AddCommand(command, "insert into SY_Advert (SortIndex, ImageUrl, Href) values (@p0, @p1, @p2)", i++, ad.ImageUrl, ad.Href);
                SaveVersion(command, VerSetting, ver);
            }, out ex);
        }

        /// <summary>
        /// 保存服务端的默认日期设置：名称、数值与频度名称
        /// </summary>
        public static bool UpdateDateSetting(string ver, string defaultName, string defaultValue, string freqName, out Exception ex)
        {
            return RunTransaction(command =>
            {
                // These three rows are what DataConfig.ApplyDefault reads to compute the default
                // date range; values are stored as given, null included.
                SaveSetting(command, "DateDefaultName", defaultName);
                SaveSetting(command, "DateDefaultValue", defaultValue);
                SaveSetting(command, "DateFreqName", freqName);
                SaveVersion(command, VerDate, ver);
            }, out ex);
        }

        /// <summary>
        /// 保存首页图表：标签（Key=序号, Data1=名称, Data2=值, Data3=频度）与曲线（Key=标签序号, Data1=代码, Data2=名称, Data3=排序, Data4=颜色）
        /// </summary>
        public static bool UpdateHomeChart(string ver, List<TempItem> tags, List<TempItem> charts, out Exception ex)
        {
            return RunTransaction(command =>
            {
                // Both chart tables are cleared and refilled from the lists, so entries missing
                // from the new lists disappear.
                AddCommand(command, "delete from SY_HomeChartTag");
                AddCommand(command, "delete from SY_HomeChartLine");
                foreach (TempItem t in tags)
                    AddCommand(command, "insert into SY_HomeChartTag (TagNo, TagName, TagValue, FreqName) values (@p0, @p1, @p2, @p3)", t.Key, t.Data1, t.Data2, t.Data3);
                foreach (TempItem c in charts)
                    AddCommand(command, "insert into SY_HomeChartLine (TagNo, ExpCode, ExpName, SortIndex, Color) values (@p0, @p1, @p2, @p3, @p4)", c.Key, c.Data1, c.Data2, c.Data3, c.Data4);
                SaveVersion(command, VerHomeChart, ver);
            }, out ex);
        }

        /// <summary>
        /// 保存首页价格：表头（Key=序号, Data1=名称）与行（Key=类别, Data1=显示名, Data2=全名, Data3=代码, Data4=排序）
        /// </summary>
        public static bool UpdateHomePrice(string ver, List<TempItem> head, List<TempItem> rows, out Exception ex)
        {
            return RunTransaction(command =>
            {
                // As with the home chart, head and rows are cleared and rewritten as a whole,
                // together with the price version.
                AddCommand(command, "delete from SY_HomePriceHead");
                AddCommand(command, "delete from SY_HomePriceRow");
                foreach (TempItem h in head)
                    AddCommand(command, "insert into SY_HomePriceHead (HeadNo, HeadName) values (@p0, @p1)", h.Key, h.Data1);
                foreach (TempItem r in rows)
                    AddCommand(command, "insert into SY_HomePriceRow (TypeName, ViewName, FullName, ExpCode, SortIndex) values (@p0, @p1, @p2, @p3, @p4)", r.Key, r.Data1, r.Data2, r.Data3, r.Data4);
                SaveVersion(command, VerHomePrice, ver);
            }, out ex);
        }

        /// <summary>
        /// 整体替换新闻类别（属性为 SQL 字面量）
        /// </summary>
        public static bool UpdateNewsCatalog(string ver, List<NewsSort> list, out Exception ex)
        {
            return RunTransaction(command =>
            {
                AddCommand(command, "delete from BA_NewsSort");
                // Each property is decoded by SqlValue, so quoted literals arrive as plain text
                // and an unquoted null arrives as a database null.
                foreach (NewsSort s in list)
                    AddCommand(command, "insert into BA_NewsSort (SortCode, SortName, ParentCode, CreateTime, Author, Flag) values (@p0, @p1, @p2, @p3, @p4, @p5)",
                        SqlValue(s.SortCode), SqlValue(s.SortName), SqlValue(s.ParentCode), SqlValue(s.CreateTime), SqlValue(s.Author), SqlValue(s.Flag));
                SaveVersion(command, VerNewsCatalog, ver);
            }, out ex);
        }

        /// <summary>
        /// 新增或更新新闻（属性为 SQL 字面量）
        /// </summary>
        public static bool UpdateNewsIncrement(List<NewsItem> list, out Exception ex)
        {
            return RunTransaction(command =>
            {
                // Unlike the catalogue methods, nothing is deleted and no version is saved; rows
                // are upserted with replace into, and a null StopFlag becomes "0".
                foreach (NewsItem n in list)
                    AddCommand(command, "replace into BA_News (NewsCode, NewsTitle, NewsSource, NewsDate, NewsUrl, SortCode, StopFlag) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                        SqlValue(n.NewsCode), SqlValue(n.NewsTitle), SqlValue(n.NewsSource), SqlValue(n.NewsDate), SqlValue(n.NewsUrl), SqlValue(n.SortCode), SqlValue(n.StopFlag) ?? "0");
            }, out ex);
        }

        /// <summary>
        /// 整体替换资料文库类别（属性为 SQL 字面量）
        /// </summary>
        public static bool UpdateDocCatalog(string ver, List<DocSort> list, out Exception ex)
        {
            return RunTransaction(command =>
            {
                AddCommand(command, "delete from BA_DocSort");
                // Same pattern as the news categories, except for the extra SendFlag column, which
                // becomes "0" when its literal decodes to null.
                foreach (DocSort s in list)
                    AddCommand(command, "insert into BA_DocSort (SortCode, SortName, ParentCode, CreateTime, Author, Flag, SendFlag) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                        SqlValue(s.SortCode), SqlValue(s.SortName), SqlValue(s.ParentCode), SqlValue(s.CreateTime), SqlValue(s.Author), SqlValue(s.Flag), SqlValue(s.SendFlag) ?? "0");
                SaveVersion(command, VerDocCatalog, ver);
            }, out ex);
        }

        /// <summary>
        /// 新增或更新资料文库（属性为 SQL 字面量）
        /// </summary>
        public static bool UpdateDocIncrement(List<DocItem> list, out Exception ex)
        {
            return RunTransaction(command =>
            {
                // Upserts with replace into; a null StopFlag becomes "0", while Author and the
                // other columns may stay null.
                foreach (DocItem d in list)
                    AddCommand(command, "replace into BA_Doc (DocCode, DocTitle, DocDate, DocSource, OldFileName, DocUrl, DocFormat, SortCode, StopFlag, Author) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                        SqlValue(d.DocCode), SqlValue(d.DocTitle), SqlValue(d.DocDate), SqlValue(d.DocSource), SqlValue(d.OldFileName), SqlValue(d.DocUrl),
                        SqlValue(d.DocFormat), SqlValue(d.SortCode), SqlValue(d.StopFlag) ?? "0", SqlValue(d.Author));
            }, out ex);
        }

        /// <summary>
        /// 指数代码列表：表 ExpTable，第一列为 ExpCode
        /// </summary>
        public static bool GetIndexList(out OutDataPackage data)
        {
            Exception ex;
            using (ICommandManager command = new CommandManager())
            {
                // The exception is discarded; on failure, data still holds the package returned by
                // Execute.
                AddCommand(command, "select ExpCode from BA_Exponent order by ExpCode").ReturnTableName = "ExpTable";
                return Execute(command, out data, out ex);
            }
        }

        /// <summary>
        /// 设置中保存的联系电话（多个号码以空格分隔）
        /// </summary>
        public static bool GetContactPhone(out string phone)
        {
            phone = null;
            Dictionary<string, string> settings;
            Exception ex;
            if (!GetSettings(out settings, out ex))
                return false;
            // A missing TelNo leaves phone null while the method still returns true; false means
            // only that the settings could not be read.
            settings.TryGetValue("TelNo", out phone);
            return true;
        }
    }
}
