/*
 * Drives the Excel add-in through xUnit tests. Each constructor records prompts instead of showing
 * them, points the local database at a new temp file, marks the user signed out, opens a workbook,
 * starts the add-in on that Excel instance and raises the ribbon's Load. Tests then click ribbon
 * buttons and check the recorded messages, the ribbon label, the single FrmMain and the active
 * sheet's cells. Dialogs opened by a click are answered by a timer armed before it, and queued UI
 * work runs by pumping the message loop. Dispose closes every FrmMain, quits Excel and restores
 * the prompt, the database path and the config file text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CydaRo.BR.DataAccess;
using CydaRo.Utils;
using CydaRo.Win.Controls;
using CydaRo.Win.Solvenix.DataService.Model;
using CydaRo.Win.Solvenix.ExcelAddIn;
using CydaRo.Win.Solvenix.UIService;
using CydaRo.Win.Solvenix.UIService.Forms;
using CydaRo.Win.Solvenix.UIService.UserControls;
using DevExpress.XtraPivotGrid;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace CydaRo.Tests
{
    /// <summary>
    /// The Excel add-in as Excel hosts it, here over the Office stand-in: a workbook, the add-in's
    /// start, the ribbon's Load, then the user's clicks on its buttons.
    /// </summary>
    public class AddInTests : IDisposable
    {
        /// <summary>
        /// Collects, in order, every text that DXMessage.Prompt receives during one test, so tests
        /// can assert the exact count and wording of what the user would have seen.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// Captured at field initialisation, which runs before the constructor body replaces
        /// DXMessage.Prompt, so Dispose can put the original delegate back.
        /// </summary>
        private readonly Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> prompt = DXMessage.Prompt;
        /// <summary>
        /// Config text as it was before any sign-in wrote to it; Dispose writes this exact text
        /// back.
        /// </summary>
        private readonly string config = File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
        private readonly Excel.Application excel = new Excel.Application();
        private readonly SolvenixRibbon ribbon;

        public AddInTests()
        {
            // Every prompt is recorded and answered OK without opening a window, so no message box
            // can block a test.
            DXMessage.Prompt = (text, caption, buttons, icon) => { messages.Add(text); return DialogResult.OK; };
            // A new GUID ("N" gives 32 hex digits, no dashes) per test, so each test syncs into
            // its own empty database file.
            CommandManager.DataFile = Path.Combine(Path.GetTempPath(), "addin-" + Guid.NewGuid().ToString("N") + ".db");
            // a new Excel: nobody has signed in yet
            AppStatic.IsLogon = false;
            // The workbook is added before the add-in starts, so ActiveSheet exists for the
            // refresh tests.
            excel.Workbooks.Add();
            // Start is given this Excel instance; the logon test checks that AppStatic.ExcelApp is
            // this same object.
            ribbon = ThisAddIn.Start(excel).Ribbon;
            // Load is raised after Start, the order Excel uses, before any button is clicked.
            ribbon.PerformLoad();
        }

        public void Dispose()
        {
            // ToList copies the open forms first, because closing a form removes it from
            // Application.OpenForms while it is being enumerated.
            foreach (var form in Application.OpenForms.OfType<FrmMain>().ToList())
                form.Close();
            excel.Quit();
            CommandManager.DataFile = null;
            DXMessage.Prompt = prompt;
            File.WriteAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, config);
        }

        /// <summary>
        /// Runs Application.DoEvents in rounds with 20 ms sleeps until ms milliseconds have passed,
        /// so timers, queued loads and control events run on the test thread; Pump(800) allows
        /// about 40 rounds.
        /// </summary>
        private static void Pump(int ms)
        {
            for (var end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(20))
                Application.DoEvents();
        }

        /// <summary>
        /// Searches every descendant (the true argument) for controls with that name and takes the
        /// first of type T; First throws when none matches, which fails the test.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().First();
        }

        /// <summary>
        /// Reads a non-public instance field by reflection; GetField looks only at fields of the
        /// object's runtime type, so private fields of a base class are not found.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Acts as the user on a dialog of type T once it shows (the click that opens it waits for it).</summary>
        private static void WhenShown<T>(Action<T> act) where T : Form
        {
            // A WinForms timer ticks on the UI thread, so its handler keeps running inside the
            // modal loop of the dialog that the click opens.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only a visible form of type T counts; until one shows, the tick returns and
                // tries again 100 ms later.
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                // The timer is disposed before act runs, so act runs once even if the dialog is
                // still open on a later tick.
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        /// <summary>Behind the licence check, as the App's tries: local start-up, then sign-in through FrmLogon</summary>
        private void SignIn()
        {
            // SysInit runs first, as at program start, because the sign-in relies on it.
            Assert.True(SysStatic.SysInit());
            // keep is false, so no credentials are saved; on failure the recorded prompts become
            // the assert message.
            Assert.True(AppStartTests.SignIn("demo123", false), string.Join("\n", messages));
        }

        /// <summary>
        /// Signs in, clicks the ribbon button chosen by pick, pumps 800 ms so the main window can
        /// open, then requires exactly one FrmMain.
        /// </summary>
        private FrmMain OpenCategory(RibbonButtonPick pick)
        {
            SignIn();
            pick(ribbon).PerformClick();
            Pump(800);
            return Assert.Single(Application.OpenForms.OfType<FrmMain>());
        }

        private delegate Microsoft.Office.Tools.Ribbon.RibbonButton RibbonButtonPick(SolvenixRibbon r);

        /// <summary>
        /// Reads the cell's Text property, the value as Excel displays it, so a cleared cell reads
        /// as an empty string.
        /// </summary>
        private static string Text(Excel.Worksheet sheet, int row, int column)
        {
            return (string)sheet.Cells[row, column].Text;
        }

        [Fact]
        public void LogonButtonAsksActivationWhichTheServerRefuses()
        {
            // The add-in keeps the Excel instance it was started with.
            Assert.Same(excel, AppStatic.ExcelApp);
            WhenShown<FrmCheckAccount>(check =>
            {
                Find<Control>(check, "edtUserCode").Text = "demo";
                Find<Control>(check, "edtPassword").Text = "demo123";
                Find<Control>(check, "edtSN").Text = "ABCD-1234";
                Find<Button>(check, "btnOK").PerformClick();
                // Closing after the refused OK ends the dialog's modal loop, so the ribbon click
                // below can return.
                check.Close();
            });
            ribbon.登陆状态.PerformClick();
            // Assert.Single makes the server's refusal the only prompt of the whole flow.
            Assert.Contains("注册码", Assert.Single(messages));
            Assert.True(string.IsNullOrWhiteSpace(AppStatic.SN));
            Assert.False(AppStatic.IsLogon);
            Assert.True(ribbon.登陆状态.Enabled);
            // After the refusal the button stays usable and keeps its signed-out label.
            Assert.Equal("未登录\n", ribbon.登陆状态.Label);
        }

        [Fact]
        public void CategoryButtonOpensMainWindowOnThatCategorysDataScreen()
        {
            var main = OpenCategory(r => r.钢铁行业);
            Assert.True(main.Visible);
            // The category button opens FrmMain on the Data screen for that category's key.
            var data = Assert.IsType<DataUserControl>(main.ActiveUI);
            Assert.Equal("001", main.CommandKey);
            var tree = Find<DevExpress.XtraTreeList.TreeList>(data, "treeData");
            // The first root of the category tree shows the first catalogue entry synced for key
            // 001.
            Assert.Equal("普碳钢", tree.Nodes[0].GetValue(tree.Columns[0]));

            // the next category turns the same screen to its own tree
            ribbon.国内宏观.PerformClick();
            Pump(300);
            // The same DataUserControl instance is reused; only its key and tree change.
            Assert.Same(data, main.ActiveUI);
            Assert.Equal("003", main.CommandKey);
            Assert.Equal("工业生产", Assert.Single(tree.Nodes).GetValue(tree.Columns[0]));
        }

        [Fact]
        public void RefreshWritesNewestValuesUnderTheExportedRows()
        {
            var main = OpenCategory(r => r.钢铁行业);
            var data = (DataUserControl)main.ActiveUI;
            // Adds two indices to the export list; any prompt here means a code was refused.
            data.AddExpList(new[] { "001001001", "001001002" });
            Assert.True(messages.Count == 0, string.Join("\n", messages));
            Find<Button>(data, "btnGetData").PerformClick();
            Pump(300);
            // the Data screen's export into the active sheet at column A (ExcelHelper), with the
            // export dialog's default titles (时间区间 last, blank after a first fetch)
            var sheet = (Excel.Worksheet)excel.ActiveSheet;
            // Runs the same export as the Data screen by calling ExcelHelper.Export with the
            // screen's private grid list, pivot grid, date field and name field, read by
            // reflection, starting at column 1.
            ExcelHelper.Export(Field<DevExpress.XtraGrid.GridControl>(data, "gridExp").DataSource as List<ExpEntity>,
                new List<string> { "指标名称", "频率", "单位", "时间区间", "来源" }, 1, sheet, Field<PivotGridControl>(data, "gridData"),
                Field<PivotGridField>(data, "gf_ExpDate"), Field<PivotGridField>(data, "gf_ExpName"), null);
            // Row 6 of column A holds the last title label, so exported data begins at row 7.
            Assert.Equal("时间区间", Text(sheet, 6, 1));
            // Walks down column A from row 7 until the first empty cell; last ends on the last
            // exported row.
            var last = 7;
            while (Text(sheet, last + 1, 1) != "")
                last++;
            // Requires at least three data rows (7 to 9 and more), so blanking the last two still
            // leaves older rows.
            Assert.True(last > 9, "exported rows: " + last);
            // Reads columns A to C of the two newest rows, row by row; position k holds column k %
            // 3 + 1, so k = 0 and k = 3 are dates.
            Func<string[]> newestRows = () => new[] { last - 1, last }.SelectMany(row => new[] { 1, 2, 3 }.Select(column => Text(sheet, row, column))).ToArray();
            var newest = newestRows();
            // a sheet exported two periods ago: its two newest rows are not there yet
            foreach (var column in new[] { 1, 2, 3 })
                sheet.Cells[last - 1, column] = sheet.Cells[last, column] = null;

            ribbon.刷新数据.PerformClick();
            // both index columns are rewritten
            var now = newestRows();
            // Dates are compared as text and the two index columns as parsed decimals, so the
            // refresh must restore the same numbers even if their display format differs.
            for (var k = 0; k < newest.Length; k++)
                if (k % 3 == 0)
                    Assert.Equal(newest[k], now[k]);
                else
                    Assert.Equal(decimal.Parse(newest[k]), decimal.Parse(now[k]));
            // The refresh writes no row below the last exported one.
            Assert.Equal("", Text(sheet, last + 1, 1));
            Assert.Empty(messages);
        }

        [Fact]
        public void RefreshWithoutADateUnderTheDateMarkerShowsItsMessage()
        {
            // Without the export's marker comments, a date in column A is ignored: no prompt and
            // nothing written below it.
            SignIn();
            var sheet = (Excel.Worksheet)excel.ActiveSheet;
            sheet.Cells[2, 1] = "2024-01-05";
            ribbon.刷新数据.PerformClick();
            Assert.Empty(messages);
            Assert.Equal("", Text(sheet, 3, 1));

            // the export's markers (title, index code, date) with no exported row under the date marker
            sheet.Cells[1, 1].AddComment("标题");
            sheet.Cells[1, 2].AddComment("001005001");
            sheet.Cells[2, 2] = "铁矿石 62%澳粉 青岛港";
            // Clearing A2 leaves no date under the date marker, which triggers the refresh's error
            // prompt.
            sheet.Cells[2, 1] = null;
            sheet.Cells[3, 1].AddComment("日期");
            ribbon.刷新数据.PerformClick();
            Assert.Equal("日期格式错误", Assert.Single(messages));
            // Nothing is written under the index column after the error.
            Assert.Equal("", Text(sheet, 4, 2));
        }
    }
}
