/*
 * Tests the program's start path: activation, sign-in through FrmLogon, the sync into a local
 * database and FrmMain's first screen. Each constructor records prompts instead of showing them,
 * gives the test a new temp database and runs SysInit; Dispose restores the prompt, the database
 * path and the config text. SignIn is internal and static so AddInTests can sign in through the
 * same steps. After a sign-in, the tests query the data stores directly to check what the sync
 * stored, then open FrmMain and follow a welcome link to the Data screen.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CydaRo.BR.DataAccess;
using CydaRo.Utils;
using CydaRo.Win.Controls;
using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Solvenix.DataService.Model;
using CydaRo.Win.Solvenix.UIService;
using CydaRo.Win.Solvenix.UIService.Forms;
using CydaRo.Win.Solvenix.UIService.UserControls;
using Xunit;

namespace CydaRo.Tests
{
    /// <summary>
    /// The App behind the licence check (the App's Program.Main after SystemActive): FrmLogon signs in a
    /// stand-in user and syncs into a new local database, then FrmMain opens on the welcome dashboard.
    /// </summary>
    public class AppStartTests : IDisposable
    {
        /// <summary>
        /// Texts passed to DXMessage.Prompt during one test, in the order they were shown.
        /// </summary>
        private readonly System.Collections.Generic.List<string> messages = new System.Collections.Generic.List<string>();
        /// <summary>
        /// The prompt delegate as it was before the constructor replaced it.
        /// </summary>
        private readonly Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> prompt = DXMessage.Prompt;
        // FrmLogon saves the user name into the running program's config (here the tests'); it is put back after
        private readonly string config = File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

        public AppStartTests()
        {
            // Every prompt is recorded and answered OK, so no message box blocks a test.
            DXMessage.Prompt = (text, caption, buttons, icon) => { messages.Add(text); return DialogResult.OK; };
            // One database file per test, so a sync always starts from an empty local store.
            CommandManager.DataFile = Path.Combine(Path.GetTempPath(), "app-" + Guid.NewGuid().ToString("N") + ".db");
            // Loads the start-up state (including any stored registration) before each test signs
            // in.
            Assert.True(SysStatic.SysInit());
        }

        public void Dispose()
        {
            CommandManager.DataFile = null;
            DXMessage.Prompt = prompt;
            File.WriteAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, config);
        }

        /// <summary>
        /// Runs the message loop for about ms milliseconds in 20 ms steps so queued UI work
        /// completes.
        /// </summary>
        private static void Pump(int ms)
        {
            for (var end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(20))
                Application.DoEvents();
        }

        /// <summary>
        /// Finds a descendant control by name at any depth; First throws, failing the test, if none
        /// of type T exists.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().First();
        }

        /// <summary>
        /// Fills FrmLogon as a user does (user demo of the stand-in's users file) and presses OK
        /// </summary>
        internal static bool SignIn(string password, bool keep)
        {
            // The form is disposed when the using block ends, after IsLogon has been read.
            using (var logon = new FrmLogon())
            {
                // Shown non-modally so the test keeps control; the pump lets the form load before
                // its fields are filled.
                logon.Show();
                Pump(200);
                Find<Control>(logon, "edtUserCode").Text = "demo";
                Find<Control>(logon, "edtPassword").Text = password;
                // Both check boxes follow keep; true makes FrmLogon store the user and password in
                // the config, which SavedUserAndPasswordAreKeptEncrypted reads back.
                Find<CheckEdit>(logon, "chkUesr").Checked = keep;
                Find<CheckEdit>(logon, "chkPwd").Checked = keep;
                Find<Button>(logon, "btnOK").PerformClick();
                // True only when the click completed a sign-in; a failed sign-in leaves a prompt
                // in messages.
                return logon.IsLogon;
            }
        }

        [Fact]
        public void ActivationIsRefusedAndLeavesNoRegistration()
        {
            using (var check = new FrmCheckAccount())
            {
                check.Show();
                Pump(100);
                // OK with every field empty is refused before any request, with exactly one
                // prompt.
                Find<Button>(check, "btnOK").PerformClick();
                Assert.Equal(new[] { "用户名不许为空" }, messages);
                Find<Control>(check, "edtUserCode").Text = "demo";
                Find<Control>(check, "edtPassword").Text = "demo123";
                Find<Control>(check, "edtSN").Text = "ABCD-1234";
                Find<Button>(check, "btnOK").PerformClick();
                // The second prompt is the server's refusal of the serial number.
                Assert.Contains("注册码", messages[1]);
                // The dialog is not closed with OK, so no activation is accepted.
                Assert.NotEqual(DialogResult.OK, check.DialogResult);
            }
            // the next start finds no registration and asks again
            Assert.True(SysStatic.SysInit());
            Assert.True(string.IsNullOrWhiteSpace(CydaRo.Utils.AppStatic.SN));
        }

        [Fact]
        public void LogonSyncsAndMainOpensOnWelcomeDashboard()
        {
            // a new terminal (user and SN): the stand-in sends it every document
            CydaRo.Utils.AppStatic.SN = "T" + Guid.NewGuid().ToString("N");
            // keep is false here; on failure the recorded prompts become the assert message.
            Assert.True(SignIn("demo123", false), string.Join("\n", messages));
            DataTable news;
            // Reading news from the local store proves the sync stored rows for the welcome
            // screen.
            Assert.True(HomeDataStore.GetNews(out news));
            Assert.NotEmpty(news.Rows);
            // the sync brought the catalogue, each category's news and documents, and the files' links
            DataTable table;
            Exception ex;
            Assert.True(ExpDataStore.GetExpDataTree("001", out table, out ex), ex?.Message);
            // Category 001's tree holds exactly these six sort codes, in this order.
            Assert.Equal(new[] { "001001", "001004", "001005", "001011", "001015", "001016" }, table.Rows.Cast<DataRow>().Select(r => r.ToPure("ExpSortCode")).ToArray());
            ExpEntity exp;
            // Index details are synced as well; this index is monthly.
            Assert.True(ExpDataStore.GetExpInfo("001015001", out exp, out ex), ex?.Message);
            Assert.Equal("月", exp.ExpRate);
            // News of category 002001 queried with the other three arguments null returns three
            // rows.
            Assert.True(NewsDataStore.QueryNews("002001", null, null, null, out table, out ex), ex?.Message);
            Assert.Equal(3, table.Rows.Count);
            // Documents of category 001 number three.
            Assert.True(DocDataStore.GetDocBySort("001", out table, out ex), ex?.Message);
            Assert.Equal(3, table.Rows.Count);
            string url, file;
            // QueryFile returns the download link for file 2; fetching it as UTF-8 must return a
            // page containing the expected text.
            Assert.True(DocDataStore.QueryFile("2", out url, out file, out ex), ex?.Message);
            Assert.Contains("数据中心替身", new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 }.DownloadString(url));

            using (var main = new FrmMain())
            {
                main.Show();
                // The longest pump in the tests, so the welcome screen is loaded before ActiveUI
                // is read.
                Pump(1500);
                var welcome = Assert.IsType<WelcomeUserControl>(main.ActiveUI);
                Assert.NotNull(Find<WelcomeDataControl>(welcome, "WelcomeDataControl"));
                var grid = Find<DevExpress.XtraGrid.GridControl>(Find<Control>(welcome, "newsCtrl"), "gridNews");
                Assert.NotEmpty(((DataTable)grid.DataSource).Rows);

                // a data link (钢铁, key 001) opens the data screen at its key
                var link = Find<ItemLabel>(welcome, "itemLabel3");
                // OnClick is protected on Control, so it is invoked by reflection to raise the
                // label's Click as a mouse click would.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(link, new object[] { EventArgs.Empty });
                Pump(500);
                Assert.IsType<DataUserControl>(main.ActiveUI);
                Assert.Equal("001", main.CommandKey);
                // The window caption becomes the clicked link's caption.
                Assert.Equal(link.Caption, main.Caption);
            }
        }

        [Fact]
        public void SavedUserAndPasswordAreKeptEncrypted()
        {
            Assert.True(SignIn("demo123", true), string.Join("\n", messages));
            // The raw config text must not contain the password in plain form.
            Assert.DoesNotContain("demo123", File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile));
            // read back as the next start reads it (through the protected-configuration provider)
            var saved = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings;
            Assert.Equal("demo", saved["UserCode"].Value);
            Assert.Equal("demo123", saved["UserPassword"].Value);
        }

        [Fact]
        public void LogonWithWrongPasswordStaysOut()
        {
            // A wrong password gives no sign-in and exactly one failure prompt.
            Assert.False(SignIn("wrong", false));
            Assert.Equal(new[] { "用户登陆失败" }, messages);
        }
    }
}
