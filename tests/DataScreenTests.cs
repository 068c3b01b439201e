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
        private readonly List<string> messages = new List<string>();
        private readonly Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> prompt = DXMessage.Prompt;
        private readonly string config = File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
        private FrmMain main;

        public DataScreenTests()
        {
            DXMessage.Prompt = (text, caption, buttons, icon) => { messages.Add(text); return DialogResult.OK; };
            CommandManager.DataFile = Path.Combine(Path.GetTempPath(), "data-" + Guid.NewGuid().ToString("N") + ".db");
            Assert.True(SysStatic.SysInit());
        }

        public void Dispose()
        {
            if (main != null) main.Dispose();
            CommandManager.DataFile = null;
            DXMessage.Prompt = prompt;
            File.WriteAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, config);
        }

        #region 辅助
        private static void Pump(int ms)
        {
            for (var end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(20))
                Application.DoEvents();
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().First();
        }

        private static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static void Click(object item)
        {
            if (item is DevExpress.XtraBars.BarItem) ((DevExpress.XtraBars.BarItem)item).PerformClick();
            else typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Answers the next modal dialog of type T once it shows (fills it and presses a button).
        /// </summary>
        private static void Answer<T>(Action<T> act) where T : Form
        {
            EventHandler h = null;
            h = (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                Application.Idle -= h;
                act(f);
            };
            Application.Idle += h;
        }

        private static void OK(Form f)
        {
            Find<Button>(f, "btnOK").PerformClick();
        }

        /// <summary>
        /// Signs in through FrmLogon, opens FrmMain and clicks the top-menu category with the tag
        /// </summary>
        private DataUserControl Open(string user, string password, string tag)
        {
            using (var logon = new FrmLogon())
            {
                logon.Show();
                Pump(100);
                Find<Control>(logon, "edtUserCode").Text = user;
                Find<Control>(logon, "edtPassword").Text = password;
                Find<Button>(logon, "btnOK").PerformClick();
                Assert.True(logon.IsLogon, string.Join("\n", messages));
            }
            main = new FrmMain();
            main.Show();
            Pump(500);
            Click(main.TopMenu.FindButton(tag));
            Pump(200);
            // every fetch in these tests reads the whole series unless a test sets the dates
            DataConfig.DateOption.Option = ExpDateOption.EnumOption.All;
            DataConfig.DateOption.StartDate = DateTime.MinValue;
            DataConfig.DateOption.EndDate = DateTime.MaxValue;
            return Assert.IsType<DataUserControl>(main.ActiveUI);
        }

        private static List<ExpEntity> Exps(DataUserControl uc)
        {
            return (List<ExpEntity>)Field<DevExpress.XtraGrid.GridControl>(uc, "gridExp").DataSource ?? new List<ExpEntity>();
        }

        private static void Focus(DataUserControl uc, int row)
        {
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
                tree.Selection.Clear();
                tree.Selection.Add(Leaf(tree.Nodes, code));
                Call(uc, "OnDataTree_DoubleClick", tree, EventArgs.Empty);
            }
        }

        private static TreeListNode Leaf(TreeListNodes nodes, string code)
        {
            foreach (TreeListNode n in nodes)
            {
                if ((string)n.Tag == code) return n;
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
            for (int r = 0; r < grid.Cells.RowCount; r++)
            {
                var row = new decimal?[grid.Cells.ColumnCount];
                for (int c = 0; c < row.Length; c++)
                    row[c] = (decimal?)grid.Cells.GetCellInfo(c, r).Value;
                table[(DateTime)grid.Cells.GetCellInfo(0, r).GetFieldValue(date)] = row;
            }
            return table;
        }

        private static List<ExpData> Chart(DataUserControl uc, string name)
        {
            var chart = Field<DevExpress.XtraCharts.ChartControl>(uc, "chartData");
            return ((List<ExpData>)chart.DataSource).Where(x => x.ExpName == name).OrderBy(x => x.ExpDate).ToList();
        }

        /// <summary>
        /// 重点钢厂 粗钢日产 (001015001), monthly from 2023-01-31: month-end n has 200 + 0.2n + 12 sin(2πn/12)
        /// </summary>
        private static decimal Monthly(DateTime monthEnd)
        {
            int n = (monthEnd.Year - 2023) * 12 + monthEnd.Month - 1;
            return Math.Round(200m + 0.2m * n + 12m * (decimal)Math.Sin(2 * Math.PI * n / 12), 2, MidpointRounding.AwayFromZero);
        }

        private static DateTime MonthEnd(int year, int month)
        {
            return new DateTime(year, month, 1).AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// 螺纹钢 HRB400 20mm 上海 (001001001), every workday from 2023-01-02: 3800 + 0.5n + 300 sin(2πn/250)
        /// </summary>
        private static Dictionary<DateTime, decimal> Daily()
        {
            var list = new Dictionary<DateTime, decimal>();
            DateTime d = new DateTime(2023, 1, 2);
            for (int n = 0; d <= DateTime.Today; n++, d = d.AddDays(d.DayOfWeek == DayOfWeek.Friday ? 3 : 1))
                list[d] = Math.Round(3800m + 0.5m * n + 300m * (decimal)Math.Sin(2 * Math.PI * n / 250), 2, MidpointRounding.AwayFromZero);
            return list;
        }

        private DataUserControl Fetched(params string[] codes)
        {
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
            Assert.Equal(new[] { "普碳钢", "不锈钢", "铁矿石", "指数", "钢厂", "煤焦" }, tree.Nodes.Cast<TreeListNode>().Select(n => (string)n.GetValue("ExpSortName")).ToArray());
            Assert.All(tree.Nodes.Cast<TreeListNode>(), n => Assert.True(n.HasChildren));
            TreeListNode steel = tree.Nodes[0];
            steel.Expanded = true;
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
            var drag = new DragEventArgs(new DataObject("DevExpress.XtraTreeList.Nodes.TreeListNode", node), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            Call(uc, "gridExponent_DragEnter", null, drag);
            Assert.Equal(DragDropEffects.Copy, drag.Effect);
            Call(uc, "gridExponent_DragDrop", null, drag);
            // the tree's popup 添加指标; a code already listed is not added twice
            tree.Selection.Clear();
            tree.Selection.Add(Leaf(tree.Nodes, "001015001"));
            tree.Selection.Add(Leaf(tree.Nodes, "001001001"));
            Click(Field<object>(uc, "itemAddExp"));
            Assert.Equal(new[] { "001001001", "001005001", "001015001" }, Exps(uc).Select(x => x.ExpCode).ToArray());

            Exps(uc).ForEach(x => x.Selected = false);
            Click(Field<object>(uc, "popSelectAll"));
            Assert.All(Exps(uc), x => Assert.True(x.Selected));
            Exps(uc)[1].Selected = false;
            Click(Field<Control>(uc, "btnDelExponent"));
            Assert.Equal("001005001", Exps(uc).Single().ExpCode);
        }

        [Fact]
        public void FetchBringsTheSeriesIntoPivotAndChart()
        {
            DataUserControl uc = Fetched("001015001");
            var pivot = Pivot(uc);
            DateTime last = MonthEnd(DateTime.Today.AddMonths(-1).Year, DateTime.Today.AddMonths(-1).Month);
            Assert.Equal((DateTime.Today.Year - 2023) * 12 + DateTime.Today.Month - 1, pivot.Count);
            Assert.Equal(Monthly(new DateTime(2023, 1, 31)), pivot[new DateTime(2023, 1, 31)][0]);
            Assert.Equal(Monthly(last), pivot[last][0]);
            var points = Chart(uc, Exps(uc)[0].ExpName);
            Assert.Equal(pivot.Count, points.Count);
            Assert.Equal(Monthly(new DateTime(2024, 4, 30)), points.Single(p => p.ExpDate == new DateTime(2024, 4, 30)).Value);
        }
    }
}
