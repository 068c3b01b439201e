/*
 * Lets the user pick Exp codes from a tree and add them to a grid of ExpEntity rows, alongside a
 * pivot grid and a chart of the data. Codes come from the selected treeData nodes that have a Tag
 * and a non-null col_EndFlag value, and arrive by double-click, the tree popup item or
 * drag-and-drop. They all pass through AddNodeExp to AddExp, which asks ExpDataStore for each
 * code's details, skips codes already in the grid and appends the rest to the List<ExpEntity>
 * bound to gridExp. On the chart side, the last hot-tracked object is stored so that a
 * double-click can move a spline series between the primary Y axis and the first secondary one.
 * The legend then tags each secondary-axis series with its axis number. The constructor runs
 * InitializeComponent before Init, which attaches every handler below to these controls.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using CydaRo.Utils;
using CydaRo.Win.Controls.ErrorFunc;
using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Solvenix.DataService.Model;
using CydaRo.Win.Solvenix.UIService.DevExSetting;
using CydaRo.Win.Solvenix.UIService.DevExEntity;
using CydaRo.Win.Solvenix.UIService.Forms;
using CydaRo.Win.Solvenix.UIService.Reports;
using CydaRo.Win.Xlsx;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CydaRo.Win.Controls;

namespace CydaRo.Win.Solvenix.UIService.UserControls
{
    public partial class DataUserControl : HandleControlBase
    {
        /// <summary>
        /// Controls used by Init and the handlers below, which reach the tree, grids, pivot grid,
        /// chart and bar menus only through these fields.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_ExpSortName;
        private DevExpress.XtraTreeList.TreeList treeData;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraNavBar.NavBarControl navNews;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabControl tabExponent;
        private DevExpress.XtraTab.XtraTabPage pageExponent;
        /// <summary>
        /// Its DataSource is treated as a List&lt;ExpEntity&gt;: AddExp, ContainExpCode and the
        /// delete button cast it to that type and change the list in place instead of rebinding it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridExp;
        private DevExpress.XtraGrid.Views.Grid.GridView viewExp;
        private DevExpress.XtraEditors.SimpleButton btnCustomOption;
        private DevExpress.XtraEditors.SimpleButton btnDateOption;
        private DevExpress.XtraEditors.SimpleButton btnGetData;
        private DevExpress.XtraEditors.SimpleButton btnDelExponent;
        private DevExpress.XtraTab.XtraTabControl tabChart;
        private DevExpress.XtraTab.XtraTabPage pageData;
        private DevExpress.XtraTab.XtraTabPage pageChart;
        private DevExpress.XtraEditors.SimpleButton btnCopyClipboard;
        private DevExpress.XtraEditors.SimpleButton btnChartSetting;
        private DevExpress.XtraGrid.Columns.GridColumn gc_Selected;
        private DevExpress.XtraGrid.Columns.GridColumn gc_ExpSource;
        private DevExpress.XtraGrid.Columns.GridColumn gc_ExpRate;
        private DevExpress.XtraGrid.Columns.GridColumn gc_ExpUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gc_StartTime;
        private DevExpress.XtraGrid.Columns.GridColumn gc_EndTime;
        private DevExpress.XtraGrid.Columns.GridColumn gc_DelHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gc_ExpName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_Selected;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_DelHandle;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.DropDownButton btnExponentOperation;
        private DevExpress.XtraBars.PopupMenu popCompute;
        /// <summary>
        /// DoCopyClipboard checks this pivot grid's DataSource and does nothing while it is null,
        /// even when the chart tab is the one being copied.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridControl gridData;
        private DevExpress.XtraPivotGrid.PivotGridField gf_ExpName;
        private DevExpress.XtraPivotGrid.PivotGridField gf_ExpDate;
        private DevExpress.XtraPivotGrid.PivotGridField gf_Value;
        private DevExpress.XtraBars.BarButtonItem itemRmRateSetting;
        private DevExpress.XtraBars.BarButtonItem itemRmChangeCompute;
        private DevExpress.XtraBars.BarButtonItem itemRmRateCompute;
        private DevExpress.XtraBars.BarButtonItem itemRmRateBack;
        private DevExpress.XtraEditors.SimpleButton btnExponentManage;
        private DevExpress.XtraBars.BarButtonItem itemExportData;
        private DevExpress.XtraNavBar.NavBarGroup groupNews;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private CydaRo.Win.Controls.CheckButtonControl btnLen;
        private CydaRo.Win.Controls.CheckButtonControl btnMax;
        private CydaRo.Win.Controls.CheckButtonControl btnPoint;
        private CydaRo.Win.Controls.CheckButtonControl btnBar;
        private CydaRo.Win.Controls.CheckButtonControl btnLine;
        private DevExpress.XtraCharts.ChartControl chartData;
        private CydaRo.Win.Controls.ButtonControl btnTitle;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_ExpSortCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_EndFlag;
        private DevExpress.XtraPivotGrid.PivotGridField pgf_ExpDisplay;
        private CydaRo.Win.Controls.CheckButtonControl btnPie;
        private CydaRo.Win.Controls.CheckButtonControl btnLabel;
        private DevExpress.XtraBars.PopupMenu popTree;
        private DevExpress.XtraBars.BarButtonItem itemAddExp;
        private DevExpress.XtraBars.Ribbon.RadialMenu radialMenu1;
        private DevExpress.XtraBars.PopupMenu popChart;
        private DevExpress.XtraBars.BarButtonItem itemExportDataPopChart;
        private DevExpress.XtraBars.BarButtonItem itemCopyClipPopChart;
        private DevExpress.XtraBars.BarButtonItem itemRmDelete;
        private DevExpress.XtraBars.BarButtonItem itemRmSelectAll;
        private DevExpress.XtraBars.PopupMenu popExpGrid;
        private DevExpress.XtraBars.BarButtonItem itemPopGetData;
        private DevExpress.XtraBars.BarButtonItem itemPopDelete;
        private DevExpress.XtraBars.BarButtonItem itemPopEdit;
        private DevExpress.XtraBars.BarButtonItem itemPopSelectAll;
        private DevExpress.XtraBars.BarButtonItem itemRmAdd;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CydaRo.Win.Controls.ButtonControl btnFind;
        private CydaRo.Win.Controls.TextEdit edtFindText;
        private DevExpress.XtraBars.BarButtonItem itemPopAdd;
        private DevExpress.XtraBars.BarButtonItem itemRmSum;
        private DevExpress.XtraBars.BarButtonItem itemRmReplace;
        private DevExpress.XtraBars.PopupMenu popDataGrid;
        private DevExpress.XtraBars.BarButtonItem itemDGSum;
        private DevExpress.XtraBars.BarButtonItem itemDGReplace;
        private DevExpress.XtraBars.BarButtonItem itemRmCSCompute;
        private CydaRo.Win.Controls.CheckButtonControl btnZero;
        private CydaRo.Win.Controls.ButtonControl btnDateType;
        private DevExpress.XtraBars.BarButtonItem itemDTYear;
        private DevExpress.XtraBars.BarButtonItem itemDTQu;
        private DevExpress.XtraBars.BarButtonItem itemDTMonth;
        private DevExpress.XtraBars.BarButtonItem itemDTWeek;
        private DevExpress.XtraBars.BarButtonItem itemDTDay;
        private DevExpress.XtraBars.PopupMenu popDateType;
        private DevExpress.XtraBars.BarButtonItem itemDTAuto;
        private CydaRo.Win.Controls.ButtonControl btnRangeOption;
        private DevExpress.XtraBars.PopupMenu popRangeOption;
        private DevExpress.XtraBars.BarButtonItem itemRangeValue;
        private DevExpress.XtraBars.BarButtonItem itemRangeTime;
        private DevExpress.XtraBars.BarButtonItem itemRangeClearValue;
        private DevExpress.XtraBars.BarButtonItem itemRangeClearTime;
        private DevExpress.XtraBars.BarSubItem subItemViewType;
        private DevExpress.XtraBars.BarButtonItem itemSubLineType;
        private DevExpress.XtraBars.BarButtonItem itemSubBarType;
        private DevExpress.XtraBars.BarButtonItem itemSubPointType;
        private DevExpress.XtraBars.BarButtonItem itemSubPieType;
        private DevExpress.XtraBars.BarButtonItem itemShowHideLabel;
        private DevExpress.XtraBars.BarButtonItem itemSubShowLen;
        private DevExpress.XtraBars.BarButtonItem itemSubMaxMin;
        private DevExpress.XtraBars.BarButtonItem itemSubX0;
        private DevExpress.XtraBars.BarButtonItem itemSubTitleEdit;
        private DevExpress.XtraBars.BarSubItem barSubDateType;
        private DevExpress.XtraBars.BarSubItem itemSubDrawObj;
        private DevExpress.XtraBars.BarButtonItem itemSubDrawRect;
        private DevExpress.XtraBars.BarButtonItem itemSubDrawCr;
        private DevExpress.XtraBars.BarButtonItem itemShapeDel;
        private DevExpress.XtraBars.BarButtonItem itemShapeEdit;
        private DevExpress.XtraBars.PopupMenu popShape;
        private DevExpress.XtraBars.PopupMenu popSeries;
        private CydaRo.Win.Controls.ButtonControl btnAddY;
        private DevExpress.XtraBars.PopupMenu popAxisY;
        private DevExpress.XtraBars.BarButtonItem itemSubSecAxisYDel;
        private DevExpress.XtraBars.BarButtonItem itemSubSecYZero;
        private DevExpress.XtraBars.BarButtonItem itemSubAddLine;
        private DevExpress.XtraBars.BarButtonItem itemSubAddHLine;
        private DevExpress.XtraBars.BarButtonItem itemSubAddVLine;
        private DevExpress.XtraBars.PopupMenu popConstLine;
        private DevExpress.XtraBars.BarButtonItem itemSubConstLineEdit;
        private DevExpress.XtraBars.BarButtonItem itemSubConstLineDel;
        private CydaRo.Win.Controls.ButtonControl btnChartObj;
        private DevExpress.XtraBars.BarButtonItem itemSubChartObject;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem itemSubDigits;
        private DevExpress.XtraBars.BarButtonItem itemDigits0;
        private DevExpress.XtraBars.BarButtonItem itemDigits1;
        private DevExpress.XtraBars.BarButtonItem itemDigits2;
        private DevExpress.XtraBars.BarButtonItem itemDigits4;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraEditors.DropDownButton btnExport;
        private DevExpress.XtraBars.BarButtonItem itemSubExportExistsFile;
        private DevExpress.XtraBars.BarButtonItem itemSubExportCurXls;
        private DevExpress.XtraBars.BarButtonItem itemDigits3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;

        /// <summary>
        /// Holds the most recent ObjectHotTracked event arguments and is overwritten on each event.
        /// It stays null until the chart first raises that event, and chartData_MouseDoubleClick
        /// then does nothing.
        /// </summary>
        private DevExpress.XtraCharts.HotTrackEventArgs HotTrackInfo = null;
        private List<DevExpress.XtraCharts.Annotation> MaxMinList = new List<DevExpress.XtraCharts.Annotation>();
        private List<DevExpress.XtraCharts.TextAnnotation> ShapeList = new List<DevExpress.XtraCharts.TextAnnotation>();
        private FrmChartObject _sFrmChartObject = null;

        public DataUserControl()
        {
            InitializeComponent();
            Init();
        }
        /// <summary>
        /// Chains to the public constructor, so InitializeComponent and Init have already run when
        /// Command is assigned.
        /// </summary>
        internal DataUserControl(EnumCommand cmd) : this()
        {
            Command = cmd;
        }
        internal EnumCommand Command { get; private set; }
        /// <summary>
        /// 当前界面所在主窗体的功能键
        /// </summary>
        public string CommandKey
        {
            get
            {
                // FindForm returns null while the control is not yet placed on a form, and the
                // cast gives null for any host form that is not FrmMain; both cases return null.
                FrmMain frm = this.FindForm() as FrmMain;
                if (frm != null)
                    return frm.CommandKey;
                return null;
            }
        }

        private Dictionary<string, TreeListNode> dic = new Dictionary<string, TreeListNode>();
        private void Init()
        {
            barManager1.ItemClick += new ItemClickEventHandler(barManager1_ItemClick);
            btnDateOption.Click += OnDateOptionClick;
            btnChartSetting.Click += btnChartSetting_Click;
            this.tabChart.SelectedPageChanged += OnTabChart_SelectedPageChanged;
            this.btnCustomOption.Click += btnCustomOption_Click;
            this.btnExponentManage.Click += btnExponentManage_Click;
            this.treeData.MouseClick += treeData_MouseClick;
            this.itemAddExp.ItemClick += itemAddExp_ItemClick;
            this.btnExport.Click += btnExport_Click;
            this.btnCopyClipboard.Click += btnCopyClipboard_Click;
            treeData.BeforeExpand += OnDataTree_BeforeExpand;
            treeData.DoubleClick += OnDataTree_DoubleClick;
            gridExp.DragEnter += gridExponent_DragEnter;
            gridExp.DragDrop += gridExponent_DragDrop;
            gridExp.MouseClick += gridExp_MouseClick;
            rep_DelHandle.ButtonClick += rep_DelHandle_ButtonClick;
            this.viewExp.CustomDrawCell += viewExp_CustomDrawCell;

            // Returns early when no data row is focused; a negative FocusedRowHandle also covers
            // group and filter rows.
            this.viewExp.DoubleClick += (sender, e) =>
            {
                if (viewExp.FocusedRowHandle < 0)
                    return;
            };
            this.itemExportDataPopChart.ItemClick += (sender, e) =>
            {
                DoExportData();
            };
            this.itemCopyClipPopChart.ItemClick += (sender, e) =>
            {
                DoCopyClipboard();
            };
            // Hot tracking, not selection, feeds HotTrackInfo, so the double-click handler acts on
            // whatever element was last under the mouse.
            this.chartData.ObjectHotTracked += chartData_ObjectSelected;//记录对象选择情况
            this.chartData.CustomDrawSeries += chartData_CustomDrawSeries;
            this.chartData.MouseDoubleClick += chartData_MouseDoubleClick;
        }

        private void chartData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            // A double-click before any hot-track event, or one whose last hit was not inside a
            // series, leaves the chart unchanged.
            if (HotTrackInfo == null)
                return;
            DevExpress.XtraCharts.Series s = HotTrackInfo.HitInfo.Series as DevExpress.XtraCharts.Series;
            if (HotTrackInfo.HitInfo.InSeries && s != null)
            {
                // Secondary axes exist only on an XY diagram, so any other diagram type, such as a
                // pie, ends the handler here.
                DevExpress.XtraCharts.XYDiagram xyd = chartData.Diagram as DevExpress.XtraCharts.XYDiagram;
                if (xyd == null)
                    return;
                // A series whose view is not a spline view is converted to a new SplineSeriesView.
                // That discards its previous view settings and puts it straight onto a secondary
                // axis.
                DevExpress.XtraCharts.SplineSeriesView view = HotTrackInfo.HitInfo.Series.View as DevExpress.XtraCharts.SplineSeriesView;
                if (view == null)
                {
                    view = new DevExpress.XtraCharts.SplineSeriesView();
                    s.View = view;
                    //尝试赋值自定义Y轴
                    DevExpress.XtraCharts.SecondaryAxisY ay = null;
                    // Only SecondaryAxesY[0] is ever used. It is created on first need, with
                    // AlwaysShowZeroLevel off so that the axis range fits the series values
                    // instead of stretching down to zero.
                    if (xyd.SecondaryAxesY.Count > 0)
                    {
                        ay = xyd.SecondaryAxesY[0];
                    }
                    else
                    {
                        ay = new SecondaryAxisY();
                        ay.WholeRange.AlwaysShowZeroLevel = false;
                        xyd.SecondaryAxesY.Add(ay);
                    }
                    view.AxisY = ay;
                }
                else
                {
                    //在主Y轴上则切换到次Y轴,否则切回主Y轴
                    if (object.ReferenceEquals(view.AxisY, xyd.AxisY))
                    {
                        DevExpress.XtraCharts.SecondaryAxisY ay = null;
                        if (xyd.SecondaryAxesY.Count > 0)
                        {
                            ay = xyd.SecondaryAxesY[0];
                        }
                        else
                        {
                            ay = new SecondaryAxisY();
                            xyd.SecondaryAxesY.Add(ay);
                        }
                        view.AxisY = ay;
                        // Returning here stops the assignment below from immediately moving the
                        // series back to the primary axis.
                        return;
                    }
                    view.AxisY = xyd.AxisY;
                }
            }
        }

        /// <summary>
        /// 自定义绘制曲线时在图例中标注所在的次Y轴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chartData_CustomDrawSeries(object sender, DevExpress.XtraCharts.CustomDrawSeriesEventArgs e)
        {
            // Only spline series can carry a secondary-axis tag, because
            // chartData_MouseDoubleClick assigns secondary axes only to SplineSeriesView
            // instances.
            if (e.Series == null || e.Series.View == null) return;
            DevExpress.XtraCharts.SplineSeriesView view = e.Series.View as DevExpress.XtraCharts.SplineSeriesView;
            if (view == null)
                return;
            DevExpress.XtraCharts.XYDiagram xyd = chartData.Diagram as DevExpress.XtraCharts.XYDiagram;
            if (xyd == null)
                return;
            if (object.ReferenceEquals(view.AxisY, xyd.AxisY))
                return;//主Y轴上的曲线跳过
            // The index is made 1-based for the label. A series on SecondaryAxesY[0] gets the
            // series' string form followed by "【次Y1轴】", and one on SecondaryAxesY[1] gets
            // "【次Y2轴】". An axis not found in the collection leaves the legend text unchanged.
            int idx = -1;
            if (xyd.SecondaryAxesY.Contains(view.AxisY))
                idx = xyd.SecondaryAxesY.IndexOf(view.AxisY);
            if (idx >= 0)
            {
                idx = idx + 1;
                e.LegendText = string.Concat(e.Series, string.Format("【次Y{0}轴】", idx));
            }
        }
        private void chartData_ObjectSelected(object sender, DevExpress.XtraCharts.HotTrackEventArgs e)
        {
            this.HotTrackInfo = e;
        }
        private void gridExp_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The context menu opens only when a row is focused, so its items can assume a
                // current ExpEntity.
                if (viewExp.FocusedRowHandle < 0)
                    return;
                this.popExpGrid.ShowPopup(MousePosition);
            }
        }
        /// <summary>
        /// 系统当前图表复制保存到系统剪切板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopyClipboard_Click(object sender, EventArgs e)
        {
            DoCopyClipboard();
        }
        private void DoCopyClipboard()
        {
            if (gridData.DataSource == null)
                return;
            // On the data tab nothing is copied; only the chart tab produces a clipboard image.
            if (tabChart.SelectedTabPage == pageData)
            {
            }
            else
            {
                // The chart is rendered to PNG in memory, and Seek rewinds the stream because
                // ExportToImage leaves the position at its end, where Image.FromStream would find
                // no data.
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    this.chartData.ExportToImage(ms, ImageFormat.Png);
                    ms.Seek(0, System.IO.SeekOrigin.Begin);
                    // GDI+ needs the source stream open for as long as the Image is used, so the
                    // clipboard call happens inside the using block.
                    Image img = Image.FromStream(ms);
                    //复制到剪切板
                    Clipboard.SetImage(img);
                }
            }
        }

        private void viewExp_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative handles are group or special rows that have no ExpEntity behind them.
            if (e.RowHandle < 0)
                return;
            ExpEntity ei = viewExp.GetRow(e.RowHandle) as ExpEntity;
            if (ei == null)
                return;
            // Rows whose IsBaseExp is false are drawn in red to set them apart from base rows.
            if (!(ei.IsBaseExp))
                e.Appearance.ForeColor = Color.Red;
        }

        /// <summary>
        /// The popup item and a tree double-click both start AddNodeExp with an empty list, so
        /// either one adds the whole current tree selection.
        /// </summary>
        private void itemAddExp_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<string> list = new List<string>();
            AddNodeExp(list);
        }
        private void OnDataTree_DoubleClick(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            AddNodeExp(list);
        }
        /// <summary>
        /// 传入可添加指标代码列表,并加相应关联指标到服务运算中
        /// </summary>
        /// <param name="list"></param>
        private void AddNodeExp(List<string> list)
        {
            // Only selected nodes with both a Tag and a non-null col_EndFlag value count as
            // addable. Other nodes, such as group nodes, are skipped. With nothing selected,
            // AddExp is not called at all.
            if (treeData.Selection.Count > 0)
            {
                foreach (TreeListNode node in treeData.Selection)
                {
                    if (node.Tag != null && node.GetValue(col_EndFlag) != null)
                    {
                        list.Add(node.Tag.ToString());
                    }
                }
                // The node's Tag text is used as the Exp code. When every selected node is
                // skipped, the empty array makes AddExp return at once.
                AddExp(list.ToArray());//一次添加用户选择所有指标到系统里，等待后续计算
            }
        }
        private void OnDataTree_BeforeExpand(object sender, BeforeExpandEventArgs e)
        {
            // Children are loaded lazily, the first time a node with no child nodes is expanded; a
            // node that already has children is not reloaded.
            if (e.Node.Nodes.Count > 0)
                return;
            BindingTreeData(e.Node);   //读取子节点
        }
        /// <summary>
        /// 删除选择的指标代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rep_DelHandle_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (viewExp.FocusedRowHandle < 0)
                return;
            // Removes the focused row's object from the bound list. Begin/EndDataUpdate wrap the
            // change because a plain List raises no change notifications, and the view would
            // otherwise keep showing the removed row.
            ExpEntity p = viewExp.GetFocusedRow() as ExpEntity;
            if (p != null)
            {
                List<ExpEntity> list = gridExp.DataSource as List<ExpEntity>;
                if (list != null)
                {
                    viewExp.BeginDataUpdate();
                    list.Remove(p);
                    viewExp.EndDataUpdate();
                }
            }
        }
        private void gridExponent_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data != null)
            {
                try
                {
                    // The dragged payload is checked only to confirm it is a tree node. The codes
                    // come from the tree's current selection, so dropping adds every valid
                    // selected node, not only the one dragged.
                    object obj = e.Data.GetData("DevExpress.XtraTreeList.Nodes.TreeListNode");
                    if (obj != null)
                    {
                        List<string> list = new List<string>();
                        AddNodeExp(list);
                    }
                }
                finally
                {
                }
            }
        }

        private void gridExponent_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data != null)
            {
                try
                {
                    object obj = e.Data.GetData("DevExpress.XtraTreeList.Nodes.TreeListNode");
                    if (obj != null)
                    {
                        List<string> list = new List<string>();
                        // Mirrors the filter in AddNodeExp, so the copy cursor appears only when a
                        // drop would add at least one code; otherwise Effect is left unchanged.
                        if (treeData.Selection.Count > 0)
                        {
                            foreach (TreeListNode node in treeData.Selection)
                            {
                                if (node.Tag != null && node.GetValue(col_EndFlag) != null)
                                {
                                    list.Add(node.Tag.ToString());
                                }
                            }
                        }
                        if (list.Count > 0)
                        {
                            e.Effect = DragDropEffects.Copy;
                        }
                    }
                }
                finally
                {
                }
            }
        }
        /// <summary>
        /// 在d当前指标数据表中增加新的指标
        /// </summary>
        /// <param name="expCodes"></param>
        private void AddExp(string[] expCodes)
        {
            // A null or empty array adds nothing and leaves the grid's DataSource untouched.
            if (expCodes == null || expCodes.Length == 0)
                return;
            List<ExpEntity> list = new List<ExpEntity>();
            ExpEntity entity = null;
            Exception err = null;
            foreach (string item in expCodes)
            {
                // Duplicates are checked only against rows already bound to the grid, not against
                // codes earlier in the same array. ContainExpCode also binds an empty list when
                // the grid has none.
                if (ContainExpCode(item))
                    continue;
                // A code that ExpDataStore cannot resolve is skipped without any message, and the
                // error it returns through err is not used here.
                if (ExpDataStore.GetExpInfo(item, out entity, out err))
                {
                    list.Add(entity);
                }
            }
            // AddRange appends to the existing bound list inside Begin/EndDataUpdate, so the view
            // refreshes once for the whole batch instead of once per row.
            List<ExpEntity> source = gridExp.DataSource as List<ExpEntity>;
            if (source != null)
            {
                viewExp.BeginDataUpdate();
                source.AddRange(list);
                viewExp.EndDataUpdate();
            }
            else
            {
                gridExp.DataSource = list;
            }
        }
        /// <summary>
        /// 当前指标是否已在指标列表中
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private bool ContainExpCode(string key)
        {
            // Besides answering the question, this binds a new empty list when the grid has no
            // List<ExpEntity>. Later callers can therefore append in place.
            List<ExpEntity> source = gridExp.DataSource as List<ExpEntity>;
            if (source == null)
            {
                gridExp.DataSource = new List<ExpEntity>();
                return false;
            }
            foreach (ExpEntity info in source)
            {
                // Keys match after trimming both sides, so " A01" and "A01 " count as the same
                // code; the comparison is still case-sensitive.
                if (info.Key.Trim() == key.Trim())
                    return true;
            }
            return false;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            DoExportData();
        }
    }
}
