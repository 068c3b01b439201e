/*
 * Drives the WinForms Data screen end to end through xUnit: each fact signs in with FrmLogon,
 * opens FrmMain, picks a top-menu category and then works the DataUserControl through its private
 * fields and handlers, found by reflection. Modal dialogs are answered by handlers queued on
 * Application.Idle before the click that opens them, since that click blocks until the dialog
 * closes. Every message box is captured into a list instead of shown, so a test can assert on its
 * text. One temporary database file and the name of the signed-in user are static, so facts in the
 * class share one sign-in until a user change or a reset forces a new one. Expected numbers are
 * recomputed from the monthly and daily series formulas and then compared with the pivot grid, the
 * chart and the index entities.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CydaRo.BR.DataAccess;
using CydaRo.Win.Controls;
using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Solvenix.DataService.Model;
using CydaRo.Win.Solvenix.UIService;
using CydaRo.Win.Solvenix.UIService.Forms;
using CydaRo.Win.Solvenix.UIService.UserControls;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace CydaRo.Tests
{
    /// <summary>
    /// The Data screen as FrmMain opens it after a sign-in through FrmLogon: the index tree, the index
    /// list and its dialogs, the fetch from the stand-in into the pivot grid and the chart, and the
    /// calculations on an index. Expected values follow the stand-in's series formula
    /// (stubs/DataCenter: value n = base + step*n + amplitude*sin(2πn/period), two decimals).
    /// </summary>
    public class DataScreenTests : IDisposable
    {
        /// <summary>
        /// Texts of every message box raised during the fact, in order; filled by the replaced
        /// DXMessage.Prompt and joined into assertion messages.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// The prompt in place before the fact, put back in Dispose so the replacement does not
        /// leak past this instance.
        /// </summary>
        private readonly Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> prompt = DXMessage.Prompt;
        /// <summary>
        /// Read at construction, before the fact can change the application config file, and
        /// written back in Dispose.
        /// </summary>
        private readonly string config = File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
        private FrmMain main;
        // one local database and sign-in for the class (each sign-in syncs everything from the stand-in)
        private static readonly string DbFile = Path.Combine(Path.GetTempPath(), "data-" + Guid.NewGuid().ToString("N") + ".db");
        /// <summary>
        /// Static so it survives across instances: xUnit builds a new instance per fact, and this
        /// lets Open skip FrmLogon when the same user is already signed in.
        /// </summary>
        private static string signedIn;

        public DataScreenTests()
        {
            // Every prompt is recorded and answered OK, so no message box can block the UI thread
            // during a fact.
            DXMessage.Prompt = (text, caption, buttons, icon) => { messages.Add(text); return DialogResult.OK; };
            // A data file other than this class's means another database is in use, so the cached
            // sign-in no longer applies and the next Open signs in again.
            if (CommandManager.DataFile != DbFile) signedIn = null;
            CommandManager.DataFile = DbFile;
            // Initialisation must report success against the chosen data file before any screen is
            // opened.
            Assert.True(SysStatic.SysInit());
        }

        public void Dispose()
        {
            // main is only set by Open, so facts that never open the screen leave it null.
            if (main != null) main.Dispose();
            DXMessage.Prompt = prompt;
            File.WriteAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, config);
        }

        #region 辅助
        /// <summary>
        /// Runs the message loop for roughly ms milliseconds, calling DoEvents every 20 ms, so
        /// queued painting, timers and asynchronous loads can finish; e.g. 100 ms gives about five
        /// passes.
        /// </summary>
        private static void Pump(int ms)
        {
            for (var end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(20))
                Application.DoEvents();
        }

        /// <summary>
        /// Searches the whole control tree below parent; First throws when no control of that name
        /// and type exists, which fails the fact.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().First();
        }

        /// <summary>
        /// Invokes a public or private instance method by name, so event handlers can be called
        /// without raising the real UI event.
        /// </summary>
        private static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// Reads only non-public instance fields, which is where the designer keeps the screen's
        /// controls and menu items.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static void Click(object item)
        {
            // Bar items expose PerformClick; any other control gets its protected OnClick invoked,
            // which raises Click even when the control is not a Button.
            if (item is DevExpress.XtraBars.BarItem) ((DevExpress.XtraBars.BarItem)item).PerformClick();
            else typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Answers the next modal dialog of type T once it shows (fills it and presses a button).
        /// </summary>
        private static void Answer<T>(Action<T> act) where T : Form
        {
            // Declared first and then assigned so the lambda can unsubscribe itself by reference.
            EventHandler h = null;
            h = (s, e) =>
            {
                // A modal dialog runs its own message loop, which raises Idle; the first visible
                // form of type T is the one being waited for.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // Removed before act runs, so the action runs once only, and any Answer registered
                // inside act waits for the next dialog instead of this one.
                Application.Idle -= h;
                act(f);
            };
            Application.Idle += h;
        }

        private static void OK(Form f)
        {
            // Every dialog here is closed through a control named btnOK; Find throws if the form
            // has none.
            Click(Find<Control>(f, "btnOK"));
        }

        /// <summary>
        /// Signs in through FrmLogon, opens FrmMain and clicks the top-menu category with the tag
        /// </summary>
        private DataUserControl Open(string user, string password, string tag)
        {
            // Signing in again syncs everything from the data service, so it is skipped while the
            // same user is cached.
            if (signedIn != user)
            using (var logon = new FrmLogon())
            {
                logon.Show();
                Pump(100);
                Find<Control>(logon, "edtUserCode").Text = user;
                Find<Control>(logon, "edtPassword").Text = password;
                Find<Button>(logon, "btnOK").PerformClick();
                // IsLogon stays false on a failed sign-in; the captured messages show why.
                Assert.True(logon.IsLogon, string.Join("\n", messages));
                signedIn = user;
            }
            main = new FrmMain();
            main.Show();
            // Gives FrmMain time to build its top menu before a category is clicked.
            Pump(500);
            Click(main.TopMenu.FindButton(tag));
            var uc = Assert.IsType<DataUserControl>(main.ActiveUI);
            // The tree fills asynchronously; this polls up to 50 times at 100 ms, about five
            // seconds, before the next assertion fails on an empty tree.
            for (int i = 0; i < 50 && Field<DevExpress.XtraTreeList.TreeList>(uc, "treeData").Nodes.Count == 0; i++)
                Pump(100);
            Assert.True(Field<DevExpress.XtraTreeList.TreeList>(uc, "treeData").Nodes.Count > 0, string.Join("\n", messages));
            // every fetch in these tests reads the whole series unless a test sets the dates
            DataConfig.DateOption.Option = ExpDateOption.EnumOption.All;
            DataConfig.DateOption.StartDate = DateTime.MinValue;
            DataConfig.DateOption.EndDate = DateTime.MaxValue;
            return uc;
        }

        private static List<ExpEntity> Exps(DataUserControl uc)
        {
            // The list grid has no data source until the first index is added, so null becomes an
            // empty list and callers can count or index without a check.
            return (List<ExpEntity>)Field<DevExpress.XtraGrid.GridControl>(uc, "gridExp").DataSource ?? new List<ExpEntity>();
        }

        private static void Focus(DataUserControl uc, int row)
        {
            // The context-menu calculations act on the focused row, so facts set it before each
            // one.
            Field<DevExpress.XtraGrid.Views.Grid.GridView>(uc, "viewExp").FocusedRowHandle = row;
        }

        /// <summary>
        /// Puts indices into the list through the tree: finds each leaf by code, selects it and double-clicks
        /// </summary>
        private static void AddFromTree(DataUserControl uc, params string[] codes)
        {
            var tree = Field<DevExpress.XtraTreeList.TreeList>(uc, "treeData");
            foreach (string code in codes)
            {
                // Cleared so each double-click adds only the one node just selected.
                tree.Selection.Clear();
                tree.Selection.Add(Leaf(tree.Nodes, code));
                // Calls the handler directly with the tree as sender, the same path as a user's
                // double-click on a selected leaf.
                Call(uc, "OnDataTree_DoubleClick", tree, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Walks down by code prefix: each level's Tag is a prefix of the leaf code, e.g. 001001001
        /// descends through the node whose Tag starts it; the node is expanded first so its
        /// children exist. Returns null when no node matches.
        /// </summary>
        private static TreeListNode Leaf(TreeListNodes nodes, string code)
        {
            foreach (TreeListNode n in nodes)
            {
                if ((string)n.Tag == code) return n;
                // Only the first node whose tag prefixes the code is followed; the search does not
                // go back up to try its siblings.
                if (code.StartsWith((string)n.Tag))
                {
                    n.Expanded = true;
                    return Leaf(n.Nodes, code);
                }
            }
            return null;
        }

        /// <summary>
        /// The pivot grid as a table: date -> values of the index columns in order
        /// </summary>
        private static Dictionary<DateTime, decimal?[]> Pivot(DataUserControl uc)
        {
            var grid = Field<PivotGridControl>(uc, "gridData");
            var date = Field<PivotGridField>(uc, "gf_ExpDate");
            var table = new Dictionary<DateTime, decimal?[]>();
            // One entry per pivot row; a later row with the same date would overwrite an earlier
            // one.
            for (int r = 0; r < grid.Cells.RowCount; r++)
            {
                var row = new decimal?[grid.Cells.ColumnCount];
                for (int c = 0; c < row.Length; c++)
                    row[c] = (decimal?)grid.Cells.GetCellInfo(c, r).Value;
                // The date is taken from the row's first cell through the date field, so the key
                // is the row header rather than a cell value.
                table[(DateTime)grid.Cells.GetCellInfo(0, r).GetFieldValue(date)] = row;
            }
            return table;
        }

        private static decimal Value(DataUserControl uc, int index, DateTime date)
        {
            // Single throws when the named series lacks that date or holds it twice, so a missing
            // value fails the fact.
            return Chart(uc, Exps(uc)[index].ExpName).Single(p => p.ExpDate == date).Value;
        }

        private static List<ExpData> Chart(DataUserControl uc, string name)
        {
            var chart = Field<DevExpress.XtraCharts.ChartControl>(uc, "chartData");
            // The chart holds every index's points in one list; filtering by name and sorting by
            // date gives one series in time order.
            return ((List<ExpData>)chart.DataSource).Where(x => x.ExpName == name).OrderBy(x => x.ExpDate).ToList();
        }

        /// <summary>
        /// 重点钢厂 粗钢日产 (001015001), monthly from 2023-01-31: month-end n has 200 + 0.2n + 12 sin(2πn/12)
        /// </summary>
        private static decimal Monthly(DateTime monthEnd)
        {
            // Months counted from January 2023; e.g. 2024-04-30 gives n = 15, sin(2π·15/12) = 1,
            // so 200 + 3 + 12 = 215.00.
            int n = (monthEnd.Year - 2023) * 12 + monthEnd.Month - 1;
            // Rounding away from zero to two places matches the series the screen receives, so the
            // values can be compared exactly.
            return Math.Round(200m + 0.2m * n + 12m * (decimal)Math.Sin(2 * Math.PI * n / 12), 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// The month-ends of 001015001 from the bound up to today
        /// </summary>
        private static List<DateTime> MonthEnds(DateTime bound)
        {
            // 120 months cover 2023 to 2032; the filter keeps only those within the bound and not
            // after today.
            return Enumerable.Range(0, 120).Select(i => MonthEnd(2023 + i / 12, i % 12 + 1)).Where(m => m >= bound && m <= DateTime.Today).ToList();
        }

        private static DateTime MonthEnd(int year, int month)
        {
            // The last day of the month: (2024, 2) gives 2024-03-01 less one day, 2024-02-29.
            return new DateTime(year, month, 1).AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// 螺纹钢 HRB400 20mm 上海 (001001001), every workday from 2023-01-02: 3800 + 0.5n + 300 sin(2πn/250)
        /// </summary>
        private static Dictionary<DateTime, decimal> Daily()
        {
            var list = new Dictionary<DateTime, decimal>();
            // 2023-01-02 is a Monday, so n counts workdays from zero.
            DateTime d = new DateTime(2023, 1, 2);
            // From Friday the next date jumps three days to Monday, otherwise one, so weekends are
            // never keys and n only advances on workdays.
            for (int n = 0; d <= DateTime.Today; n++, d = d.AddDays(d.DayOfWeek == DayOfWeek.Friday ? 3 : 1))
                list[d] = Math.Round(3800m + 0.5m * n + 300m * (decimal)Math.Sin(2 * Math.PI * n / 250), 2, MidpointRounding.AwayFromZero);
            return list;
        }

        private DataUserControl Fetched(params string[] codes)
        {
            // Every fact that fetches signs in as demo and opens category 001.
            DataUserControl uc = Open("demo", "demo123", "001");
            AddFromTree(uc, codes);
            Click(Field<Control>(uc, "btnGetData"));
            return uc;
        }
        #endregion

        [Fact]
        public void CategoryTreeLoadsExpandsAndFocusKeyMoves()
        {
            DataUserControl uc = Open("demo", "demo123", "001");
            var tree = Field<DevExpress.XtraTreeList.TreeList>(uc, "treeData");
            // Top-level nodes are compared by their display column, in tree order.
            Assert.Equal(new[] { "普碳钢", "不锈钢", "铁矿石", "指数", "钢厂", "煤焦" }, tree.Nodes.Cast<TreeListNode>().Select(n => (string)n.GetValue("ExpSortName")).ToArray());
            Assert.All(tree.Nodes.Cast<TreeListNode>(), n => Assert.True(n.HasChildren));
            TreeListNode steel = tree.Nodes[0];
            steel.Expanded = true;
            // Children are matched by Tag, which holds the full index code; they are leaves,
            // checked next.
            Assert.Equal(new[] { "001001001", "001001002", "001001003" }, steel.Nodes.Cast<TreeListNode>().Select(n => (string)n.Tag).ToArray());
            Assert.All(steel.Nodes.Cast<TreeListNode>(), n => Assert.False(n.HasChildren));

            // another category of the top menu: the same screen reloads its tree at the new key
            Click(main.TopMenu.FindButton("003"));
            Pump(100);
            Assert.Same(uc, main.ActiveUI);
            Assert.Equal("工业生产", Field<DevExpress.XtraTreeList.TreeList>(uc, "treeData").Nodes.Cast<TreeListNode>().Single().GetValue("ExpSortName"));
        }

        [Fact]
        public void IndicesAreAddedByDoubleClickDragAndMenuThenSelectedAllAndDeleted()
        {
            DataUserControl uc = Open("demo", "demo123", "001");
            AddFromTree(uc, "001001001");
            var tree = Field<DevExpress.XtraTreeList.TreeList>(uc, "treeData");
            // drag from the tree onto the list
            tree.Selection.Clear();
            TreeListNode node = Leaf(tree.Nodes, "001005001");
            tree.Selection.Add(node);
            // The data format is the tree node's type name, which is the format DragEnter checks
            // before it allows the drop.
            var drag = new DragEventArgs(new DataObject("DevExpress.XtraTreeList.Nodes.TreeListNode", node), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            Call(uc, "gridExponent_DragEnter", null, drag);
            // DragEnter has to set Copy; DragDrop then adds the dragged node's index.
            Assert.Equal(DragDropEffects.Copy, drag.Effect);
            Call(uc, "gridExponent_DragDrop", null, drag);
            // the tree's popup 添加指标; a code already listed is not added twice
            tree.Selection.Clear();
            tree.Selection.Add(Leaf(tree.Nodes, "001015001"));
            tree.Selection.Add(Leaf(tree.Nodes, "001001001"));
            Click(Field<object>(uc, "itemAddExp"));
            // The order shows the double-click, the drag and then the popup adding in turn, and
            // 001001001, selected again, appears once only.
            Assert.Equal(new[] { "001001001", "001005001", "001015001" }, Exps(uc).Select(x => x.ExpCode).ToArray());

            // Cleared first so that only the select-all item can turn every row on.
            Exps(uc).ForEach(x => x.Selected = false);
            Click(Field<object>(uc, "itemPopSelectAll"));
            Assert.All(Exps(uc), x => Assert.True(x.Selected));
            // Index 1 is left unselected, so deleting the selected rows leaves exactly that index.
            Exps(uc)[1].Selected = false;
            Click(Field<Control>(uc, "btnDelExponent"));
            Assert.Equal("001005001", Exps(uc).Single().ExpCode);
        }

        [Fact]
        public void FetchBringsTheSeriesIntoPivotAndChart()
        {
            DataUserControl uc = Fetched("001015001");
            var pivot = Pivot(uc);
            // DateTime.MinValue as the bound keeps every month-end from January 2023 up to today.
            var ends = MonthEnds(DateTime.MinValue);
            DateTime last = ends.Last();
            Assert.Equal(ends.Count, pivot.Count);
            // First point: n = 0, so sin is 0 and the value is exactly 200.00.
            Assert.Equal(Monthly(new DateTime(2023, 1, 31)), pivot[new DateTime(2023, 1, 31)][0]);
            Assert.Equal(Monthly(last), pivot[last][0]);
            var points = Chart(uc, Exps(uc)[0].ExpName);
            Assert.Equal(pivot.Count, points.Count);
            // n = 15, so the chart shows 215.00 at 2024-04-30.
            Assert.Equal(Monthly(new DateTime(2024, 4, 30)), points.Single(p => p.ExpDate == new DateTime(2024, 4, 30)).Value);
        }

        [Fact]
        public void FindExponentSearchesAddsAndMovesToTheCategory()
        {
            DataUserControl uc = Open("demo", "demo123", "003");
            // Registered before the search opens the dialog, because that call blocks until the
            // dialog closes.
            Answer<FrmFindExponent>(f =>
            {
                var source = Find<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "edtSource");
                Assert.Contains("市场调研", source.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().Select(i => (string)i.Value));
                source.EditValue = "市场调研";
                // Unchecking this category leaves one row, 001001001, for the source and text
                // given.
                Find<CheckEdit>(f, "edtSort003").Checked = false;
                Find<Control>(f, "edtNoTxt").Text = "全国";
                Click(Find<Control>(f, "btnFind"));
                var table = (DataTable)Find<DevExpress.XtraGrid.GridControl>(f, "gridExp").DataSource;
                Assert.Equal(new[] { "001001001" }, table.Rows.Cast<DataRow>().Select(r => (string)r["ExpCode"]).ToArray());
                // a double-click with the Data screen set: the top menu moves to the index's category
                Call(f, "viewExp_DoubleClick", null, EventArgs.Empty);
                // The double-click moves FrmMain from category 003 to 001 and selects the index in
                // the tree while the dialog stays open.
                Assert.Equal("001", main.CommandKey);
                Assert.Equal("001001001", (string)Field<DevExpress.XtraTreeList.TreeList>(uc, "treeData").Selection.Single().Tag);
                // btnAdd closes the dialog, and 001001001 reaches the list, as asserted after the
                // search call returns.
                Click(Find<Control>(f, "btnAdd"));
            });
            Find<Control>(uc, "edtFindText").Text = "螺纹钢";
            Call(uc, "btnFind_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "001001001" }, Exps(uc).Select(x => x.ExpCode).ToArray());
            // Back on the screen, the tree shows category 001, whose first node is checked here.
            Assert.Equal("普碳钢", (string)Field<DevExpress.XtraTreeList.TreeList>(uc, "treeData").Nodes[0].GetValue("ExpSortName"));
        }

        [Fact]
        public void TemplatesAreSavedEditedAppliedAndDeleted()
        {
            DataUserControl uc = Open("demo", "demo123", "001");
            AddFromTree(uc, "001015001");
            // 个性设置: new template with two indices picked in FrmAddTemplet, then 增添 to the list
            Answer<FrmTempletList>(list =>
            {
                Answer<FrmTempletEdit>(edit =>
                {
                    Find<Control>(edit, "edtTmpName").Text = "常用";
                    Answer<FrmAddTemplet>(add =>
                    {
                        var t = (DataTable)Find<DevExpress.XtraGrid.GridControl>(add, "gridExp").DataSource;
                        foreach (DataRow r in t.Rows)
                            r["SelectItem"] = (string)r["ExpCode"] == "001005001" || (string)r["ExpCode"] == "003001001";
                        OK(add);
                    });
                    // Opens FrmAddTemplet, answered above, and then FrmTempletEdit is confirmed.
                    Call(edit, "OnAddClick", null, EventArgs.Empty);
                    OK(edit);
                });
                Click(Find<Control>(list, "btnNew"));
                var rows = ((DataTable)Find<DevExpress.XtraGrid.GridControl>(list, "gridTemplet").DataSource).Rows;
                // Exactly one template must exist; the captured messages show why it was not
                // saved.
                Assert.True(rows.Count == 1, string.Join("\n", messages));
                Assert.Equal("常用", (string)rows[0]["TmpName"]);
                Click(Find<Control>(list, "btnAddToList"));
            });
            Click(Field<Control>(uc, "btnCustomOption"));
            // Adding a template appends its two indices after the index already in the list.
            Assert.Equal(new[] { "001015001", "001005001", "003001001" }, Exps(uc).Select(x => x.ExpCode).ToArray());

            // edit: the first index goes, then 应用 replaces the list; then delete the template
            Answer<FrmTempletList>(list =>
            {
                Answer<FrmTempletEdit>(edit =>
                {
                    // Row 0 is 001005001, so removing it leaves only 003001001 in the template.
                    Field<DevExpress.XtraGrid.Views.Grid.GridView>(edit, "viewExp").FocusedRowHandle = 0;
                    Call(edit, "OnDelSelectClick", null, EventArgs.Empty);
                    OK(edit);
                });
                Click(Find<Control>(list, "btnEdit"));
                // This replaces the whole list with the template, so 001015001 goes too.
                Click(Find<Control>(list, "btnReplaceList"));
            });
            Click(Field<Control>(uc, "btnCustomOption"));
            Assert.Equal(new[] { "003001001" }, Exps(uc).Select(x => x.ExpCode).ToArray());
            DataTable left;
            Exception ex;
            Answer<FrmTempletList>(list =>
            {
                Click(Find<Control>(list, "btnDelete"));
                Click(Find<Control>(list, "btnClose"));
            });
            Click(Field<Control>(uc, "btnCustomOption"));
            // Read straight from the store, not the dialog, to show the deletion reached the local
            // database.
            Assert.True(ExpDataStore.QueryTmpList(out left, out ex));
            Assert.Empty(left.Rows);
        }

        [Fact]
        public void CalendarSectionIsSavedAndUsedByTheNextFetch()
        {
            DataUserControl uc = Fetched("001015001");
            Answer<FrmCalendarSetting>(f =>
            {
                Find<CheckEdit>(f, "edtDefaultSetting").Checked = false;
                Find<CheckEdit>(f, "edtDateSection").Checked = true;
                // A section from 2024-01-01 to 2024-06-30 takes in the six month-ends January to
                // June 2024.
                Find<DateEdit>(f, "edtStartDate").DateTime = new DateTime(2024, 1, 1);
                Find<DateEdit>(f, "edtEndDate").DateTime = new DateTime(2024, 6, 30);
                OK(f);
            });
            Click(Field<Control>(uc, "btnDateOption"));
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, Pivot(uc).Keys.Select(d => d.Month).OrderBy(m => m).ToArray());
            // 2024-02-29 is n = 13: 200 + 2.6 + 12·0.5 = 208.60.
            Assert.Equal(Monthly(new DateTime(2024, 2, 29)), Pivot(uc)[new DateTime(2024, 2, 29)][0]);
            // kept in the local database: read back as the next start reads it
            DataConfig.LoadOption();
            Assert.Equal(ExpDateOption.EnumOption.Section, DataConfig.DateOption.Option);
            Assert.Equal(new DateTime(2024, 6, 30), DataConfig.DateOption.EndDate.Date);

            // 全部 again; observations: the last (newest) 3 values
            Answer<FrmCalendarSetting>(f =>
            {
                // Three observations keep the three newest month-ends, compared next with the end
                // of MonthEnds.
                Find<CheckEdit>(f, "edtObs").Checked = true;
                Find<SpinEdit>(f, "edtObsValue").Value = 3;
                Find<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "edtObsName").EditValue = "观察值";
                OK(f);
            });
            Click(Field<Control>(uc, "btnDateOption"));
            var ends = MonthEnds(DateTime.MinValue);
            Assert.Equal(ends.Skip(ends.Count - 3), Pivot(uc).Keys.OrderBy(d => d));
        }

        [Fact]
        public void RightsLimitMonthsAndTheDailyQueryCount()
        {
            // guest: category 001 with 36 months of data and 200 values a day
            DataUserControl uc = Open("guest", "guest123", "001");
            AddFromTree(uc, "001015001", "001001001");
            Click(Field<Control>(uc, "btnGetData"));
            var pivot = Pivot(uc);
            // The guest's rights allow 36 months, so no point may be older than today less 36
            // months.
            DateTime bound = DateTime.Today.AddMonths(-36);
            Assert.All(Chart(uc, Exps(uc)[0].ExpName), p => Assert.True(p.ExpDate >= bound));
            int months = MonthEnds(bound).Count;
            Assert.Equal(months, Chart(uc, Exps(uc)[0].ExpName).Count);
            // the daily index: the newest values up to what is left of the 200 the monthly one used
            Assert.Equal(200 - months, Chart(uc, Exps(uc)[1].ExpName).Count);
            var daily = Daily();
            // The daily index gets its newest values, so its last point is the latest workday's
            // value.
            Assert.Equal(daily[daily.Keys.Max()], Chart(uc, Exps(uc)[1].ExpName).Last().Value);
            // the count is spent: the next fetch brings nothing
            Click(Field<Control>(uc, "btnGetData"));
            Assert.Empty(Pivot(uc));
            // The guest's count is now spent, so the cached name is cleared and the next fact
            // signs in again as its own user.
            signedIn = null;
        }

        [Fact]
        public void FrequencyChangeDailyToMonthlyAverage()
        {
            DataUserControl uc = Fetched("001001001");
            Focus(uc, 0);
            Answer<FrmRateSetting>(f =>
            {
                // each caption stands left of its editor, ending against it, inside the form
                foreach (var caption in new Dictionary<string, string> { { "edtExpName", "指标项：" }, { "textEdit1", "原始频率：" }, { "edtRateName", "新频率：" } })
                {
                    var edit = Find<Control>(f, caption.Key);
                    var label = edit.Parent.Controls.OfType<Label>().Single(l => l.Text == caption.Value);
                    // The gap between label and editor must be 0 to 4 pixels: the label ends at or
                    // just before its editor.
                    Assert.InRange(edit.Left - label.Right, 0, 4);
                    // The label may not start left of its container or past the editor.
                    Assert.InRange(label.Left, 0, edit.Left);
                }
                Find<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "edtRateName").EditValue = "5";
                Find<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "edtDownRate").EditValue = "1";
                OK(f);
            });
            Click(Field<object>(uc, "itemRmRateSetting"));
            Click(Field<Control>(uc, "btnGetData"));
            // The converted index is added after the original at position 1, and its name carries
            // the month marker.
            ExpEntity month = Exps(uc)[1];
            Assert.Contains("【月】", month.ExpName);
            // Every workday value of March 2024 is averaged, so the month-end point should be that
            // mean.
            var march = Daily().Where(x => x.Key.Year == 2024 && x.Key.Month == 3).Select(x => x.Value).Average();
            // Both sides are rounded to six places before comparison.
            Assert.Equal(Math.Round(march, 6), Math.Round(Value(uc, 1, new DateTime(2024, 3, 31)), 6));
        }

        [Fact]
        public void ChangeShiftComputeAndConstantAddDerivedIndices()
        {
            DataUserControl uc = Fetched("001015001");
            // Put on the list directly, at index 1, so the calculation dialog can pick it as the
            // second operand.
            uc.AddExpList(new[] { "003001001" });
            Focus(uc, 0);
            // Each calculation acts on the focused row 0 and appends one derived index, so the
            // four calls make indices 2 to 5 in order.
            Answer<FrmChangeCompute>(f => { Find<CheckEdit>(f, "edtIsYear").Checked = false; OK(f); });   // 同比, 百分比变化
            Click(Field<object>(uc, "itemRmChangeCompute"));
            Focus(uc, 0);
            Answer<FrmRateBack>(f => { Find<RadioGroupEdit>(f, "radioGroupEdit1").SelectedIndex = 1; Find<SpinEdit>(f, "edtRange").Value = 2; OK(f); });
            Click(Field<object>(uc, "itemRmRateBack"));
            Focus(uc, 0);
            Answer<FrmRateCompute>(f => { Find<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "edtExp").EditValue = 1; OK(f); });   // 加 003001001
            Click(Field<object>(uc, "itemRmRateCompute"));
            Focus(uc, 0);
            Answer<FrmConstantCompute>(f => { Find<RadioGroupEdit>(f, "edtMode").EditValue = "2"; Find<Control>(f, "edtConstant").Text = "1.5"; OK(f); });
            Click(Field<object>(uc, "itemRmCSCompute"));
            Click(Field<Control>(uc, "btnGetData"));

            // Two fetched indices plus four derived ones.
            Assert.Equal(6, Exps(uc).Count);
            DateTime d = new DateTime(2024, 6, 30);
            // 2024-06-30 is n = 17 (209.40) and 2023-06-30 is n = 5 (207.00), so the ratio is
            // 209.40 / 207.00 × 100.
            Assert.Equal(Monthly(d) / Monthly(new DateTime(2023, 6, 30)) * 100, Value(uc, 2, d));
            // Shifted two periods back, June 2024 holds April 2024, 215.00.
            Assert.Equal(Monthly(new DateTime(2024, 4, 30)), Value(uc, 3, d));
            int n = 17;   // 003001001 (工业增加值 同比): month-end n = 5 + 0.01n + 1.5 sin(2πn/12)
            // Adding the second series at the same month-end: 209.40 + (5 + 0.17 + 1.5·0.5) =
            // 209.40 + 5.92 = 215.32.
            Assert.Equal(Monthly(d) + Math.Round(5m + 0.01m * n + 1.5m * (decimal)Math.Sin(2 * Math.PI * n / 12), 2, MidpointRounding.AwayFromZero), Value(uc, 4, d));
            // Constant mode 2 with 1.5 gives 209.40 × 1.5 = 314.10.
            Assert.Equal(Monthly(d) * 1.5m, Value(uc, 5, d));
        }

        [Fact]
        public void SumReplaceRenameCellSumCopyAndDecimals()
        {
            DataUserControl uc = Fetched("001015001");
            ExpEntity exp = Exps(uc)[0];
            Focus(uc, 0);
            DateTime d = new DateTime(2024, 3, 31);
            // 2024-03-31 is n = 14: 200 + 2.8 + 12·sin(π/3) ≈ 213.19, the value to replace.
            decimal old = Monthly(d);
            Answer<FrmExpSum>(f =>
            {
                // The dialog shows the count and sum of the index's fetched values.
                Assert.Equal(exp.TmpData.Count.ToString(), Find<Control>(f, "edtCount").Text);
                Assert.Equal(exp.TmpData.Sum(x => x.Value), decimal.Parse(Find<Control>(f, "edtSum").Text));
                OK(f);
            });
            Click(Field<object>(uc, "itemRmSum"));
            Answer<FrmRmReplace>(f => { Find<Control>(f, "edtOldValue").Text = old.ToString(); Find<Control>(f, "edtNewValue").Text = "1"; OK(f); });
            Click(Field<object>(uc, "itemRmReplace"));
            // Only the one point equal to the old value becomes 1, which the captured message
            // confirms.
            Assert.Equal(1m, exp.TmpData.Single(x => x.ExpDate == d).Value);
            Assert.Contains("共替换1个数据", messages);

            Answer<FrmEditExpName>(f => { Find<Control>(f, "edtExpName").Text = "粗钢日产"; OK(f); });
            Click(Field<object>(uc, "itemPopEdit"));
            Assert.Equal("粗钢日产", exp.ExpName);

            // two cells of the pivot selected: their sum, the clipboard and the number format
            var grid = Field<PivotGridControl>(uc, "gridData");
            var rows = Pivot(uc).Keys.ToList();
            // Pivot keys follow grid row order, so a key's position is its row index.
            int r1 = rows.IndexOf(new DateTime(2023, 1, 31)), r2 = rows.IndexOf(new DateTime(2023, 2, 28));
            grid.ClearSelection();
            grid.Rows[r1].Cells[1].Selected = true;
            grid.Rows[r2].Cells[1].Selected = true;
            // 200.00 + 206.20 (n = 1: 200 + 0.2 + 6) = 406.20, shown as text in the dialog.
            Answer<FrmDGSum>(f => { Assert.Equal((Monthly(new DateTime(2023, 1, 31)) + Monthly(new DateTime(2023, 2, 28))).ToString(), Find<Control>(f, "edtSum").Text); OK(f); });
            Click(Field<object>(uc, "itemDGSum"));
            Click(Field<object>(uc, "itemDGReplace"));
            // The copied text has one line per selected cell in number format n2, and empty lines
            // are ignored.
            Assert.Equal(new[] { Monthly(new DateTime(2023, 1, 31)).ToString("n2"), Monthly(new DateTime(2023, 2, 28)).ToString("n2") },
                Clipboard.GetText().Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries));
            Click(Field<object>(uc, "itemDigits0"));
            grid.Refresh();
            // After the zero-decimals item and a refresh, the cell shows 200 in format n0.
            Assert.Equal(Monthly(new DateTime(2023, 1, 31)).ToString("n0"), grid.Rows[r1].Cells[1].FormattedValue);
        }

        [Fact]
        public void MissingBaseZeroDivisorAndEmptySeriesAreLeftOut()
        {
            DataUserControl uc = Fetched("001015001");
            // 环比 one month back as a difference: the first month has no base in the series
            Focus(uc, 0);
            Answer<FrmChangeCompute>(f =>
            {
                Find<CheckEdit>(f, "edtIsYear").Checked = false;
                Find<CheckEdit>(f, "edtTSBI").Checked = false;
                // A change of one period back as a difference, so each point is the value less the
                // month before.
                Find<CheckEdit>(f, "edtQoQ").Checked = true;
                Find<SpinEdit>(f, "edtQoQPeriod").Value = 1;
                Find<RadioGroupEdit>(f, "edtChangeMode").EditValue = "1";
                OK(f);
            });
            Click(Field<object>(uc, "itemRmChangeCompute"));
            // a constant divisor of zero is refused
            Focus(uc, 0);
            Answer<FrmConstantCompute>(f =>
            {
                Find<RadioGroupEdit>(f, "edtMode").EditValue = "3";
                Find<Control>(f, "edtConstant").Text = "0";
                OK(f);
                // A divisor of zero is refused with a message and the dialog stays open; Cancel
                // then closes it without adding an index.
                Assert.Contains("除数不许为零", messages);
                Find<Button>(f, "btnCancel").PerformClick();
            });
            Click(Field<object>(uc, "itemRmCSCompute"));
            // Only the difference index was added, so the list holds two.
            Assert.Equal(2, Exps(uc).Count);
            Click(Field<Control>(uc, "btnGetData"));
            var diff = Chart(uc, Exps(uc)[1].ExpName);
            // January 2023 has no month before it in the series, so the first difference is at
            // 2023-02-28: 206.20 − 200.00 = 6.20.
            Assert.Equal(new DateTime(2023, 2, 28), diff[0].ExpDate);
            Assert.Equal(Monthly(new DateTime(2023, 2, 28)) - Monthly(new DateTime(2023, 1, 31)), diff[0].Value);

            // a date section before the series starts: the base and the derived index are empty, no error
            DataConfig.DateOption.Option = ExpDateOption.EnumOption.Section;
            DataConfig.DateOption.StartDate = new DateTime(2020, 1, 1);
            DataConfig.DateOption.EndDate = new DateTime(2020, 12, 31);
            // The message count before the fetch, so the fact can show that fetching an empty
            // range raises no message.
            int shown = messages.Count;
            Click(Field<Control>(uc, "btnGetData"));
            Assert.Empty(Pivot(uc));
            // With no base values in 2020, the derived index's data is empty too instead of
            // failing.
            Assert.Empty(Exps(uc)[1].TmpData);
            Assert.Equal(shown, messages.Count);
        }
    }
}
