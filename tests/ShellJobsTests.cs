/*
 * Drives the real login and main windows in process. FrmLogon signs in the server's user demo and
 * syncs, then FrmMain, its screens and its dialogs are worked through their own handlers, reached
 * by reflection where they are private. The constructor replaces DXMessage.Prompt with a recorder
 * that answers OK, so tests can check the message texts and never block. Each test starts on an
 * empty database from NewStart. Dispose disposes the open forms, restores the prompt and the
 * config text saved at construction, and forces that config to be read again.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CydaRo.BR.DataAccess;
using CydaRo.Utils;
using CydaRo.Win.Controls;
using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Solvenix.UIService;
using CydaRo.Win.Solvenix.UIService.Forms;
using CydaRo.Win.Solvenix.UIService.Function;
using CydaRo.Win.Solvenix.UIService.UserControls;
using TileItem = DevExpress.XtraEditors.TileItem;
using SimpleButton = DevExpress.XtraEditors.SimpleButton;
using DevExpress.XtraGrid;
using Xunit;

namespace CydaRo.Tests
{
    /// <summary>
    /// The shell's jobs behind the licence check: FrmLogon signs in user demo of the stand-in and syncs,
    /// then FrmMain and its screens and dialogs are driven through their own handlers; the expected
    /// texts are those of stubs/DataCenter/data.
    /// </summary>
    public class ShellJobsTests : IDisposable
    {
        /// <summary>
        /// Binding flags that reach private and public instance members, used by every reflection
        /// helper here.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// The real prompt, kept so that Dispose can put it back.
        /// </summary>
        private readonly Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> prompt = DXMessage.Prompt;
        /// <summary>
        /// Signing in with the save boxes checked writes to the exe config, so its text is saved
        /// here and written back in Dispose.
        /// </summary>
        private readonly string config = File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

        public ShellJobsTests()
        {
            // Answering OK lets confirmation prompts go ahead, as the uninstall test's message
            // list shows.
            DXMessage.Prompt = (text, caption, buttons, icon) => { messages.Add(text); return DialogResult.OK; };
            NewStart();
        }

        /// <summary>
        /// The program starts on a new local database (SysInit loads only its versions, none)
        /// </summary>
        private static void NewStart()
        {
            // Each call gives a new file, so the next sign-in syncs into an empty database.
            CommandManager.DataFile = Path.Combine(Path.GetTempPath(), "shell-" + Guid.NewGuid().ToString("N") + ".db");
            Assert.True(SysStatic.SysInit());
        }

        public void Dispose()
        {
            // ToList copies the list first because disposing a form removes it from OpenForms
            // during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            CommandManager.DataFile = null;
            AppStatic.SN = null;
            DXMessage.Prompt = prompt;
            File.WriteAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, config);
            ReadConfigAfresh();
        }

        /// <summary>
        /// Runs the message loop for ms or until done
        /// </summary>
        private static void Pump(int ms, Func<bool> done = null)
        {
            // Processes pending messages every 20 ms and checks done before each pass. It returns
            // as soon as done is true or the time is up, and it never fails, so callers assert
            // afterwards.
            for (var end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end && (done == null || !done()); Thread.Sleep(20))
                Application.DoEvents();
        }

        /// <summary>
        /// The exe's config is read again, as at the next start (Mono's RefreshSection keeps its cached copy)
        /// </summary>
        private static void ReadConfigAfresh()
        {
            ConfigurationManager.RefreshSection("appSettings");
            // Clears the configuration system's cached cfg field through reflection so that the
            // next read loads the file. The ?. steps do nothing where those fields do not exist.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic)?.GetValue(null);
            system?.GetType().GetField("cfg", Any)?.SetValue(system, null);
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants by name. First throws when no match has type T.
            return parent.Controls.Find(name, true).OfType<T>().First();
        }

        private static object Call(object target, string method, params object[] args)
        {
            // Looks the method up by name alone, so it reaches private handlers such as
            // QueryButton_Click.
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        /// <summary>A user's click on a label: its Click handlers run</summary>
        private static void Click(Control c)
        {
            // OnClick raises the Click event directly, which works for labels that have no
            // PerformClick.
            typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty });
        }

        private static DataTable Rows(GridControl grid)
        {
            return (DataTable)grid.DataSource;
        }

        private static FrmLogon NewLogon(string user, string password)
        {
            var logon = new FrmLogon();
            logon.Show();
            // Showing and pumping lets the form's Load handlers run before the boxes are filled
            // in.
            Pump(100);
            Find<Control>(logon, "edtUserCode").Text = user;
            Find<Control>(logon, "edtPassword").Text = password;
            return logon;
        }

        private bool SignIn(string password = "demo123")
        {
            using (var logon = NewLogon("demo", password))
            {
                Find<Button>(logon, "btnOK").PerformClick();
                // IsLogon is read inside the using, before the form is disposed.
                return logon.IsLogon;
            }
        }

        private FrmMain OpenMain()
        {
            // Sign-in must succeed and show no prompt. Any recorded text is printed when it fails.
            Assert.True(SignIn(), string.Join("\n", messages));
            Assert.Empty(messages);
            var main = new FrmMain();
            main.Show();
            // One second for FrmMain's start-up loading to run before a test reads its screens.
            Pump(1000);
            return main;
        }

        [Fact]
        public void LogonChecksItsFieldsAndSignsInAgainWithTheSavedUser()
        {
            using (var logon = NewLogon("", ""))
            {
                // Both boxes are empty on the first click and only the password is empty on the
                // second. The two recorded messages show that each click stops at the first empty
                // field.
                Find<Button>(logon, "btnOK").PerformClick();
                Find<Control>(logon, "edtUserCode").Text = "demo";
                Find<Button>(logon, "btnOK").PerformClick();
                Assert.False(logon.IsLogon);
            }
            Assert.Equal(new[] { "用户名不许为空", "密码不许为空" }, messages);

            using (var logon = NewLogon("demo", "demo123"))
            {
                // Both boxes checked, so this sign-in saves the user and password for the next
                // start.
                Find<CheckEdit>(logon, "chkUesr").Checked = true;
                Find<CheckEdit>(logon, "chkPwd").Checked = true;
                Find<Button>(logon, "btnOK").PerformClick();
                Assert.True(logon.IsLogon);
            }
            // the next start: the saved user and password fill the boxes and sign in without a click
            ReadConfigAfresh();
            // Password is cleared so that it can only come back from the saved settings.
            AppStatic.Password = null;
            using (var logon = new FrmLogon())
            {
                logon.Show();
                Pump(200);
                // No click is made: showing the form signs in with the saved fields.
                Assert.True(logon.IsLogon, string.Join("\n", messages));
                Assert.Equal("demo", AppStatic.UserCode);
                Assert.Equal("demo123", AppStatic.Password);
            }
        }

        [Fact]
        public void MainWindowTopMenuHomeHelpAndTicker()
        {
            using (var main = OpenMain())
            {
                // the bottom ticker shows the page of the 首页滚动 setting (www/home.html)
                var roll = Find<RollControl>(main, "rollControl1");
                // The ticker text loads asynchronously, so the test waits up to 10 seconds for it.
                Pump(10000, () => roll.Text.Contains("替身"));
                Assert.Equal("示例数据中心首页（替身）", roll.Text);

                // Every tagged label of the top menu except ChangePassword and Uninstall.
                var labels = main.TopMenu.Controls.OfType<CydaRo.Win.Controls.LabelControl>()
                    .Where(l => l.Tag != null && l.Tag.ToString() != "ChangePassword" && l.Tag.ToString() != "Uninstall").ToList();
                Assert.Equal(13, labels.Count);
                foreach (var label in labels)
                {
                    Click(label);
                    Pump(50);
                    string tag = label.Tag.ToString();
                    // News, Doc and Exponent each have their own screen. Every other tag opens the
                    // shared DataUserControl.
                    Type screen = tag == "News" ? typeof(NewsUserControl) : tag == "Doc" ? typeof(DocUserControl) : tag == "Exponent" ? typeof(ExponentUserControl) : typeof(DataUserControl);
                    Assert.IsType(screen, main.ActiveUI);
                    // The window title ends with the label text in 【】, and the left tile menu is
                    // hidden on every screen except home.
                    Assert.EndsWith("【" + label.Text + "】", main.Text);
                    Assert.False(Find<TileLeftMenuControl>(main, "titleLeftMenuControl1").Visible);
                    // Data screens take the label's tag as their CommandKey.
                    if (screen == typeof(DataUserControl)) Assert.Equal(tag, main.CommandKey);
                }

                Click(Find<Control>(main, "lbHome"));
                Assert.IsType<WelcomeUserControl>(main.ActiveUI);
                // Home brings the tile menu back.
                Assert.True(Find<TileLeftMenuControl>(main, "titleLeftMenuControl1").Visible);
                Assert.EndsWith("【首页】", main.Text);

                Click(Find<SimpleButton>(main, "btnHelp"));
                // The help button only shows a prompt, which the recorder keeps.
                Assert.Equal("帮助文件版本过低，请重新下载", messages.Last());
            }
        }

        [Fact]
        public void WelcomeDashboardShowsStandInDataAndLeftTiles()
        {
            using (var main = OpenMain())
            {
                var welcome = Assert.IsType<WelcomeUserControl>(main.ActiveUI);
                // The price grid sits inside the sub control named panel1, so two finds are
                // needed.
                var prices = Rows(Find<GridControl>(Find<WelcomeDataSubControl>(welcome, "panel1"), "gridData"));
                Assert.Equal(new[] { "螺纹钢", "热轧板卷", "铁矿石", "焦炭" }, prices.Rows.Cast<DataRow>().Select(r => r["ExpName"].ToString()));
                var comments = Rows(Find<GridControl>(Find<WelcomeCommentSubControl>(welcome, "CommentCtrl"), "gridNews"));
                Assert.Equal("年末钢市：成本支撑与需求走弱并存", comments.Rows[0]["NewsTitle"]);
                // the three index tabs draw the lines of home.txt's three tags
                var lines = new Dictionary<string, string[]>
                {
                    { "chartExponent", new[] { "62%澳粉 青岛港", "港口库存" } }, { "chartCost", new[] { "二级冶金焦 唐山", "铁矿石 青岛港" } },
                    { "chartPrice", new[] { "螺纹钢 上海", "热轧板卷 上海", "螺纹钢 周均价" } },
                };
                // Each chart's DataSource is a list of ExpData rows. The distinct names, in order,
                // are the lines drawn.
                foreach (var chart in lines)
                    Assert.Equal(chart.Value, ((List<CydaRo.Win.Solvenix.DataService.Model.ExpData>)Find<DevExpress.XtraCharts.ChartControl>(welcome, chart.Key).DataSource).Select(d => d.ExpName).Distinct());
                var ad = Find<ImageAnimationControl>(welcome, "imageAnimationControl1");
                // The advertisement image loads asynchronously.
                Pump(10000, () => ad.Image != null);
                Assert.NotNull(ad.Image);

                var tiles = Find<TileLeftMenuControl>(main, "titleLeftMenuControl1");
                var panels = new Dictionary<string, Type>
                {
                    { "itemExponent", typeof(WelcomeExpSubControl) }, { "itemNews", typeof(WelcomeNewsSubControl) },
                    { "itemDatum", typeof(WelcomeDocSubControl) }, { "itemData", typeof(WelcomeDataControl) },
                };
                foreach (var p in panels)
                {
                    // a press on the tile, as the mouse gives it (itemData answers the press only)
                    typeof(TileItem).GetMethod("RaisePress", Any).Invoke(Field<TileItem>(tiles, p.Key), null);
                    // The tile puts its sub control as the first child of the welcome screen's
                    // root panel.
                    Assert.IsType(p.Value, Field<Control>(welcome, "root").Controls[0]);
                }
                // The phone tile shows two numbers on two lines joined by CRLF.
                Assert.Equal("010-65000001\r\n010-65000002", Field<TileItem>(tiles, "itemPhone").Text);

                // the disclaimer tile opens FrmDisc on the 免责声明 page; it is read and closed from a timer
                string disc = null;
                using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    // Ticks do nothing until FrmDisc exists and its box holds loaded text, neither
                    // empty nor the 正在加载 placeholder. The tick then keeps the text and closes the
                    // form.
                    timer.Tick += (s, e) =>
                    {
                        var f = Application.OpenForms.OfType<FrmDisc>().FirstOrDefault();
                        var box = f == null ? null : Find<TextBox>(f, "txtContent");
                        if (box == null || box.Text == "" || box.Text.StartsWith("正在加载")) return;
                        disc = box.Text;
                        f.Close();
                    };
                    timer.Start();
                    Field<TileItem>(tiles, "itemDisc").PerformClick();
                }
                // disc is set only if a tick read the page before the timer was disposed.
                Assert.Equal("本终端数据仅供参考。", disc);
            }
        }

        [Fact]
        public void NewsTreeQuerySearchOpenAndOlderNews()
        {
            // a terminal that has had its news increments: a new local database then gets the newest 3 of each category
            Assert.True(SignIn());
            // SignIn on the first database takes the news increments. NewStart then gives an empty
            // file, so OpenMain's sync brings only the newest three per category.
            NewStart();
            using (var main = OpenMain())
            {
                Click(main.TopMenu.Controls.Cast<Control>().First(c => "News".Equals(c.Tag)));
                var news = Assert.IsType<NewsUserControl>(main.ActiveUI);
                var tree = Find<DevExpress.XtraTreeList.TreeList>(news, "treeNews");
                // Trim removes any padding around the stored codes.
                Assert.Equal(new[] { "001", "002" }, tree.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Select(n => n.GetValue("SortCode").ToString().Trim()));
                var grid = Find<GridControl>(news, "gridNews");
                // Returns an empty array while the grid has no source yet.
                Func<string[]> titles = () => Rows(grid) == null ? new string[0] : Rows(grid).Rows.Cast<DataRow>().Select(r => r["NewsTitle"].ToString()).ToArray();

                // a leaf category shows its news
                main.CommandKey = "002002";
                news.FocusKey();
                tree.FocusedNode = tree.FindNodeByKeyID("002002");
                Assert.Equal(new[] { "焦炭第三轮提涨落地" }, titles());

                // 查询: all categories, keyword and dates
                Find<Control>(news, "edtKeyword").Text = "铁矿石";
                Find<DateEdit>(news, "edtStartDate").DateTime = new DateTime(2026, 11, 1);
                Find<DateEdit>(news, "edtEndDate").DateTime = new DateTime(2026, 12, 31);
                // The handler is called directly with a null sender, as the button would call it.
                Call(news, "QueryButton_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "铁矿石现货价格企稳" }, titles());

                // 搜索 reads the box beside it
                Find<Control>(news, "edtFindText").Text = "流动性";
                Call(news, "btnFind_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "央行保持流动性合理充裕" }, titles());

                // opening an item shows its page in FrmSolvenixIE
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(news, "viewNews").FocusedRowHandle = 0;
                Call(news, "viewNews_DoubleClick", null, EventArgs.Empty);
                var ie = Application.OpenForms.OfType<FrmSolvenixIE>().Single();
                Assert.EndsWith("/news/203.html", ie.Url);
                var page = Find<TextBox>(ie, "txtContent");
                // The page text loads asynchronously.
                Pump(10000, () => page.Text.Contains("资金面"));
                Assert.Contains("公开市场操作平稳，资金面宽松。", page.Text);
                ie.Close();
                // so does its 查看 button
                var button = grid.Columns.OfType<DataGridViewButtonColumn>().Single();
                // Raises CellContentClick on the button column of row 0, as a click on the 查看 cell
                // would.
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(button.Index, 0) });
                Assert.EndsWith("/news/203.html", Application.OpenForms.OfType<FrmSolvenixIE>().Single().Url);
                Application.OpenForms.OfType<FrmSolvenixIE>().Single().Close();

                // 下载历史 on a leaf brings its older news (beyond the newest 3) into the local database
                tree.FocusedNode = tree.FindNodeByKeyID("001001");
                Assert.DoesNotContain("九月钢市展望：需求回暖，价格震荡上行", titles());
                // The button is enabled on a leaf category.
                Assert.True(Find<Control>(news, "btnDownOlds").Enabled);
                Call(news, "btnDownOlds_Click", null, EventArgs.Empty);
                Assert.Contains("九月钢市展望：需求回暖，价格震荡上行", titles());
                DataTable stored;
                Exception ex;
                Assert.True(NewsDataStore.GetNewsBySort("001001", out stored, out ex));
                // The three newest items plus the one older item just downloaded make 4 rows
                // stored for 001001.
                Assert.Equal(4, stored.Rows.Count);
            }
        }

        [Fact]
        public void DocumentsTreeQuerySearchAndOpen()
        {
            // the stand-in sends each terminal (user and SN) its documents once: this test is a new terminal
            AppStatic.SN = "T" + Guid.NewGuid().ToString("N");
            using (var main = OpenMain())
            {
                // Setting MainCommand switches the main window to the documents screen without a
                // menu click.
                main.MainCommand = EnumCommand.Doc;
                var docs = Assert.IsType<DocUserControl>(main.ActiveUI);
                var tree = Find<DevExpress.XtraTreeList.TreeList>(docs, "treeDoc");
                Assert.NotNull(tree.FindNodeByKeyID("001002"));
                var grid = Find<GridControl>(docs, "gridDoc");
                Func<string[]> titles = () => Rows(grid).Rows.Cast<DataRow>().Select(r => r["DocTitle"].ToString()).ToArray();
                tree.FocusedNode = tree.FindNodeByKeyID("001001");
                // The leaf 001001 lists its two monthly reports, newest first.
                Assert.Equal(new[] { "2026年11月钢材市场月报", "2026年10月钢材市场月报" }, titles());

                Find<Control>(docs, "edtKeyword").Text = "月报";
                Find<DateEdit>(docs, "edtStartDate").DateTime = new DateTime(2026, 11, 1);
                Find<DateEdit>(docs, "edtEndDate").DateTime = new DateTime(2026, 11, 30);
                Call(docs, "btnQuery_Click", null, EventArgs.Empty);
                // The date range is matched against the document date, so only the report whose
                // date falls in that range is returned.
                Assert.Equal(new[] { "2026年10月钢材市场月报" }, titles());

                Find<Control>(docs, "edtFindText").Text = "产能";
                Call(docs, "btnFind_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "钢铁行业产能置换办法（摘要）" }, titles());

                // opening a found document downloads it into DocFile and opens it
                string local = AppStatic.DocFilePath + "(4)产能置换摘要.txt";
                // Any earlier copy is removed, so the file found below must come from this
                // download.
                if (File.Exists(local)) File.Delete(local);
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(docs, "viewDoc").FocusedRowHandle = 0;
                Call(docs, "viewDoc_DoubleClick", null, EventArgs.Empty);
                // downloaded, then opened by the desktop; Mono without a document opener answers 文件损坏 and drops the file
                Assert.True(File.Exists(local) ? messages.Count == 0 : messages.SequenceEqual(new[] { "文件损坏" }), string.Join("\n", messages));
                // Clears the outcome of the open step so that the next check sees only its own
                // message.
                messages.Clear();

                // An unknown document code fails and shows the expired-link message.
                Assert.False(SysStatic.OpenDocFile("999"));
                Assert.Equal("文件链接已失效", messages.Single());
            }
        }

        [Fact]
        public void ChangePasswordRefusesAWrongOldOneAndTheNewOneSignsIn()
        {
            Assert.True(SignIn());
            using (var dlg = new FrmChangePassword())
            {
                dlg.Show();
                Find<Control>(dlg, "edtPwd").Text = "nope";
                Find<Button>(dlg, "btnOK").PerformClick();
                // The dialog compares edtPwd with the session password, so a wrong one is refused
                // with a message and the dialog stays open.
                Assert.Equal("原密码错误", messages.Last());
                Find<Control>(dlg, "edtPwd").Text = "demo123";
                Find<Control>(dlg, "edtNewPwd").Text = "demo456";
                Find<Control>(dlg, "edtConfirnPwd").Text = "demo456";
                Find<Button>(dlg, "btnOK").PerformClick();
                // A right old password with a matching new one closes the dialog with OK.
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
            try
            {
                // the session's next call is authorized with the new password
                string xml;
                Exception ex;
                // A server call succeeds on the current session after the change.
                Assert.True(CydaRo.Win.Solvenix.DataService.Helper.RemoteHelper.ConfigGetVersion(out xml, out ex), ex?.Message);
                // The server now refuses the old password and accepts the new one.
                Assert.False(SignIn("demo123"));
                Assert.True(SignIn("demo456"));
            }
            finally
            {
                // the stand-in keeps the change: put the old password back for the other tests
                // (also when a step above failed and left the session at the old one)
                AppStatic.Password = "demo456";
                using (var dlg = new FrmChangePassword())
                {
                    dlg.Show();
                    Find<Control>(dlg, "edtPwd").Text = "demo456";
                    Find<Control>(dlg, "edtNewPwd").Text = "demo123";
                    Find<Control>(dlg, "edtConfirnPwd").Text = "demo123";
                    Find<Button>(dlg, "btnOK").PerformClick();
                }
            }
            // The server is back on the old password, so the other tests can sign in.
            Assert.True(SignIn("demo123"));
        }

        [Fact]
        public void UninstallChecksItsFieldsThenShowsTheRefusalAndRemovesNothing()
        {
            Assert.True(SignIn());
            // no registration exists behind the licence check: the SN box is compared with this one
            AppStatic.SN = "TEST-SN";
            using (var dlg = new FrmUninstall())
            {
                dlg.Show();
                // The three clicks: empty user, then empty password, then complete fields. The
                // complete click brings the confirmation, which the recorder answers OK, and then
                // the refusal.
                Find<Button>(dlg, "btnOK").PerformClick();
                Find<Control>(dlg, "edtUserCode").Text = "demo";
                Find<Button>(dlg, "btnOK").PerformClick();
                Find<Control>(dlg, "edtPassword").Text = "demo123";
                Find<Control>(dlg, "edtSN").Text = "TEST-SN";
                Find<Button>(dlg, "btnOK").PerformClick();
                // The refusal leaves the dialog without an OK result.
                Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
            }
            Assert.Equal(new[] { "用户名不许为空", "密码不许为空", "是否注销本系统，注销后本系统将无法继续使用，需重新验证用户后才可使用", "注销系统错误，请联系示例公司客服" }, messages);
            DataTable news;
            // The local news is still there, so the refused uninstall deleted nothing.
            Assert.True(HomeDataStore.GetNews(out news));
            Assert.NotEmpty(news.Rows);
        }

        [Fact]
        public void HelpScreenShowsTheHelpPage()
        {
            Assert.True(SignIn());
            using (var form = new Form())
            {
                // HandleCreator builds the help screen control. It is hosted in a plain form so
                // that no FrmMain is needed.
                var help = HandleCreator.CreateControl(EnumCommand.Help);
                help.Dock = DockStyle.Fill;
                form.Controls.Add(help);
                form.Show();
                var box = help.Controls.OfType<TextBox>().Single();
                // The help text loads asynchronously, so the test waits until it starts with 帮助：.
                Pump(10000, () => box.Text.StartsWith("帮助："));
                Assert.Equal("帮助：登录后在左侧选择分类，双击指标取数。", box.Text);
            }
        }
    }
}
