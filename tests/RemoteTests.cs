/*
 * Runs the client's remote calls through RemoteHelper against the local test server and stores the
 * replies in a temporary database of this class's own. The constructor opens that database and
 * signs in as user demo with a new random SN, so each test looks like a new terminal to the
 * server. LoginAndCatalog runs the login steps in a fixed order: sign in and load rights, read the
 * version list, begin the catalogue download, store the catalogue and its version, then finish the
 * download.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using CydaRo.BR.DataAccess;
using CydaRo.Utils;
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
            // A new SN for each test, so the server treats each one as a terminal it has not seen
            // before.
            AppStatic.SN = Guid.NewGuid().ToString("N");
        }

        public void Dispose()
        {
            CommandManager.DataFile = null;
        }

        private static string Save(byte[] data)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            // Server replies arrive as bytes, and the stores read files, so each reply is written
            // to a new temporary file whose path is returned.
            File.WriteAllBytes(path, data);
            return path;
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
            // The version reply is parsed into items keyed by their name attribute. The catalogue
            // version and the returned lookup both read from it.
            XmlItemList vers = new XmlAnaly(xml).GetXmlItemList("versions", "name");
            Assert.True(RemoteHelper.DataBeginGetCatalog(out data, out ex), ex?.Message);
            // The catalogue is stored before its version and before DataFinishGetCatalog, so the
            // download is confirmed only after it has been saved.
            Assert.True(DataStore.UpdateCatalog(Save(data), out ex), ex?.Message);
            Assert.True(DataStore.UpdateCatalogVersion(vers.GetItemByName("catalog").GetValue("value"), out ex), ex?.Message);
            Assert.True(RemoteHelper.DataFinishGetCatalog(out xml, out ex), ex?.Message);
            // Lets a caller read any other version by name. The test below ignores it.
            return n => vers.GetItemByName(n).GetValue("value");
        }

        [Fact]
        public void RefreshDataBringsTheSeriesIntoBaExpData()
        {
            LoginAndCatalog();
            // AllDateRang with the widest bounds, so RefreshData asks for the whole series.
            DataConfig.DateOption.Option = ExpDateOption.EnumOption.AllDateRang;
            DataConfig.DateOption.StartDate = DateTime.MinValue;
            DataConfig.DateOption.EndDate = DateTime.MaxValue;
            ExpEntity exp;
            Exception ex;
            Assert.True(ExpDataStore.GetExpInfo("001015001", out exp, out ex), ex?.Message);
            // Fetches the series from the server and stores it. With n counting month ends from 0,
            // n = 3 gives 200 + 0.6 + 12·sin(π/2) = 212.60 and n = 6 gives 200 + 1.2 + 12·sin(π) =
            // 201.20.
            exp.RefreshData(true);
            // the stand-in's formula for 001015001: 200 + 0.2n + 12 sin(2πn/12), month ends from 2023-01-31
            Assert.Equal(200.00m, exp.DataList.Single(d => d.ExpDate == new DateTime(2023, 1, 31)).ExpValue);
            Assert.Equal(212.60m, exp.DataList.Single(d => d.ExpDate == new DateTime(2023, 4, 30)).ExpValue);
            Assert.Equal(201.20m, exp.DataList.Single(d => d.ExpDate == new DateTime(2023, 7, 31)).ExpValue);
            // A new read from the database now has StartTime set to the first stored date, so the
            // refresh wrote the rows locally.
            Assert.True(ExpDataStore.GetExpInfo("001015001", out exp, out ex), ex?.Message);
            Assert.Equal(new DateTime(2023, 1, 31), exp.StartTime);
        }

        [Fact]
        public void OlderNewsOfACategoryComeWithATaskToConfirm()
        {
            byte[] data;
            Exception ex;
            Assert.True(RemoteHelper.NewsBeginGetOldNewsByCode("001001", out data, out ex), ex?.Message);
            // The root element's ID attribute names the server task that must be confirmed.
            XElement news = XDocument.Load(Save(data)).Root;
            Assert.Equal(new[] { "101" }, news.Elements().Select(n => n.Element("articleid").Value).ToArray());
            Assert.True(RemoteHelper.NewsFinishGetOldNewsByCode(long.Parse(news.Attribute("ID").Value), true, out ex));
            // Confirming the same task a second time fails, so the first confirmation closed it.
            Assert.False(RemoteHelper.NewsFinishGetOldNewsByCode(long.Parse(news.Attribute("ID").Value), true, out ex));
        }
    }
}
