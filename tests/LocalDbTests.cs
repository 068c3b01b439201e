/*
 * Checks the local database layer on a temporary file: the constructor points
 * CommandManager.DataFile at it and runs DataStore.SystemInit, each test writes through the
 * DataStore update methods, and the screen stores (ExpDataStore, NewsDataStore, DocDataStore,
 * DataInfoStore, HomeDataStore, DataConfig) read the data back. DbFile is static, so every test in
 * the class opens the same file and rows left by one test are visible to the next. Tests that need
 * exact contents clear their rows first or pick their own codes. Dispose clears the static
 * DataFile, so any later class must set its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using CydaRo.BR.DataAccess;
using CydaRo.Utils;
using CydaRo.Utils.Extend;
using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Solvenix.DataService.Model;
using Xunit;

namespace CydaRo.Tests
{
    /// <summary>
    /// The local database on a temp file of its own: start-up, sync stores and the queries the screens run.
    /// </summary>
    public class LocalDbTests : IDisposable
    {
        /// <summary>
        /// Static readonly, so the path is computed once and shared by every test instance of this
        /// class; the Guid keeps it apart from other classes' files and from earlier runs.
        /// </summary>
        private static readonly string DbFile = Path.Combine(Path.GetTempPath(), "localdb-" + Guid.NewGuid().ToString("N") + ".db");

        public LocalDbTests()
        {
            // Must be set before SystemInit, which creates the file at this path when it is
            // missing, as the first test checks.
            CommandManager.DataFile = DbFile;
            bool fInit;
            Exception ex;
            // The failure message uses ?. because ex may be null, so a failed call with no
            // exception still reports.
            Assert.True(DataStore.SystemInit(out fInit, out ex), ex?.ToString());
        }

        public void Dispose()
        {
            // Resets the static path so no other test class reaches this file through
            // CommandManager.
            CommandManager.DataFile = null;
        }

        /// <summary>
        /// Queues every statement on one CommandManager and runs them with a single Execute.
        /// Callers list the statements in the order they must run, for example a delete before its
        /// inserts. On failure the assertion message shows package.Error.
        /// </summary>
        private static void Run(params string[] sql)
        {
            using (ICommandManager command = new CommandManager())
            {
                foreach (string s in sql)
                    command.CreateCommand().CommandText = s;
                OutDataPackage package;
                Assert.True(command.Execute(out package), package.Error?.ToString());
            }
        }

        private static void LoadCatalog()
        {
            // UpdateCatalog takes a path, so the XML first goes to a uniquely named temporary
            // file.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            // One top sort T01 with no EndFlag, one leaf sort T01001 (EndFlag 1) under it, and two
            // exponents under the leaf. Only the first exponent has a unit and a pz value.
            File.WriteAllText(file,
                "<catalog>" +
                "<BA_ExpSort><ExpSortCode>T01</ExpSortCode><ExpSortName>钢铁行业</ExpSortName><SortIndex>1</SortIndex></BA_ExpSort>" +
                "<BA_ExpSort><ExpSortCode>T01001</ExpSortCode><ExpSortName>螺纹钢</ExpSortName><ParentCode>T01</ParentCode><EndFlag>1</EndFlag></BA_ExpSort>" +
                "<BA_Exponent><ExpCode>T01001001</ExpCode><ExpName>螺纹钢价格</ExpName><ParentCode>T01001</ParentCode><ExpRate>日</ExpRate><ExpUnit>元/吨</ExpUnit><pz>螺纹钢</pz></BA_Exponent>" +
                "<BA_Exponent><ExpCode>T01001002</ExpCode><ExpName>线材价格</ExpName><ParentCode>T01001</ParentCode><ExpRate>周</ExpRate></BA_Exponent>" +
                "</catalog>");
            Exception ex;
            // The file has to stay in place until UpdateCatalog returns. It is deleted afterwards.
            Assert.True(DataStore.UpdateCatalog(file, out ex), ex?.ToString());
            File.Delete(file);
        }

        [Fact]
        public void SystemInit_CreatesTheFile_AndTheNextStartLoadsWhatRegSNSaved()
        {
            // Uses a new file instead of DbFile so that this SystemInit finds nothing and has to
            // create the database, which sets fInit to true.
            CommandManager.DataFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".db");
            bool fInit;
            Exception ex;
            Assert.True(DataStore.SystemInit(out fInit, out ex));
            Assert.True(fInit);
            Assert.True(File.Exists(CommandManager.DataFile));

            AppStatic.UserCode = "user1";
            // The single quote checks that RegSN writes the password intact through SQL and that
            // it reads back unchanged.
            AppStatic.Password = "p'w";
            AppStatic.SN = "SN-1";
            Assert.True(DataStore.RegSN());
            Assert.True(DataStore.UpdateCatalogVersion("7", out ex));
            // The chained assignment sets SN, UserCode and ExponentCatalogVersion to null. Their
            // values after the next SystemInit can then only come from the database.
            AppStatic.SN = AppStatic.UserCode = AppStatic.ExponentCatalogVersion = null;

            // A second start on the existing file reports fInit false and loads user, password, SN
            // and catalogue version back into AppStatic.
            Assert.True(DataStore.SystemInit(out fInit, out ex));
            Assert.False(fInit);
            Assert.Equal(new[] { "user1", "p'w", "SN-1", "7" }, new[] { AppStatic.UserCode, AppStatic.Password, AppStatic.SN, AppStatic.ExponentCatalogVersion });

            // Uninstall clears AppStatic.SN at once. The SN set next is also gone after the
            // following SystemInit, so the registration has been removed from the file as well as
            // from memory.
            Assert.True(DataStore.Uninstall());
            Assert.Null(AppStatic.SN);
            AppStatic.SN = "SN-1";
            Assert.True(DataStore.SystemInit(out fInit, out ex));
            Assert.Null(AppStatic.SN);
            // Removes this test's own file. DataFile still names it until Dispose sets it to null.
            File.Delete(CommandManager.DataFile);
        }

        [Fact]
        public void CatalogFile_ComesBackThroughTreeAndExpInfo()
        {
            LoadCatalog();
            DataTable top, child;
            ExpEntity exp;
            Exception ex;
            // A null parent asks for the top level, and only T01 has no ParentCode.
            Assert.True(ExpDataStore.GetExpDataTree(null, out top, out ex));
            Assert.Equal("T01", top.Rows.Cast<DataRow>().Single()["ExpSortCode"]);
            // T01 had no EndFlag element in the XML and reads back as false. The leaf T01001 had
            // EndFlag 1 and reads back as true below.
            Assert.False((bool)top.Rows[0]["EndFlag"]);
            Assert.True(ExpDataStore.GetExpDataTree("T01", out child, out ex));
            Assert.True((bool)child.Rows[0]["EndFlag"]);

            // The pz element comes back as PZ. StartTime stays null because the series has no data
            // rows yet; once data is stored, RemoteTests sees StartTime set to the first date.
            Assert.True(ExpDataStore.GetExpInfo("T01001001", out exp, out ex));
            Assert.Equal(new[] { "螺纹钢价格", "日", "元/吨", "螺纹钢" }, new[] { exp.ExpName, exp.ExpRate, exp.ExpUnit, exp.PZ });
            Assert.Null(exp.StartTime);
        }

        [Fact]
        public void BadCatalogFile_FailsAndKeepsTheStoredCatalog()
        {
            LoadCatalog();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            // The two exponent rows share the code T01001001, and UpdateCatalog must reject the
            // file.
            File.WriteAllText(file, "<catalog><BA_Exponent><ExpCode>T01001001</ExpCode></BA_Exponent><BA_Exponent><ExpCode>T01001001</ExpCode></BA_Exponent></catalog>");
            Exception ex;
            Assert.False(DataStore.UpdateCatalog(file, out ex));
            Assert.NotNull(ex);
            ExpEntity exp;
            // T01001002 comes only from the catalogue loaded earlier. Finding it shows that the
            // failed load left the stored catalogue as it was.
            Assert.True(ExpDataStore.GetExpInfo("T01001002", out exp, out ex));
            File.Delete(file);
        }

        [Fact]
        public void Templates_SaveListAndDelete()
        {
            LoadCatalog();
            // The sub rows give template code, exponent and rate, and SaveTmpInfo stores them as
            // the template's SubTable.
            DataTable sub = new DataTable();
            sub.Columns.Add("TmpCode");
            sub.Columns.Add("ExpCode");
            sub.Columns.Add("ExpRate");
            sub.Rows.Add("tmp1", "T01001001", "日");
            sub.Rows.Add("tmp1", "T01001002", "周");
            Exception ex;
            // The quote in the name checks that the template name is stored through SQL without
            // being cut off or breaking the statement.
            Assert.True(ExpDataStore.SaveTmpInfo("tmp1", "我的'模板", "备注", sub, out ex), ex?.ToString());

            DataTable list;
            DataSet info;
            Assert.True(ExpDataStore.QueryTmpList(out list, out ex));
            Assert.Equal("我的'模板", list.Rows.Cast<DataRow>().Single(r => (string)r["TmpCode"] == "tmp1")["TmpName"]);
            // CreateDate is filled by the store at save time, so it equals today's date.
            Assert.Equal(DateTime.Today, (DateTime)list.Rows[0]["CreateDate"]);
            Assert.True(ExpDataStore.QueryTmpInfo("tmp1", out info, out ex));
            // QueryTmpInfo returns a DataSet with MainTable and SubTable. Both sub rows saved
            // above come back.
            Assert.Equal(2, info.Tables["SubTable"].Rows.Count);

            Assert.True(ExpDataStore.DeleteTmp("tmp1", out ex));
            // After DeleteTmp the query still succeeds but both tables are empty, so the header
            // row and its sub rows were both removed.
            Assert.True(ExpDataStore.QueryTmpInfo("tmp1", out info, out ex));
            Assert.Equal(0, info.Tables["MainTable"].Rows.Count + info.Tables["SubTable"].Rows.Count);
        }

        [Fact]
        public void News_StoredAsSqlLiterals_ComeBackByKeywordAndDates()
        {
            Exception ex;
            // As the test name says, every NewsSort and NewsItem field is an SQL literal and not a
            // value. Strings are quoted, a doubled quote stands for one quote, null stores a null,
            // and StopFlag is a bare number.
            Assert.True(DataStore.UpdateNewsCatalog("1", new List<NewsSort>
            {
                new NewsSort { SortCode = "'N01'", SortName = "'要闻'", ParentCode = "null", CreateTime = "null", Author = "null", Flag = "null" },
                new NewsSort { SortCode = "'N01001'", SortName = "'钢材'", ParentCode = "'N01'", CreateTime = "'2020-01-01'", Author = "null", Flag = "'0'" },
            }, out ex), ex?.ToString());
            Assert.True(DataStore.UpdateNewsIncrement(new List<NewsItem>
            {
                new NewsItem { NewsCode = "'1'", NewsTitle = "'O''Neil 钢价上涨'", NewsSource = "''", NewsDate = "'2020-01-05'", NewsUrl = "'http://h/n1'", SortCode = "'N01001'", StopFlag = "0" },
                new NewsItem { NewsCode = "'2'", NewsTitle = "'钢价回落'", NewsSource = "'来源'", NewsDate = "'2020-02-05'", NewsUrl = "''", SortCode = "'N01001'", StopFlag = "0" },
                new NewsItem { NewsCode = "'3'", NewsTitle = "'停用的钢价'", NewsSource = "''", NewsDate = "'2020-01-06'", NewsUrl = "''", SortCode = "'N01001'", StopFlag = "1" },
            }, out ex), ex?.ToString());

            DataTable data;
            // N01 finds news filed under its child N01001. The keyword 钢价 matches all three
            // titles, the date range drops item 2, and StopFlag 1 drops item 3. Only item 1 is
            // left.
            Assert.True(NewsDataStore.QueryNews("N01", "钢价", "2020-01-01", "2020-01-31", out data, out ex));
            // The literal 'O''Neil …' is stored and read back with a single quote.
            Assert.Equal("O'Neil 钢价上涨", data.Rows.Cast<DataRow>().Single()["NewsTitle"]);
            // NewsDate was written as a quoted string and comes back as a DateTime.
            Assert.Equal(new DateTime(2020, 1, 5), data.Rows[0]["NewsDate"]);
            Assert.True(NewsDataStore.GetNewsBySort("N01", out data, out ex));
            // Without a keyword or dates, both active items come back newest first: item 2 before
            // item 1. The stopped item 3 is still left out.
            Assert.Equal(new object[] { "2", "1" }, data.Rows.Cast<DataRow>().Select(r => r["NewsCode"]));
            string[] codes;
            // N01 has a child sort, so only N01001 counts as an end sort.
            Assert.True(NewsDataStore.GetEndNewsSortCode(out codes, out ex));
            Assert.Equal(new[] { "N01001" }, codes);
        }

        [Fact]
        public void Docs_StoredAsSqlLiterals_ComeBackByKeywordAndDates()
        {
            Exception ex;
            Assert.True(DataStore.UpdateDocCatalog("1", new List<DocSort>
            {
                new DocSort { SortCode = "'D01'", SortName = "'研究报告'", ParentCode = "null", CreateTime = "null", Author = "null", Flag = "null", SendFlag = "1" },
            }, out ex), ex?.ToString());
            Assert.True(DataStore.UpdateDocIncrement(new List<DocItem>
            {
                new DocItem { DocCode = "'d1'", DocTitle = "'铁矿石月报'", DocDate = "'2020-03-01'", DocSource = "''", DocUrl = "'http://h/d1.pdf'", SortCode = "'D01'", StopFlag = "0", Author = "''", OldFileName = "'d1.pdf'", DocFormat = "'pdf'" },
                new DocItem { DocCode = "'d2'", DocTitle = "'焦炭周报'", DocDate = "'2020-03-08'", DocSource = "''", DocUrl = "''", SortCode = "'D01'", StopFlag = "0", Author = "''", OldFileName = "''", DocFormat = "null" },
            }, out ex), ex?.ToString());

            DataTable data;
            // Only d1's title contains 月报 and falls in the range. The row also carries SortName
            // taken from the sort catalogue.
            Assert.True(DocDataStore.QueryDoc("D01", "月报", "2020-03-01", "2020-03-31", out data, out ex));
            Assert.Equal("研究报告", data.Rows.Cast<DataRow>().Single()["SortName"]);
            string url, name;
            // QueryFile gives the stored file name for d1. For d2, stored with an empty URL and
            // file name, it returns false.
            Assert.True(DocDataStore.QueryFile("d1", out url, out name, out ex));
            Assert.Equal("d1.pdf", name);
            Assert.False(DocDataStore.QueryFile("d2", out url, out name, out ex));
        }

        [Fact]
        public void RightsCounters_PersistThroughDataInfoStore()
        {
            // One rights row for resource T01 with a view count of 10. GetQueryCount reads the
            // count left for an exponent whose code falls under T01.
            string xml = "<right><r><usertype>0</usertype><viewcount>10</viewcount><exprotcount>5</exprotcount><limitday>1</limitday><limitdatamonth>12</limitdatamonth><resourceid>T01</resourceid></r></right>";
            Exception ex;
            Assert.True(DataInfoStore.InitRights(xml, out ex));
            int before = DataInfoStore.GetQueryCount("T01001001");
            // Records 3 queries as used for this exponent.
            DataInfoStore.SetQueryCount("T01001001", 3);

            // Running InitRights again with the same XML must not reset the usage. If before was
            // 10, the count read now is 7.
            Assert.True(DataInfoStore.InitRights(xml, out ex));
            Assert.Equal(before - 3, DataInfoStore.GetQueryCount("T01001001"));
        }

        [Fact]
        public void HomeDataStore_ReturnsStoredPriceRowsAndChartSeries()
        {
            Exception ex;
            // The first list holds the price types and the second the price rows. Key becomes
            // TypeName, Data1 ExpName, Data2 FullName, and Data3 the exponent code whose latest
            // value is shown.
            Assert.True(DataStore.UpdateHomePrice("1", new List<TempItem> { new TempItem { Key = "1", Data1 = "指标类" } },
                new List<TempItem> { new TempItem { Key = "钢材", Data1 = "螺纹钢", Data2 = "螺纹钢 HRB400", Data3 = "T09001", Data4 = "1" } }, out ex), ex?.ToString());
            Assert.True(DataStore.UpdateHomeChart("1", new List<TempItem> { new TempItem { Key = "1", Data1 = "铁矿石", Data2 = "x", Data3 = "日" } },
                new List<TempItem> { new TempItem { Key = "1", Data1 = "T09001", Data2 = "普氏指数", Data3 = "1", Data4 = "Red" } }, out ex), ex?.ToString());
            // Deletes the T09001 rows first because the database file is shared by the class. It
            // then inserts two month-end values with ExpValue as text.
            Run("delete from BA_ExpData where ExpCode='T09001'",
                "insert into BA_ExpData (ExpCode, ExpDate, ExpYear, ExpMonth, ExpDay, ExpValue) values ('T09001', '2020-01-31', 2020, 1, 31, '101.5')",
                "insert into BA_ExpData (ExpCode, ExpDate, ExpYear, ExpMonth, ExpDay, ExpValue) values ('T09001', '2020-02-29', 2020, 2, 29, '99.25')");

            DataTable price;
            Assert.True(HomeDataStore.GetPriceDetail(out price, out ex), ex?.ToString());
            DataRow row = price.Rows.Cast<DataRow>().Single();
            // GetPriceDetail picks the later row. Its text value '99.25' comes back as the decimal
            // 99.25 together with that row's date.
            Assert.Equal(new object[] { "钢材", "螺纹钢", "螺纹钢 HRB400", 99.25m, new DateTime(2020, 2, 29) },
                new[] { row["TypeName"], row["ExpName"], row["FullName"], row["ExpValue"], row["ExpDate"] });

            List<HomeChartExpEntity> exps;
            List<ExpData> values;
            // Chart 1 has the one series T09001. Its values come back in date order, 101.5 then
            // 99.25, each labelled with the series' display name 普氏指数 and not its code.
            Assert.True(HomeDataStore.GetChartDetail(1, out exps, out values, out ex), ex?.ToString());
            Assert.Equal("普氏指数", exps.Single().ExpName);
            Assert.Equal(new[] { 101.5m, 99.25m }, values.Select(v => v.Value));
            Assert.All(values, v => Assert.Equal("普氏指数", v.ExpName));
            // No chart 2 was stored, so the call still succeeds and returns an empty list.
            Assert.True(HomeDataStore.GetChartDetail(2, out exps, out values, out ex));
            Assert.Empty(values);
        }

        [Fact]
        public void DateOption_SurvivesSaveAndLoad_AndDefaultFollowsTheServerSetting()
        {
            Exception ex;
            // The server setting is three years back from today (近三年, 3, 年). The Default option
            // below depends on it.
            Assert.True(DataStore.UpdateDateSetting("1", "近三年", "3", "年", out ex));
            DataConfig.DateOption.Option = ExpDateOption.EnumOption.Section;
            DataConfig.DateOption.StartDate = new DateTime(2019, 1, 1);
            DataConfig.DateOption.EndDate = new DateTime(2020, 6, 30);
            DataConfig.SaveOption();
            // StartDate is changed after saving, so the check below proves that LoadOption read it
            // from the database.
            DataConfig.DateOption.StartDate = DateTime.MinValue;

            DataConfig.LoadOption();
            Assert.Equal(ExpDateOption.EnumOption.Section, DataConfig.DateOption.Option);
            Assert.Equal(new DateTime(2019, 1, 1), DataConfig.DateOption.StartDate);
            Assert.Equal(new DateTime(2020, 6, 30), DataConfig.DateOption.EndDate);

            // With Default stored, LoadOption does not keep fixed dates. It computes StartDate
            // from the server setting: three years before today, for example today minus 3 years
            // at midnight.
            DataConfig.DateOption.Option = ExpDateOption.EnumOption.Default;
            DataConfig.SaveOption();
            DataConfig.LoadOption();
            Assert.True(DataConfig.DateOption.IsDefault);
            Assert.Equal(DateTime.Today.AddYears(-3), DataConfig.DateOption.StartDate.Date);
        }
    }
}
