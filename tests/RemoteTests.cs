using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using CydaRo.BR.DataAccess;
using CydaRo.Utils;
using CydaRo.Utils.Extend;
using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Solvenix.DataService.Helper;
using CydaRo.Win.Solvenix.DataService.Model;
using Xunit;

namespace CydaRo.Tests
{
    /// <summary>
    /// The remote services through RemoteHelper against the stand-in server that test.sh starts
    /// (stubs/DataCenter on 127.0.0.1:18731, endpoints in app.config), into a local database of their own.
    /// </summary>
    public class RemoteTests : IDisposable
    {
        private static readonly string DbFile = Path.Combine(Path.GetTempPath(), "remote-" + Guid.NewGuid().ToString("N") + ".db");

        public RemoteTests()
        {
            CommandManager.DataFile = DbFile;
            bool fInit;
            Exception ex;
            Assert.True(DataStore.SystemInit(out fInit, out ex), ex?.ToString());
            AppStatic.UserCode = "demo";
            AppStatic.Password = "demo123";
            AppStatic.SN = Guid.NewGuid().ToString("N");
        }

        public void Dispose()
        {
            CommandManager.DataFile = null;
        }

        private static string Save(byte[] data)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllBytes(path, data);
            return path;
        }

        /// <summary>
        /// An element's text as the SQL literal FrmLogon builds for the stores (blank or "000" = null)
        /// </summary>
        private static string Lit(XElement e, string name)
        {
            string v = e.Element(name).Value;
            return string.IsNullOrWhiteSpace(v) || v == "000" ? "null" : "'" + v.Replace("'", "''") + "'";
        }

        private static List<NewsItem> News(byte[] data)
        {
            return XDocument.Load(Save(data)).Root.Elements().Select(n => new NewsItem
            {
                NewsCode = Lit(n, "articleid"), NewsDate = Lit(n, "time"), NewsSource = Lit(n, "source"), NewsTitle = Lit(n, "title"),
                NewsUrl = Lit(n, "url"), SortCode = Lit(n, "code"), StopFlag = n.Element("flag").Value == "1" ? "1" : "0"
            }).ToList();
        }

        /// <summary>
        /// The start of FrmLogon's login sequence (DoDataCheck): sign in, versions, index catalogue
        /// </summary>
        private static Func<string, string> LoginAndCatalog()
        {
            string xml;
            byte[] data;
            Exception ex;
            Assert.True(RemoteHelper.AuthLogin(out xml, out ex), ex?.Message);
            Assert.True(DataInfoStore.InitRights(xml, out ex), ex?.Message);
            Assert.True(RemoteHelper.ConfigGetVersion(out xml, out ex), ex?.Message);
            XmlItemList vers = new XmlAnaly(xml).GetXmlItemList("versions", "name");
            Assert.True(RemoteHelper.DataBeginGetCatalog(out data, out ex), ex?.Message);
            Assert.True(DataStore.UpdateCatalog(Save(data), out ex), ex?.Message);
            Assert.True(DataStore.UpdateCatalogVersion(vers.GetItemByName("catalog").GetValue("value"), out ex), ex?.Message);
            Assert.True(RemoteHelper.DataFinishGetCatalog(out xml, out ex), ex?.Message);
            return n => vers.GetItemByName(n).GetValue("value");
        }

        /// <summary>
        /// The rest of the sequence: settings, date setting, home chart and prices, news, documents
        /// </summary>
        private static void LoginAndSync()
        {
            Func<string, string> ver = LoginAndCatalog();
            string xml;
            byte[] data;
            Exception ex;

            Assert.True(RemoteHelper.ConfigGetExtendSetting(out xml, out ex), ex?.Message);
            var set = XDocument.Parse(xml).Root.Elements().ToDictionary(e => e.Element("name").Value);
            var ads = set["广告图片"].Elements("img").Select(i => new AdImageInfo { ImageUrl = i.Element("url").Value, Href = i.Element("href").Value }).ToList();
            Assert.True(DataStore.UpdateSetting(ver("setting"), set["首页滚动"].Element("url").Value, set["免责声明"].Element("url").Value,
                set["帮助"].Element("url").Value, set["电话"].Element("value").Value, ads, out ex), ex?.Message);

            Assert.True(RemoteHelper.ConfigGetDateSetting(out xml, out ex), ex?.Message);
            XElement sd = XDocument.Parse(xml).Root;
            XElement sel = sd.Element("selects").Elements().First(x => x.Element("id").Value == sd.Element("default").Element("select").Value);
            string freq = sd.Element("freqs").Elements().First(x => x.Element("id").Value == sel.Element("freq").Value).Element("name").Value;
            Assert.True(DataStore.UpdateDateSetting(ver("setDate"), sel.Element("name").Value, sel.Element("value").Value, freq, out ex), ex?.Message);

            Assert.True(RemoteHelper.ConfigGetHomePageChart(out xml, out ex), ex?.Message);
            XElement hc = XDocument.Parse(xml).Root;
            var tags = hc.Element("tags").Elements().ToList();
            var tagItems = tags.Select((t, i) => new TempItem { Key = (i + 1).ToString(), Data1 = t.Element("name").Value, Data2 = t.Element("value").Value,
                Data3 = hc.Element("freqs").Elements().First(f => f.Element("id").Value == t.Element("freq").Value).Element("name").Value }).ToList();
            var lines = tags.SelectMany((t, i) => t.Element("charts").Elements().Select(c => new TempItem { Key = (i + 1).ToString(),
                Data1 = c.Element("code").Value, Data2 = c.Element("name").Value, Data3 = c.Element("sort").Value, Data4 = c.Element("color").Value })).ToList();
            Assert.True(DataStore.UpdateHomeChart(ver("homepageChart"), tagItems, lines, out ex), ex?.Message);

            Assert.True(RemoteHelper.ConfigGetHomePagePrice(out xml, out ex), ex?.Message);
            XElement hp = XDocument.Parse(xml).Root;
            var head = hp.Element("head").Elements().Select((h, i) => new TempItem { Key = (i + 1).ToString(), Data1 = h.Value }).ToList();
            var rows = hp.Elements("row").Select(r => new TempItem { Key = r.Element("typeName").Value, Data1 = r.Element("viewName").Value,
                Data2 = r.Element("name").Value, Data3 = r.Element("code").Value, Data4 = r.Element("sort").Value }).ToList();
            Assert.True(DataStore.UpdateHomePrice(ver("homepagePrice"), head, rows, out ex), ex?.Message);

            Assert.True(RemoteHelper.NewsGetNewsCatalog(out xml, out ex), ex?.Message);
            var newsSorts = XDocument.Parse(xml).Root.Elements().Select(c => new NewsSort { SortCode = Lit(c, "code"), SortName = Lit(c, "name"),
                ParentCode = Lit(c, "pcode"), CreateTime = Lit(c, "createtime"), Author = Lit(c, "author"), Flag = Lit(c, "flag") }).ToList();
            Assert.True(DataStore.UpdateNewsCatalog(ver("newsCatalog"), newsSorts, out ex), ex?.Message);
            string[] codes;
            Assert.True(NewsDataStore.GetEndNewsSortCode(out codes, out ex), ex?.Message);
            foreach (string code in codes)
            {
                Assert.True(RemoteHelper.NewsBeginGetNewsByCode(code, out data, out ex), ex?.Message);
                Assert.True(DataStore.UpdateNewsIncrement(News(data), out ex), ex?.Message);
                Assert.True(RemoteHelper.NewsFinishGetNewsByCode(long.Parse(XDocument.Load(Save(data)).Root.Attribute("ID").Value), true, out ex));
            }
            Assert.True(RemoteHelper.NewsBeginGetNews(out data, out ex), ex?.Message);
            Assert.True(DataStore.UpdateNewsIncrement(News(data), out ex), ex?.Message);
            Assert.True(RemoteHelper.NewsFinishGetNews(out xml, out ex));

            Assert.True(RemoteHelper.DocGetDocCatalog(out xml, out ex), ex?.Message);
            var docSorts = XDocument.Parse(xml).Root.Elements().Select(c => new DocSort { SortCode = Lit(c, "code"), SortName = Lit(c, "name"),
                ParentCode = Lit(c, "pcode"), CreateTime = Lit(c, "createtime"), Author = Lit(c, "author"), Flag = Lit(c, "flag"),
                SendFlag = c.Element("isend").Value == "1" ? "1" : "0" }).ToList();
            Assert.True(DataStore.UpdateDocCatalog(ver("docCatalog"), docSorts, out ex), ex?.Message);
            Assert.True(RemoteHelper.DocBeginGetDoc(out data, out ex), ex?.Message);
            var docs = XDocument.Load(Save(data)).Root.Elements().Select(d => new DocItem { DocCode = Lit(d, "id"), DocDate = Lit(d, "time"),
                DocSource = Lit(d, "source"), DocTitle = Lit(d, "title"), DocUrl = Lit(d, "docurl"), SortCode = Lit(d, "catalogcode"),
                StopFlag = d.Element("flag").Value == "1" ? "1" : "0", Author = Lit(d, "author"), OldFileName = Lit(d, "oldname"), DocFormat = Lit(d, "format") }).ToList();
            Assert.True(DataStore.UpdateDocIncrement(docs, out ex), ex?.Message);
            Assert.True(RemoteHelper.DocFinishGetDoc(out xml, out ex));
        }

        [Fact]
        public void LoginSequenceBringsEveryPartIntoTheLocalDatabase()
        {
            LoginAndSync();
            DataTable table;
            Exception ex;
            Assert.True(ExpDataStore.GetExpDataTree("001", out table, out ex), ex?.Message);
            Assert.Equal(new[] { "001001", "001004", "001005", "001011", "001015", "001016" }, table.Rows.Cast<DataRow>().Select(r => r.ToPure("ExpSortCode")).ToArray());
            ExpEntity exp;
            Assert.True(ExpDataStore.GetExpInfo("001015001", out exp, out ex), ex?.Message);
            Assert.Equal("月", exp.ExpRate);
            string phone;
            Assert.True(DataStore.GetContactPhone(out phone));
            Assert.Equal("010-65000001 010-65000002", phone);
            List<HomeChartExpEntity> lines;
            List<ExpData> values;
            Assert.True(HomeDataStore.GetChartDetail(3, out lines, out values, out ex), ex?.Message);
            Assert.Equal(3, lines.Count);
            Assert.True(HomeDataStore.GetPriceDetail(out table, out ex), ex?.Message);
            Assert.Equal(4, table.Rows.Count);
            Assert.True(HomeDataStore.GetComment(out table));
            Assert.Equal("年末钢市：成本支撑与需求走弱并存", table.Rows[0].ToPure("NewsTitle"));
            Assert.True(NewsDataStore.QueryNews("002001", null, null, null, out table, out ex), ex?.Message);
            Assert.Equal(3, table.Rows.Count);
            Assert.True(DocDataStore.GetDocBySort("001", out table, out ex), ex?.Message);
            Assert.Equal(3, table.Rows.Count);
            string url, file;
            Assert.True(DocDataStore.QueryFile("2", out url, out file, out ex), ex?.Message);
            Assert.Contains("数据中心替身", new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 }.DownloadString(url));
        }

        [Fact]
        public void RefreshDataBringsTheSeriesIntoBaExpData()
        {
            LoginAndCatalog();
            DataConfig.DateOption.Option = ExpDateOption.EnumOption.AllDateRang;
            DataConfig.DateOption.StartDate = DateTime.MinValue;
            DataConfig.DateOption.EndDate = DateTime.MaxValue;
            ExpEntity exp;
            Exception ex;
            Assert.True(ExpDataStore.GetExpInfo("001015001", out exp, out ex), ex?.Message);
            exp.RefreshData(true);
            // the stand-in's formula for 001015001: 200 + 0.2n + 12 sin(2πn/12), month ends from 2023-01-31
            Assert.Equal(200.00m, exp.DataList.Single(d => d.ExpDate == new DateTime(2023, 1, 31)).ExpValue);
            Assert.Equal(212.60m, exp.DataList.Single(d => d.ExpDate == new DateTime(2023, 4, 30)).ExpValue);
            Assert.Equal(201.20m, exp.DataList.Single(d => d.ExpDate == new DateTime(2023, 7, 31)).ExpValue);
            Assert.True(ExpDataStore.GetExpInfo("001015001", out exp, out ex), ex?.Message);
            Assert.Equal(new DateTime(2023, 1, 31), exp.StartTime);
        }

        [Fact]
        public void OlderNewsOfACategoryComeWithATaskToConfirm()
        {
            byte[] data;
            Exception ex;
            Assert.True(RemoteHelper.NewsBeginGetOldNewsByCode("001001", out data, out ex), ex?.Message);
            XElement news = XDocument.Load(Save(data)).Root;
            Assert.Equal(new[] { "101" }, news.Elements().Select(n => n.Element("articleid").Value).ToArray());
            Assert.True(RemoteHelper.NewsFinishGetOldNewsByCode(long.Parse(news.Attribute("ID").Value), true, out ex));
            Assert.False(RemoteHelper.NewsFinishGetOldNewsByCode(long.Parse(news.Attribute("ID").Value), true, out ex));
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            AppStatic.Password = "wrong";
            string xml;
            Exception ex;
            Assert.False(RemoteHelper.AuthLogin(out xml, out ex));
            Assert.Equal("用户登陆失败", ex.Message);
        }

        [Fact]
        public void LicenceCheckAndUninstallAreRefusedWithTheServerMessage()
        {
            Exception ex;
            Assert.False(RemoteHelper.AuthCheckAccount(out ex));
            Assert.Contains("注册码", ex.Message);
            Assert.False(RemoteHelper.AuthUnInstall(out ex));
            Assert.Equal("系统卸载失败", ex.Message);
            Assert.Contains("注册码", ((RemoteDataException)ex).RemoteReturnMessage);
        }

        [Fact]
        public void ChangedPasswordWorksAtTheNextLogin()
        {
            string xml;
            Exception ex;
            Assert.True(RemoteHelper.AuthChangePassword("demo456", out ex), ex?.Message);
            try
            {
                Assert.False(RemoteHelper.AuthLogin(out xml, out ex));
                AppStatic.Password = "demo456";
                Assert.True(RemoteHelper.AuthLogin(out xml, out ex));
                Assert.True(DataInfoStore.InitRights(xml, out ex), ex?.Message);
            }
            finally
            {
                AppStatic.Password = "demo456";
                RemoteHelper.AuthChangePassword("demo123", out ex);
            }
        }
    }
}
