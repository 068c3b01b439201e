namespace CydaRo.Win.Solvenix.UIService.UserControls
{
    partial class DataUserControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataUserControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraCharts.XYDiagram xyDiagram7 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView3 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.ChartTitle title1 = new DevExpress.XtraCharts.ChartTitle();
            this.rep_Selected = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rep_DelHandle = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.col_ExpSortName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeData = new DevExpress.XtraTreeList.TreeList();
            this.col_ExpSortCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_EndFlag = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnFind = new CydaRo.Win.Controls.ButtonControl();
            this.edtFindText = new CydaRo.Win.Controls.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.itemRmRateSetting = new DevExpress.XtraBars.BarButtonItem();
            this.itemRmChangeCompute = new DevExpress.XtraBars.BarButtonItem();
            this.itemRmRateCompute = new DevExpress.XtraBars.BarButtonItem();
            this.itemRmRateBack = new DevExpress.XtraBars.BarButtonItem();
            this.itemExportData = new DevExpress.XtraBars.BarButtonItem();
            this.itemAddExp = new DevExpress.XtraBars.BarButtonItem();
            this.itemExportDataPopChart = new DevExpress.XtraBars.BarButtonItem();
            this.itemCopyClipPopChart = new DevExpress.XtraBars.BarButtonItem();
            this.itemRmDelete = new DevExpress.XtraBars.BarButtonItem();
            this.itemRmSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.itemPopGetData = new DevExpress.XtraBars.BarButtonItem();
            this.itemPopDelete = new DevExpress.XtraBars.BarButtonItem();
            this.itemPopEdit = new DevExpress.XtraBars.BarButtonItem();
            this.itemPopSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.itemRmAdd = new DevExpress.XtraBars.BarButtonItem();
            this.itemPopAdd = new DevExpress.XtraBars.BarButtonItem();
            this.itemRmSum = new DevExpress.XtraBars.BarButtonItem();
            this.itemRmReplace = new DevExpress.XtraBars.BarButtonItem();
            this.itemDGSum = new DevExpress.XtraBars.BarButtonItem();
            this.itemDGReplace = new DevExpress.XtraBars.BarButtonItem();
            this.itemRmCSCompute = new DevExpress.XtraBars.BarButtonItem();
            this.itemDTYear = new DevExpress.XtraBars.BarButtonItem();
            this.itemDTQu = new DevExpress.XtraBars.BarButtonItem();
            this.itemDTMonth = new DevExpress.XtraBars.BarButtonItem();
            this.itemDTWeek = new DevExpress.XtraBars.BarButtonItem();
            this.itemDTDay = new DevExpress.XtraBars.BarButtonItem();
            this.itemDTAuto = new DevExpress.XtraBars.BarButtonItem();
            this.itemRangeValue = new DevExpress.XtraBars.BarButtonItem();
            this.itemRangeTime = new DevExpress.XtraBars.BarButtonItem();
            this.itemRangeClearValue = new DevExpress.XtraBars.BarButtonItem();
            this.itemRangeClearTime = new DevExpress.XtraBars.BarButtonItem();
            this.subItemViewType = new DevExpress.XtraBars.BarSubItem();
            this.itemSubLineType = new DevExpress.XtraBars.BarButtonItem();
            this.itemSubBarType = new DevExpress.XtraBars.BarButtonItem();
            this.itemSubPointType = new DevExpress.XtraBars.BarButtonItem();
            this.itemSubPieType = new DevExpress.XtraBars.BarButtonItem();
            this.itemShowHideLabel = new DevExpress.XtraBars.BarButtonItem();
            this.itemSubShowLen = new DevExpress.XtraBars.BarButtonItem();
            this.itemSubMaxMin = new DevExpress.XtraBars.BarButtonItem();
            this.itemSubX0 = new DevExpress.XtraBars.BarButtonItem();
            this.itemSubTitleEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barSubDateType = new DevExpress.XtraBars.BarSubItem();
            this.itemSubDrawObj = new DevExpress.XtraBars.BarSubItem();
            this.itemSubAddLine = new DevExpress.XtraBars.BarButtonItem();
            this.itemSubDrawRect = new DevExpress.XtraBars.BarButtonItem();
            this.itemSubDrawCr = new DevExpress.XtraBars.BarButtonItem();
            this.itemShapeDel = new DevExpress.XtraBars.BarButtonItem();
            this.itemShapeEdit = new DevExpress.XtraBars.BarButtonItem();
            this.itemSubSecAxisYDel = new DevExpress.XtraBars.BarButtonItem();
            this.itemSubSecYZero = new DevExpress.XtraBars.BarButtonItem();
            this.itemSubAddHLine = new DevExpress.XtraBars.BarButtonItem();
            this.itemSubAddVLine = new DevExpress.XtraBars.BarButtonItem();
            this.itemSubConstLineEdit = new DevExpress.XtraBars.BarButtonItem();
            this.itemSubConstLineDel = new DevExpress.XtraBars.BarButtonItem();
            this.itemSubChartObject = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.itemSubDigits = new DevExpress.XtraBars.BarSubItem();
            this.itemDigits0 = new DevExpress.XtraBars.BarButtonItem();
            this.itemDigits1 = new DevExpress.XtraBars.BarButtonItem();
            this.itemDigits2 = new DevExpress.XtraBars.BarButtonItem();
            this.itemDigits3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.itemDigits4 = new DevExpress.XtraBars.BarButtonItem();
            this.itemSubExportExistsFile = new DevExpress.XtraBars.BarButtonItem();
            this.itemSubExportCurXls = new DevExpress.XtraBars.BarButtonItem();
            this.chartData = new DevExpress.XtraCharts.ChartControl();
            this.popChart = new DevExpress.XtraBars.PopupMenu(this.components);
            this.groupNews = new DevExpress.XtraNavBar.NavBarGroup();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.navNews = new DevExpress.XtraNavBar.NavBarControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.btnExponentManage = new DevExpress.XtraEditors.SimpleButton();
            this.btnExponentOperation = new DevExpress.XtraEditors.DropDownButton();
            this.popCompute = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnCustomOption = new DevExpress.XtraEditors.SimpleButton();
            this.btnDateOption = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelExponent = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetData = new DevExpress.XtraEditors.SimpleButton();
            this.tabExponent = new DevExpress.XtraTab.XtraTabControl();
            this.pageExponent = new DevExpress.XtraTab.XtraTabPage();
            this.gridExp = new DevExpress.XtraGrid.GridControl();
            this.viewExp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_Selected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_ExpSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_ExpRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_ExpUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_StartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_EndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_DelHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_ExpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnChartSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.DropDownButton();
            this.btnCopyClipboard = new DevExpress.XtraEditors.SimpleButton();
            this.tabChart = new DevExpress.XtraTab.XtraTabControl();
            this.pageData = new DevExpress.XtraTab.XtraTabPage();
            this.gridData = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.gf_ExpName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.gf_ExpDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.gf_Value = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pgf_ExpDisplay = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pageChart = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnChartObj = new CydaRo.Win.Controls.ButtonControl();
            this.btnAddY = new CydaRo.Win.Controls.ButtonControl();
            this.btnRangeOption = new CydaRo.Win.Controls.ButtonControl();
            this.btnDateType = new CydaRo.Win.Controls.ButtonControl();
            this.btnZero = new CydaRo.Win.Controls.CheckButtonControl();
            this.btnLabel = new CydaRo.Win.Controls.CheckButtonControl();
            this.btnPie = new CydaRo.Win.Controls.CheckButtonControl();
            this.btnTitle = new CydaRo.Win.Controls.ButtonControl();
            this.btnLen = new CydaRo.Win.Controls.CheckButtonControl();
            this.btnMax = new CydaRo.Win.Controls.CheckButtonControl();
            this.btnPoint = new CydaRo.Win.Controls.CheckButtonControl();
            this.btnBar = new CydaRo.Win.Controls.CheckButtonControl();
            this.btnLine = new CydaRo.Win.Controls.CheckButtonControl();
            this.popTree = new DevExpress.XtraBars.PopupMenu(this.components);
            this.radialMenu1 = new DevExpress.XtraBars.Ribbon.RadialMenu(this.components);
            this.popExpGrid = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popDataGrid = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popDateType = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popRangeOption = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popShape = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popSeries = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popAxisY = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popConstLine = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            ((System.ComponentModel.ISupportInitialize)(this.rep_Selected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DelHandle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeData)).BeginInit();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtFindText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navNews)).BeginInit();
            this.navNews.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popCompute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabExponent)).BeginInit();
            this.tabExponent.SuspendLayout();
            this.pageExponent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabChart)).BeginInit();
            this.tabChart.SuspendLayout();
            this.pageData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
            this.pageChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popExpGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popDataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popDateType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popRangeOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popShape)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popAxisY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popConstLine)).BeginInit();
            this.SuspendLayout();
            // 
            // rep_Selected
            // 
            this.rep_Selected.AutoHeight = false;
            this.rep_Selected.Name = "rep_Selected";
            // 
            // rep_DelHandle
            // 
            this.rep_DelHandle.AutoHeight = false;
            this.rep_DelHandle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 20, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("rep_DelHandle.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.rep_DelHandle.Name = "rep_DelHandle";
            this.rep_DelHandle.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "folder.png");
            this.imageCollection1.InsertGalleryImage("new_16x16.png", "images/actions/new_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/new_16x16.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "new_16x16.png");
            // 
            // col_ExpSortName
            // 
            this.col_ExpSortName.FieldName = "ExpSortName";
            this.col_ExpSortName.MinWidth = 87;
            this.col_ExpSortName.Name = "col_ExpSortName";
            this.col_ExpSortName.Visible = true;
            this.col_ExpSortName.VisibleIndex = 0;
            this.col_ExpSortName.Width = 87;
            // 
            // treeData
            // 
            this.treeData.AllowDrop = true;
            this.treeData.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeData.Appearance.FocusedCell.Options.UseFont = true;
            this.treeData.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.col_ExpSortName,
            this.col_ExpSortCode,
            this.col_EndFlag});
            this.treeData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeData.KeyFieldName = "ExpSortCode";
            this.treeData.Location = new System.Drawing.Point(0, 0);
            this.treeData.Name = "treeData";
            this.treeData.OptionsBehavior.AutoChangeParent = false;
            this.treeData.OptionsBehavior.CanCloneNodesOnDrop = true;
            this.treeData.OptionsBehavior.DragNodes = true;
            this.treeData.OptionsBehavior.Editable = false;
            this.treeData.OptionsBehavior.ReadOnly = true;
            this.treeData.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.treeData.OptionsBehavior.SmartMouseHover = false;
            this.treeData.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Smart;
            this.treeData.OptionsFind.FindDelay = 200;
            this.treeData.OptionsFind.FindFilterColumns = "ExpSortName";
            this.treeData.OptionsFind.FindMode = DevExpress.XtraTreeList.FindMode.Always;
            this.treeData.OptionsFind.FindNullPrompt = "输入搜索文本...";
            this.treeData.OptionsFind.ShowClearButton = false;
            this.treeData.OptionsFind.ShowCloseButton = false;
            this.treeData.OptionsFind.ShowFindButton = false;
            this.treeData.OptionsMenu.EnableColumnMenu = false;
            this.treeData.OptionsMenu.EnableFooterMenu = false;
            this.treeData.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeData.OptionsSelection.InvertSelection = true;
            this.treeData.OptionsSelection.MultiSelect = true;
            this.treeData.OptionsView.AnimationType = DevExpress.XtraTreeList.TreeListAnimationType.AnimateFocusedNode;
            this.treeData.OptionsView.ShowColumns = false;
            this.treeData.OptionsView.ShowHorzLines = false;
            this.treeData.OptionsView.ShowIndicator = false;
            this.treeData.OptionsView.ShowVertLines = false;
            this.treeData.ParentFieldName = "ParentCode";
            this.treeData.RowHeight = 22;
            this.treeData.SelectImageList = this.imageCollection1;
            this.treeData.Size = new System.Drawing.Size(245, 633);
            this.treeData.TabIndex = 1;
            // 
            // col_ExpSortCode
            // 
            this.col_ExpSortCode.Caption = "treeListColumn1";
            this.col_ExpSortCode.FieldName = "ExpSortCode";
            this.col_ExpSortCode.Name = "col_ExpSortCode";
            // 
            // col_EndFlag
            // 
            this.col_EndFlag.Caption = "EndFlag";
            this.col_EndFlag.FieldName = "EndFlag";
            this.col_EndFlag.Name = "col_EndFlag";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this.treeData);
            this.navBarGroupControlContainer1.Controls.Add(this.panelControl1);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(245, 668);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnFind);
            this.panelControl1.Controls.Add(this.edtFindText);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 633);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(245, 35);
            this.panelControl1.TabIndex = 2;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(172, 5);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(67, 23);
            this.btnFind.TabIndex = 1;
            this.btnFind.Text = "搜索";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // edtFindText
            // 
            this.edtFindText.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtFindText.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.left;
            this.edtFindText.LabelText.Postfix = "：";
            this.edtFindText.LabelText.Text = "";
            this.edtFindText.Location = new System.Drawing.Point(6, 7);
            this.edtFindText.MenuManager = this.barManager1;
            this.edtFindText.Name = "edtFindText";
            this.edtFindText.Size = new System.Drawing.Size(160, 20);
            this.edtFindText.TabIndex = 0;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.itemRmRateSetting,
            this.itemRmChangeCompute,
            this.itemRmRateCompute,
            this.itemRmRateBack,
            this.itemExportData,
            this.itemAddExp,
            this.itemExportDataPopChart,
            this.itemCopyClipPopChart,
            this.itemRmDelete,
            this.itemRmSelectAll,
            this.itemPopGetData,
            this.itemPopDelete,
            this.itemPopEdit,
            this.itemPopSelectAll,
            this.itemRmAdd,
            this.itemPopAdd,
            this.itemRmSum,
            this.itemRmReplace,
            this.itemDGSum,
            this.itemDGReplace,
            this.itemRmCSCompute,
            this.itemDTYear,
            this.itemDTQu,
            this.itemDTMonth,
            this.itemDTWeek,
            this.itemDTDay,
            this.itemDTAuto,
            this.itemRangeValue,
            this.itemRangeTime,
            this.itemRangeClearValue,
            this.itemRangeClearTime,
            this.subItemViewType,
            this.itemSubLineType,
            this.itemSubBarType,
            this.itemSubPointType,
            this.itemSubPieType,
            this.itemShowHideLabel,
            this.itemSubShowLen,
            this.itemSubMaxMin,
            this.itemSubX0,
            this.itemSubTitleEdit,
            this.barSubDateType,
            this.itemSubDrawObj,
            this.itemSubDrawRect,
            this.itemSubDrawCr,
            this.itemShapeDel,
            this.itemShapeEdit,
            this.itemSubSecAxisYDel,
            this.itemSubSecYZero,
            this.itemSubAddLine,
            this.itemSubAddHLine,
            this.itemSubAddVLine,
            this.itemSubConstLineEdit,
            this.itemSubConstLineDel,
            this.itemSubChartObject,
            this.barSubItem1,
            this.itemSubDigits,
            this.itemDigits0,
            this.itemDigits1,
            this.itemDigits2,
            this.itemDigits4,
            this.itemSubExportExistsFile,
            this.itemSubExportCurXls,
            this.itemDigits3,
            this.barButtonItem1});
            this.barManager1.MaxItemId = 78;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1132, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 701);
            this.barDockControlBottom.Size = new System.Drawing.Size(1132, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 701);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1132, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 701);
            // 
            // itemRmRateSetting
            // 
            this.itemRmRateSetting.Caption = "改变频率";
            this.itemRmRateSetting.Glyph = ((System.Drawing.Image)(resources.GetObject("itemRmRateSetting.Glyph")));
            this.itemRmRateSetting.Id = 5;
            this.itemRmRateSetting.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemRmRateSetting.LargeGlyph")));
            this.itemRmRateSetting.Name = "itemRmRateSetting";
            // 
            // itemRmChangeCompute
            // 
            this.itemRmChangeCompute.Caption = "变化";
            this.itemRmChangeCompute.Glyph = ((System.Drawing.Image)(resources.GetObject("itemRmChangeCompute.Glyph")));
            this.itemRmChangeCompute.Id = 6;
            this.itemRmChangeCompute.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemRmChangeCompute.LargeGlyph")));
            this.itemRmChangeCompute.Name = "itemRmChangeCompute";
            // 
            // itemRmRateCompute
            // 
            this.itemRmRateCompute.Caption = "运算";
            this.itemRmRateCompute.Glyph = ((System.Drawing.Image)(resources.GetObject("itemRmRateCompute.Glyph")));
            this.itemRmRateCompute.Id = 7;
            this.itemRmRateCompute.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemRmRateCompute.LargeGlyph")));
            this.itemRmRateCompute.Name = "itemRmRateCompute";
            // 
            // itemRmRateBack
            // 
            this.itemRmRateBack.Caption = "前置后置";
            this.itemRmRateBack.Glyph = ((System.Drawing.Image)(resources.GetObject("itemRmRateBack.Glyph")));
            this.itemRmRateBack.Id = 8;
            this.itemRmRateBack.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemRmRateBack.LargeGlyph")));
            this.itemRmRateBack.Name = "itemRmRateBack";
            // 
            // itemExportData
            // 
            this.itemExportData.Caption = "导出数据";
            this.itemExportData.Glyph = ((System.Drawing.Image)(resources.GetObject("itemExportData.Glyph")));
            this.itemExportData.Id = 9;
            this.itemExportData.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemExportData.LargeGlyph")));
            this.itemExportData.Name = "itemExportData";
            // 
            // itemAddExp
            // 
            this.itemAddExp.Caption = "添加指标";
            this.itemAddExp.Glyph = ((System.Drawing.Image)(resources.GetObject("itemAddExp.Glyph")));
            this.itemAddExp.Id = 10;
            this.itemAddExp.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemAddExp.LargeGlyph")));
            this.itemAddExp.Name = "itemAddExp";
            // 
            // itemExportDataPopChart
            // 
            this.itemExportDataPopChart.Caption = "导出数据";
            this.itemExportDataPopChart.Glyph = ((System.Drawing.Image)(resources.GetObject("itemExportDataPopChart.Glyph")));
            this.itemExportDataPopChart.Id = 12;
            this.itemExportDataPopChart.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemExportDataPopChart.LargeGlyph")));
            this.itemExportDataPopChart.Name = "itemExportDataPopChart";
            // 
            // itemCopyClipPopChart
            // 
            this.itemCopyClipPopChart.Caption = "复制到剪贴板";
            this.itemCopyClipPopChart.Glyph = ((System.Drawing.Image)(resources.GetObject("itemCopyClipPopChart.Glyph")));
            this.itemCopyClipPopChart.Id = 13;
            this.itemCopyClipPopChart.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemCopyClipPopChart.LargeGlyph")));
            this.itemCopyClipPopChart.Name = "itemCopyClipPopChart";
            // 
            // itemRmDelete
            // 
            this.itemRmDelete.Caption = "删除";
            this.itemRmDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("itemRmDelete.Glyph")));
            this.itemRmDelete.Id = 14;
            this.itemRmDelete.Name = "itemRmDelete";
            this.itemRmDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemRmDelete_ItemClick);
            // 
            // itemRmSelectAll
            // 
            this.itemRmSelectAll.Caption = "全选";
            this.itemRmSelectAll.Glyph = ((System.Drawing.Image)(resources.GetObject("itemRmSelectAll.Glyph")));
            this.itemRmSelectAll.Id = 15;
            this.itemRmSelectAll.Name = "itemRmSelectAll";
            this.itemRmSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemRmSelectAll_ItemClick);
            // 
            // itemPopGetData
            // 
            this.itemPopGetData.Caption = "数据提取";
            this.itemPopGetData.Glyph = ((System.Drawing.Image)(resources.GetObject("itemPopGetData.Glyph")));
            this.itemPopGetData.Id = 16;
            this.itemPopGetData.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemPopGetData.LargeGlyph")));
            this.itemPopGetData.Name = "itemPopGetData";
            this.itemPopGetData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemPopGetData_ItemClick);
            // 
            // itemPopDelete
            // 
            this.itemPopDelete.Caption = "删除指标";
            this.itemPopDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("itemPopDelete.Glyph")));
            this.itemPopDelete.Id = 17;
            this.itemPopDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemPopDelete.LargeGlyph")));
            this.itemPopDelete.Name = "itemPopDelete";
            this.itemPopDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popDelete_ItemClick);
            // 
            // itemPopEdit
            // 
            this.itemPopEdit.Caption = "编辑名称";
            this.itemPopEdit.Glyph = ((System.Drawing.Image)(resources.GetObject("itemPopEdit.Glyph")));
            this.itemPopEdit.Id = 18;
            this.itemPopEdit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemPopEdit.LargeGlyph")));
            this.itemPopEdit.Name = "itemPopEdit";
            this.itemPopEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popEdit_ItemClick);
            // 
            // itemPopSelectAll
            // 
            this.itemPopSelectAll.Caption = "全部选中";
            this.itemPopSelectAll.Glyph = ((System.Drawing.Image)(resources.GetObject("itemPopSelectAll.Glyph")));
            this.itemPopSelectAll.Id = 19;
            this.itemPopSelectAll.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemPopSelectAll.LargeGlyph")));
            this.itemPopSelectAll.Name = "itemPopSelectAll";
            this.itemPopSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.popSelectAll_ItemClick);
            // 
            // itemRmAdd
            // 
            this.itemRmAdd.Caption = "添加";
            this.itemRmAdd.Glyph = ((System.Drawing.Image)(resources.GetObject("itemRmAdd.Glyph")));
            this.itemRmAdd.Id = 21;
            this.itemRmAdd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemRmAdd.LargeGlyph")));
            this.itemRmAdd.Name = "itemRmAdd";
            this.itemRmAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemRmAdd_ItemClick);
            // 
            // itemPopAdd
            // 
            this.itemPopAdd.Caption = "添加指标";
            this.itemPopAdd.Glyph = ((System.Drawing.Image)(resources.GetObject("itemPopAdd.Glyph")));
            this.itemPopAdd.Id = 22;
            this.itemPopAdd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemPopAdd.LargeGlyph")));
            this.itemPopAdd.Name = "itemPopAdd";
            this.itemPopAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemPopAdd_ItemClick);
            // 
            // itemRmSum
            // 
            this.itemRmSum.Caption = "求和";
            this.itemRmSum.Glyph = ((System.Drawing.Image)(resources.GetObject("itemRmSum.Glyph")));
            this.itemRmSum.Id = 23;
            this.itemRmSum.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemRmSum.LargeGlyph")));
            this.itemRmSum.Name = "itemRmSum";
            this.itemRmSum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemRmSum_ItemClick);
            // 
            // itemRmReplace
            // 
            this.itemRmReplace.Caption = "替换";
            this.itemRmReplace.Glyph = ((System.Drawing.Image)(resources.GetObject("itemRmReplace.Glyph")));
            this.itemRmReplace.Id = 24;
            this.itemRmReplace.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemRmReplace.LargeGlyph")));
            this.itemRmReplace.Name = "itemRmReplace";
            this.itemRmReplace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemRmReplace_ItemClick);
            // 
            // itemDGSum
            // 
            this.itemDGSum.Caption = "选中单元格求和";
            this.itemDGSum.Glyph = ((System.Drawing.Image)(resources.GetObject("itemDGSum.Glyph")));
            this.itemDGSum.Id = 25;
            this.itemDGSum.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemDGSum.LargeGlyph")));
            this.itemDGSum.Name = "itemDGSum";
            this.itemDGSum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemDGSum_ItemClick);
            // 
            // itemDGReplace
            // 
            this.itemDGReplace.Caption = "复制选中到剪贴板";
            this.itemDGReplace.Glyph = ((System.Drawing.Image)(resources.GetObject("itemDGReplace.Glyph")));
            this.itemDGReplace.Id = 26;
            this.itemDGReplace.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemDGReplace.LargeGlyph")));
            this.itemDGReplace.Name = "itemDGReplace";
            this.itemDGReplace.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.itemDGReplace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemDGReplace_ItemClick);
            // 
            // itemRmCSCompute
            // 
            this.itemRmCSCompute.Caption = "常数运算";
            this.itemRmCSCompute.Glyph = ((System.Drawing.Image)(resources.GetObject("itemRmCSCompute.Glyph")));
            this.itemRmCSCompute.Id = 27;
            this.itemRmCSCompute.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemRmCSCompute.LargeGlyph")));
            this.itemRmCSCompute.Name = "itemRmCSCompute";
            this.itemRmCSCompute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemRmCSCompute_ItemClick);
            // 
            // itemDTYear
            // 
            this.itemDTYear.Caption = "年";
            this.itemDTYear.Id = 28;
            this.itemDTYear.Name = "itemDTYear";
            this.itemDTYear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemDTYear_ItemClick);
            // 
            // itemDTQu
            // 
            this.itemDTQu.Caption = "季度";
            this.itemDTQu.Id = 29;
            this.itemDTQu.Name = "itemDTQu";
            this.itemDTQu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemDTQu_ItemClick);
            // 
            // itemDTMonth
            // 
            this.itemDTMonth.Caption = "月";
            this.itemDTMonth.Id = 30;
            this.itemDTMonth.Name = "itemDTMonth";
            this.itemDTMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemDTMonth_ItemClick);
            // 
            // itemDTWeek
            // 
            this.itemDTWeek.Caption = "周";
            this.itemDTWeek.Id = 31;
            this.itemDTWeek.Name = "itemDTWeek";
            this.itemDTWeek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemDTWeek_ItemClick);
            // 
            // itemDTDay
            // 
            this.itemDTDay.Caption = "日";
            this.itemDTDay.Id = 32;
            this.itemDTDay.Name = "itemDTDay";
            this.itemDTDay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemDTDay_ItemClick);
            // 
            // itemDTAuto
            // 
            this.itemDTAuto.Caption = "自动";
            this.itemDTAuto.Id = 33;
            this.itemDTAuto.Name = "itemDTAuto";
            this.itemDTAuto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemDTAuto_ItemClick);
            // 
            // itemRangeValue
            // 
            this.itemRangeValue.Caption = "Y轴区域";
            this.itemRangeValue.Glyph = ((System.Drawing.Image)(resources.GetObject("itemRangeValue.Glyph")));
            this.itemRangeValue.Id = 34;
            this.itemRangeValue.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemRangeValue.LargeGlyph")));
            this.itemRangeValue.Name = "itemRangeValue";
            this.itemRangeValue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemRangeValue_ItemClick);
            // 
            // itemRangeTime
            // 
            this.itemRangeTime.Caption = "X轴区域";
            this.itemRangeTime.Glyph = ((System.Drawing.Image)(resources.GetObject("itemRangeTime.Glyph")));
            this.itemRangeTime.Id = 35;
            this.itemRangeTime.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemRangeTime.LargeGlyph")));
            this.itemRangeTime.Name = "itemRangeTime";
            this.itemRangeTime.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemRangeTime_ItemClick);
            // 
            // itemRangeClearValue
            // 
            this.itemRangeClearValue.Caption = "清除Y轴区域";
            this.itemRangeClearValue.Id = 36;
            this.itemRangeClearValue.Name = "itemRangeClearValue";
            this.itemRangeClearValue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemRangeClearValue_ItemClick);
            // 
            // itemRangeClearTime
            // 
            this.itemRangeClearTime.Caption = "清除X轴区域";
            this.itemRangeClearTime.Id = 37;
            this.itemRangeClearTime.Name = "itemRangeClearTime";
            this.itemRangeClearTime.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemRangeClearTime_ItemClick);
            // 
            // subItemViewType
            // 
            this.subItemViewType.Caption = "图形";
            this.subItemViewType.Id = 41;
            this.subItemViewType.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemSubLineType),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemSubBarType),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemSubPointType),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemSubPieType)});
            this.subItemViewType.Name = "subItemViewType";
            // 
            // itemSubLineType
            // 
            this.itemSubLineType.Caption = "线形图";
            this.itemSubLineType.Glyph = ((System.Drawing.Image)(resources.GetObject("itemSubLineType.Glyph")));
            this.itemSubLineType.Id = 42;
            this.itemSubLineType.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemSubLineType.LargeGlyph")));
            this.itemSubLineType.Name = "itemSubLineType";
            this.itemSubLineType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemSubLine_ItemClick);
            // 
            // itemSubBarType
            // 
            this.itemSubBarType.Caption = "柱形图";
            this.itemSubBarType.Glyph = ((System.Drawing.Image)(resources.GetObject("itemSubBarType.Glyph")));
            this.itemSubBarType.Id = 43;
            this.itemSubBarType.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemSubBarType.LargeGlyph")));
            this.itemSubBarType.Name = "itemSubBarType";
            this.itemSubBarType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemSubBarType_ItemClick);
            // 
            // itemSubPointType
            // 
            this.itemSubPointType.Caption = "散点图";
            this.itemSubPointType.Glyph = ((System.Drawing.Image)(resources.GetObject("itemSubPointType.Glyph")));
            this.itemSubPointType.Id = 44;
            this.itemSubPointType.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemSubPointType.LargeGlyph")));
            this.itemSubPointType.Name = "itemSubPointType";
            this.itemSubPointType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemSubPointType_ItemClick);
            // 
            // itemSubPieType
            // 
            this.itemSubPieType.Caption = "饼形图";
            this.itemSubPieType.Glyph = ((System.Drawing.Image)(resources.GetObject("itemSubPieType.Glyph")));
            this.itemSubPieType.Id = 45;
            this.itemSubPieType.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemSubPieType.LargeGlyph")));
            this.itemSubPieType.Name = "itemSubPieType";
            this.itemSubPieType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemSubPieType_ItemClick);
            // 
            // itemShowHideLabel
            // 
            this.itemShowHideLabel.Caption = "显示/隐藏标签";
            this.itemShowHideLabel.Glyph = ((System.Drawing.Image)(resources.GetObject("itemShowHideLabel.Glyph")));
            this.itemShowHideLabel.Id = 46;
            this.itemShowHideLabel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemShowHideLabel.LargeGlyph")));
            this.itemShowHideLabel.Name = "itemShowHideLabel";
            this.itemShowHideLabel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemShowHideLabel_ItemClick);
            // 
            // itemSubShowLen
            // 
            this.itemSubShowLen.Caption = "显示/隐藏图例";
            this.itemSubShowLen.Glyph = ((System.Drawing.Image)(resources.GetObject("itemSubShowLen.Glyph")));
            this.itemSubShowLen.Id = 47;
            this.itemSubShowLen.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemSubShowLen.LargeGlyph")));
            this.itemSubShowLen.Name = "itemSubShowLen";
            this.itemSubShowLen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemSubShowLen_ItemClick);
            // 
            // itemSubMaxMin
            // 
            this.itemSubMaxMin.Caption = "最大值/最小值";
            this.itemSubMaxMin.Id = 48;
            this.itemSubMaxMin.Name = "itemSubMaxMin";
            this.itemSubMaxMin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemSubMaxMin_ItemClick);
            // 
            // itemSubX0
            // 
            this.itemSubX0.Caption = "0交叉";
            this.itemSubX0.Glyph = ((System.Drawing.Image)(resources.GetObject("itemSubX0.Glyph")));
            this.itemSubX0.Id = 49;
            this.itemSubX0.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemSubX0.LargeGlyph")));
            this.itemSubX0.Name = "itemSubX0";
            this.itemSubX0.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemSubX0_ItemClick);
            // 
            // itemSubTitleEdit
            // 
            this.itemSubTitleEdit.Caption = "编辑标题";
            this.itemSubTitleEdit.Glyph = ((System.Drawing.Image)(resources.GetObject("itemSubTitleEdit.Glyph")));
            this.itemSubTitleEdit.Id = 50;
            this.itemSubTitleEdit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemSubTitleEdit.LargeGlyph")));
            this.itemSubTitleEdit.Name = "itemSubTitleEdit";
            this.itemSubTitleEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemSubTitleEdit_ItemClick);
            // 
            // barSubDateType
            // 
            this.barSubDateType.Caption = "日期格式";
            this.barSubDateType.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubDateType.Glyph")));
            this.barSubDateType.Id = 51;
            this.barSubDateType.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barSubDateType.LargeGlyph")));
            this.barSubDateType.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemDTAuto, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemDTYear, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemDTQu),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemDTMonth),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemDTWeek),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemDTDay)});
            this.barSubDateType.Name = "barSubDateType";
            // 
            // itemSubDrawObj
            // 
            this.itemSubDrawObj.Caption = "绘图";
            this.itemSubDrawObj.Id = 53;
            this.itemSubDrawObj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemSubAddLine),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemSubDrawRect, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemSubDrawCr, true)});
            this.itemSubDrawObj.Name = "itemSubDrawObj";
            // 
            // itemSubAddLine
            // 
            this.itemSubAddLine.Caption = "添加线";
            this.itemSubAddLine.Id = 61;
            this.itemSubAddLine.Name = "itemSubAddLine";
            this.itemSubAddLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemSubAddLine_ItemClick);
            // 
            // itemSubDrawRect
            // 
            this.itemSubDrawRect.Caption = "添加矩形";
            this.itemSubDrawRect.Id = 54;
            this.itemSubDrawRect.Name = "itemSubDrawRect";
            this.itemSubDrawRect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemSubDrawRect_ItemClick);
            // 
            // itemSubDrawCr
            // 
            this.itemSubDrawCr.Caption = "添加圆形";
            this.itemSubDrawCr.Id = 55;
            this.itemSubDrawCr.Name = "itemSubDrawCr";
            this.itemSubDrawCr.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemSubDrawCr_ItemClick);
            // 
            // itemShapeDel
            // 
            this.itemShapeDel.Caption = "删除";
            this.itemShapeDel.Glyph = ((System.Drawing.Image)(resources.GetObject("itemShapeDel.Glyph")));
            this.itemShapeDel.Id = 57;
            this.itemShapeDel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemShapeDel.LargeGlyph")));
            this.itemShapeDel.Name = "itemShapeDel";
            this.itemShapeDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemShapeDel_ItemClick);
            // 
            // itemShapeEdit
            // 
            this.itemShapeEdit.Caption = "设置样式";
            this.itemShapeEdit.Glyph = ((System.Drawing.Image)(resources.GetObject("itemShapeEdit.Glyph")));
            this.itemShapeEdit.Id = 58;
            this.itemShapeEdit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemShapeEdit.LargeGlyph")));
            this.itemShapeEdit.Name = "itemShapeEdit";
            this.itemShapeEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemShapeEdit_ItemClick);
            // 
            // itemSubSecAxisYDel
            // 
            this.itemSubSecAxisYDel.Caption = "删除";
            this.itemSubSecAxisYDel.Glyph = ((System.Drawing.Image)(resources.GetObject("itemSubSecAxisYDel.Glyph")));
            this.itemSubSecAxisYDel.Id = 59;
            this.itemSubSecAxisYDel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemSubSecAxisYDel.LargeGlyph")));
            this.itemSubSecAxisYDel.Name = "itemSubSecAxisYDel";
            this.itemSubSecAxisYDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemSubSecAxisYDel_ItemClick);
            // 
            // itemSubSecYZero
            // 
            this.itemSubSecYZero.Caption = "0交叉转换";
            this.itemSubSecYZero.Id = 60;
            this.itemSubSecYZero.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemSubSecYZero.LargeGlyph")));
            this.itemSubSecYZero.Name = "itemSubSecYZero";
            this.itemSubSecYZero.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemSubSecYZero_ItemClick);
            // 
            // itemSubAddHLine
            // 
            this.itemSubAddHLine.Caption = "添加水平线";
            this.itemSubAddHLine.Id = 62;
            this.itemSubAddHLine.Name = "itemSubAddHLine";
            this.itemSubAddHLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemSubAddHLine_ItemClick);
            // 
            // itemSubAddVLine
            // 
            this.itemSubAddVLine.Caption = "添加垂直线";
            this.itemSubAddVLine.Id = 63;
            this.itemSubAddVLine.Name = "itemSubAddVLine";
            this.itemSubAddVLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemSubAddVLine_ItemClick);
            // 
            // itemSubConstLineEdit
            // 
            this.itemSubConstLineEdit.Caption = "编辑样式";
            this.itemSubConstLineEdit.Glyph = ((System.Drawing.Image)(resources.GetObject("itemSubConstLineEdit.Glyph")));
            this.itemSubConstLineEdit.Id = 64;
            this.itemSubConstLineEdit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemSubConstLineEdit.LargeGlyph")));
            this.itemSubConstLineEdit.Name = "itemSubConstLineEdit";
            this.itemSubConstLineEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemSubConstLineEdit_ItemClick);
            // 
            // itemSubConstLineDel
            // 
            this.itemSubConstLineDel.Caption = "删除";
            this.itemSubConstLineDel.Glyph = ((System.Drawing.Image)(resources.GetObject("itemSubConstLineDel.Glyph")));
            this.itemSubConstLineDel.Id = 65;
            this.itemSubConstLineDel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("itemSubConstLineDel.LargeGlyph")));
            this.itemSubConstLineDel.Name = "itemSubConstLineDel";
            this.itemSubConstLineDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemSubConstLineDel_ItemClick);
            // 
            // itemSubChartObject
            // 
            this.itemSubChartObject.Caption = "图形项管理";
            this.itemSubChartObject.Id = 67;
            this.itemSubChartObject.Name = "itemSubChartObject";
            this.itemSubChartObject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemSubChartObject_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "计算";
            this.barSubItem1.Id = 68;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemRmRateSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemRmChangeCompute),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemRmRateCompute),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemRmRateBack, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemRmCSCompute, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemRmReplace, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemRmSum, true)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // itemSubDigits
            // 
            this.itemSubDigits.Caption = "小数位数";
            this.itemSubDigits.Id = 69;
            this.itemSubDigits.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemDigits0),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemDigits1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemDigits2),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemDigits3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.itemSubDigits.Name = "itemSubDigits";
            // 
            // itemDigits0
            // 
            this.itemDigits0.Caption = "无";
            this.itemDigits0.Id = 70;
            this.itemDigits0.Name = "itemDigits0";
            this.itemDigits0.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemDigits0_ItemClick);
            // 
            // itemDigits1
            // 
            this.itemDigits1.Caption = "1";
            this.itemDigits1.Id = 71;
            this.itemDigits1.Name = "itemDigits1";
            this.itemDigits1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemDigits1_ItemClick);
            // 
            // itemDigits2
            // 
            this.itemDigits2.Caption = "2";
            this.itemDigits2.Id = 72;
            this.itemDigits2.Name = "itemDigits2";
            this.itemDigits2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemDigits2_ItemClick);
            // 
            // itemDigits3
            // 
            this.itemDigits3.Caption = "3";
            this.itemDigits3.Id = 76;
            this.itemDigits3.Name = "itemDigits3";
            this.itemDigits3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemDigits3_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "4";
            this.barButtonItem1.Id = 77;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick_1);
            // 
            // itemDigits4
            // 
            this.itemDigits4.Caption = "4";
            this.itemDigits4.Id = 73;
            this.itemDigits4.Name = "itemDigits4";
            // 
            // itemSubExportExistsFile
            // 
            this.itemSubExportExistsFile.Caption = "导出到已存在文件中并新建表";
            this.itemSubExportExistsFile.Id = 74;
            this.itemSubExportExistsFile.Name = "itemSubExportExistsFile";
            // 
            // itemSubExportCurXls
            // 
            this.itemSubExportCurXls.Caption = "导出到当前Excel中指定位置";
            this.itemSubExportCurXls.Id = 75;
            this.itemSubExportCurXls.Name = "itemSubExportCurXls";
            // 
            // chartData
            // 
            xyDiagram7.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram7.AxisY.VisibleInPanesSerializable = "-1";
            this.chartData.Diagram = xyDiagram7;
            this.chartData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartData.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.chartData.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
            this.chartData.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chartData.Legend.EquallySpacedItems = false;
            this.chartData.Legend.UseCheckBoxes = true;
            this.chartData.Location = new System.Drawing.Point(41, 0);
            this.chartData.Name = "chartData";
            this.chartData.SelectionMode = DevExpress.XtraCharts.ElementSelectionMode.Single;
            this.chartData.SeriesDataMember = "ExpName";
            this.chartData.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartData.SeriesTemplate.ArgumentDataMember = "ExpDate";
            this.chartData.SeriesTemplate.ValueDataMembersSerializable = "Value";
            this.chartData.SeriesTemplate.View = lineSeriesView3;
            this.chartData.Size = new System.Drawing.Size(835, 467);
            this.chartData.TabIndex = 12;
            title1.Alignment = System.Drawing.StringAlignment.Far;
            title1.Antialiasing = false;
            title1.Dock = DevExpress.XtraCharts.ChartTitleDockStyle.Bottom;
            title1.Font = new System.Drawing.Font("Tahoma", 11F);
            title1.Tag = "SOURCE";
            title1.Text = "数据来源：示例资讯";
            title1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chartData.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            title1});
            this.chartData.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chartData_MouseClick);
            // 
            // popChart
            // 
            this.popChart.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.subItemViewType),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemShowHideLabel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemSubMaxMin, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemSubShowLen, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemSubX0, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemSubTitleEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubDateType, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemExportDataPopChart, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemCopyClipPopChart, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemSubDrawObj, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemSubChartObject, true)});
            this.popChart.Manager = this.barManager1;
            this.popChart.Name = "popChart";
            this.popChart.ShowNavigationHeader = DevExpress.Utils.DefaultBoolean.True;
            // 
            // groupNews
            // 
            this.groupNews.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupNews.Appearance.Options.UseFont = true;
            this.groupNews.AppearanceBackground.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupNews.AppearanceBackground.Image = global::CydaRo.Win.Solvenix.UIService.Properties.Resources.caChallengeImageBack;
            this.groupNews.AppearanceBackground.Options.UseFont = true;
            this.groupNews.AppearanceBackground.Options.UseImage = true;
            this.groupNews.Caption = "指标树   ";
            this.groupNews.ControlContainer = this.navBarGroupControlContainer1;
            this.groupNews.Expanded = true;
            this.groupNews.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.groupNews.GroupClientHeight = 600;
            this.groupNews.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.groupNews.Name = "groupNews";
            this.groupNews.NavigationPaneVisible = false;
            this.groupNews.SmallImage = ((System.Drawing.Image)(resources.GetObject("groupNews.SmallImage")));
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(245, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(5, 701);
            this.splitterControl1.TabIndex = 16;
            this.splitterControl1.TabStop = false;
            // 
            // navNews
            // 
            this.navNews.ActiveGroup = this.groupNews;
            this.navNews.Appearance.Background.Image = global::CydaRo.Win.Solvenix.UIService.Properties.Resources.caChallengeImageBack;
            this.navNews.Appearance.Background.Options.UseImage = true;
            this.navNews.Appearance.GroupBackground.Image = global::CydaRo.Win.Solvenix.UIService.Properties.Resources.caChallengeImageBack;
            this.navNews.Appearance.GroupBackground.Options.UseImage = true;
            this.navNews.Appearance.GroupHeader.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navNews.Appearance.GroupHeader.Image = global::CydaRo.Win.Solvenix.UIService.Properties.Resources.caChallengeImageBack;
            this.navNews.Appearance.GroupHeader.Options.UseFont = true;
            this.navNews.Appearance.GroupHeader.Options.UseImage = true;
            this.navNews.Appearance.GroupHeaderActive.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navNews.Appearance.GroupHeaderActive.Image = global::CydaRo.Win.Solvenix.UIService.Properties.Resources.caChallengeImageBack;
            this.navNews.Appearance.GroupHeaderActive.Options.UseFont = true;
            this.navNews.Appearance.GroupHeaderActive.Options.UseImage = true;
            this.navNews.Appearance.GroupHeaderHotTracked.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navNews.Appearance.GroupHeaderHotTracked.Options.UseFont = true;
            this.navNews.Appearance.GroupHeaderPressed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navNews.Appearance.GroupHeaderPressed.Options.UseFont = true;
            this.navNews.Appearance.NavigationPaneHeader.Image = global::CydaRo.Win.Solvenix.UIService.Properties.Resources.caChallengeImageBack;
            this.navNews.Appearance.NavigationPaneHeader.Options.UseImage = true;
            this.navNews.Controls.Add(this.navBarGroupControlContainer1);
            this.navNews.Dock = System.Windows.Forms.DockStyle.Left;
            this.navNews.ExplorerBarShowGroupButtons = false;
            this.navNews.GroupBackgroundImage = ((System.Drawing.Image)(resources.GetObject("navNews.GroupBackgroundImage")));
            this.navNews.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.groupNews});
            this.navNews.Location = new System.Drawing.Point(0, 0);
            this.navNews.Name = "navNews";
            this.navNews.NavigationPaneGroupClientHeight = 80;
            this.navNews.NavigationPaneMaxVisibleGroups = 0;
            this.navNews.OptionsNavPane.ExpandedWidth = 245;
            this.navNews.OptionsNavPane.ShowGroupImageInHeader = true;
            this.navNews.OptionsNavPane.ShowOverflowPanel = false;
            this.navNews.OptionsNavPane.ShowSplitter = false;
            this.navNews.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navNews.ShowGroupHint = false;
            this.navNews.Size = new System.Drawing.Size(245, 701);
            this.navNews.StoreDefaultPaintStyleName = true;
            this.navNews.TabIndex = 14;
            this.navNews.Text = "navBarControl1";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(250, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.btnExponentManage);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnExponentOperation);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnCustomOption);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnDateOption);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnDelExponent);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnGetData);
            this.splitContainerControl1.Panel1.Controls.Add(this.tabExponent);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.btnChartSetting);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnExport);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnCopyClipboard);
            this.splitContainerControl1.Panel2.Controls.Add(this.tabChart);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(882, 701);
            this.splitContainerControl1.SplitterPosition = 200;
            this.splitContainerControl1.TabIndex = 19;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // btnExponentManage
            // 
            this.btnExponentManage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExponentManage.Location = new System.Drawing.Point(801, 0);
            this.btnExponentManage.Name = "btnExponentManage";
            this.btnExponentManage.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnExponentManage.Size = new System.Drawing.Size(75, 22);
            this.btnExponentManage.TabIndex = 6;
            this.btnExponentManage.Text = "指标管理";
            // 
            // btnExponentOperation
            // 
            this.btnExponentOperation.DropDownControl = this.popCompute;
            this.btnExponentOperation.Location = new System.Drawing.Point(328, 0);
            this.btnExponentOperation.MenuManager = this.barManager1;
            this.btnExponentOperation.Name = "btnExponentOperation";
            this.btnExponentOperation.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnExponentOperation.Size = new System.Drawing.Size(75, 22);
            this.btnExponentOperation.TabIndex = 5;
            this.btnExponentOperation.Text = "计算";
            // 
            // popCompute
            // 
            this.popCompute.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemRmRateSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemRmChangeCompute, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemRmRateCompute, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemRmRateBack, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemRmCSCompute, true)});
            this.popCompute.Manager = this.barManager1;
            this.popCompute.Name = "popCompute";
            this.popCompute.ShowNavigationHeader = DevExpress.Utils.DefaultBoolean.True;
            // 
            // btnCustomOption
            // 
            this.btnCustomOption.Location = new System.Drawing.Point(409, 0);
            this.btnCustomOption.Name = "btnCustomOption";
            this.btnCustomOption.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCustomOption.Size = new System.Drawing.Size(75, 22);
            this.btnCustomOption.TabIndex = 4;
            this.btnCustomOption.Text = "个性设置";
            // 
            // btnDateOption
            // 
            this.btnDateOption.Location = new System.Drawing.Point(247, 0);
            this.btnDateOption.Name = "btnDateOption";
            this.btnDateOption.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnDateOption.Size = new System.Drawing.Size(75, 22);
            this.btnDateOption.TabIndex = 2;
            this.btnDateOption.Text = "设置日期";
            // 
            // btnDelExponent
            // 
            this.btnDelExponent.Location = new System.Drawing.Point(85, 0);
            this.btnDelExponent.Name = "btnDelExponent";
            this.btnDelExponent.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnDelExponent.Size = new System.Drawing.Size(75, 22);
            this.btnDelExponent.TabIndex = 0;
            this.btnDelExponent.Text = "删除指标";
            this.btnDelExponent.Click += new System.EventHandler(this.btnDelExponent_Click);
            // 
            // btnGetData
            // 
            this.btnGetData.Location = new System.Drawing.Point(166, 0);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnGetData.Size = new System.Drawing.Size(75, 22);
            this.btnGetData.TabIndex = 1;
            this.btnGetData.Text = "提取数据";
            this.btnGetData.Click += new System.EventHandler(this.btnGetData_Click);
            // 
            // tabExponent
            // 
            this.tabExponent.AppearancePage.Header.Options.UseTextOptions = true;
            this.tabExponent.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tabExponent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabExponent.Location = new System.Drawing.Point(0, 0);
            this.tabExponent.Name = "tabExponent";
            this.tabExponent.SelectedTabPage = this.pageExponent;
            this.tabExponent.Size = new System.Drawing.Size(882, 200);
            this.tabExponent.TabIndex = 1;
            this.tabExponent.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageExponent});
            this.tabExponent.TabPageWidth = 50;
            // 
            // pageExponent
            // 
            this.pageExponent.Controls.Add(this.gridExp);
            this.pageExponent.Name = "pageExponent";
            this.pageExponent.Size = new System.Drawing.Size(876, 171);
            this.pageExponent.Text = "指标";
            // 
            // gridExp
            // 
            this.gridExp.AllowDrop = true;
            this.gridExp.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridExp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridExp.Location = new System.Drawing.Point(0, 0);
            this.gridExp.MainView = this.viewExp;
            this.gridExp.MenuManager = this.barManager1;
            this.gridExp.Name = "gridExp";
            this.gridExp.Size = new System.Drawing.Size(876, 171);
            this.gridExp.TabIndex = 18;
            this.gridExp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewExp});
            // 
            // viewExp
            // 
            this.viewExp.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.viewExp.Appearance.SelectedRow.Options.UseFont = true;
            this.viewExp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gc_Selected,
            this.gc_ExpSource,
            this.gc_ExpRate,
            this.gc_ExpUnit,
            this.gc_StartTime,
            this.gc_EndTime,
            this.gc_DelHandle,
            this.gc_ExpName});
            this.viewExp.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.viewExp.GridControl = this.gridExp;
            this.viewExp.Name = "viewExp";
            this.viewExp.OptionsDetail.AllowZoomDetail = false;
            this.viewExp.OptionsDetail.ShowDetailTabs = false;
            this.viewExp.OptionsDetail.SmartDetailExpand = false;
            this.viewExp.OptionsMenu.EnableColumnMenu = false;
            this.viewExp.OptionsMenu.EnableFooterMenu = false;
            this.viewExp.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewExp.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.viewExp.OptionsMenu.ShowAutoFilterRowItem = false;
            this.viewExp.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.viewExp.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.viewExp.OptionsMenu.ShowSplitItem = false;
            this.viewExp.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewExp.OptionsSelection.EnableAppearanceHideSelection = false;
            this.viewExp.OptionsSelection.MultiSelect = true;
            this.viewExp.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.viewExp.OptionsView.ShowDetailButtons = false;
            this.viewExp.OptionsView.ShowGroupedColumns = true;
            this.viewExp.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.viewExp.OptionsView.ShowGroupPanel = false;
            this.viewExp.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Indicator;
            // 
            // gc_Selected
            // 
            this.gc_Selected.ColumnEdit = this.rep_Selected;
            this.gc_Selected.FieldName = "Selected";
            this.gc_Selected.Name = "gc_Selected";
            this.gc_Selected.OptionsColumn.AllowSize = false;
            this.gc_Selected.OptionsColumn.FixedWidth = true;
            this.gc_Selected.OptionsColumn.ShowCaption = false;
            this.gc_Selected.OptionsFilter.AllowAutoFilter = false;
            this.gc_Selected.OptionsFilter.AllowFilter = false;
            this.gc_Selected.Visible = true;
            this.gc_Selected.VisibleIndex = 1;
            this.gc_Selected.Width = 24;
            // 
            // gc_ExpSource
            // 
            this.gc_ExpSource.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_ExpSource.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_ExpSource.Caption = "数据来源";
            this.gc_ExpSource.FieldName = "ExpSource";
            this.gc_ExpSource.Name = "gc_ExpSource";
            this.gc_ExpSource.OptionsColumn.AllowEdit = false;
            this.gc_ExpSource.OptionsColumn.AllowFocus = false;
            this.gc_ExpSource.OptionsColumn.AllowMove = false;
            this.gc_ExpSource.OptionsColumn.FixedWidth = true;
            this.gc_ExpSource.Visible = true;
            this.gc_ExpSource.VisibleIndex = 3;
            this.gc_ExpSource.Width = 120;
            // 
            // gc_ExpRate
            // 
            this.gc_ExpRate.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_ExpRate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_ExpRate.Caption = "频率";
            this.gc_ExpRate.FieldName = "ExpRate";
            this.gc_ExpRate.Name = "gc_ExpRate";
            this.gc_ExpRate.OptionsColumn.AllowEdit = false;
            this.gc_ExpRate.OptionsColumn.AllowFocus = false;
            this.gc_ExpRate.OptionsColumn.AllowMove = false;
            this.gc_ExpRate.OptionsColumn.FixedWidth = true;
            this.gc_ExpRate.Visible = true;
            this.gc_ExpRate.VisibleIndex = 4;
            this.gc_ExpRate.Width = 70;
            // 
            // gc_ExpUnit
            // 
            this.gc_ExpUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_ExpUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_ExpUnit.Caption = "单位";
            this.gc_ExpUnit.FieldName = "ExpUnit";
            this.gc_ExpUnit.Name = "gc_ExpUnit";
            this.gc_ExpUnit.OptionsColumn.AllowEdit = false;
            this.gc_ExpUnit.OptionsColumn.AllowFocus = false;
            this.gc_ExpUnit.OptionsColumn.AllowMove = false;
            this.gc_ExpUnit.OptionsColumn.FixedWidth = true;
            this.gc_ExpUnit.Visible = true;
            this.gc_ExpUnit.VisibleIndex = 5;
            this.gc_ExpUnit.Width = 80;
            // 
            // gc_StartTime
            // 
            this.gc_StartTime.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_StartTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_StartTime.Caption = "起始时间";
            this.gc_StartTime.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gc_StartTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gc_StartTime.FieldName = "StartTime";
            this.gc_StartTime.Name = "gc_StartTime";
            this.gc_StartTime.OptionsColumn.AllowEdit = false;
            this.gc_StartTime.OptionsColumn.AllowFocus = false;
            this.gc_StartTime.OptionsColumn.AllowMove = false;
            this.gc_StartTime.OptionsColumn.FixedWidth = true;
            this.gc_StartTime.OptionsFilter.AllowAutoFilter = false;
            this.gc_StartTime.OptionsFilter.AllowFilter = false;
            this.gc_StartTime.Visible = true;
            this.gc_StartTime.VisibleIndex = 6;
            this.gc_StartTime.Width = 80;
            // 
            // gc_EndTime
            // 
            this.gc_EndTime.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_EndTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_EndTime.Caption = "结束时间";
            this.gc_EndTime.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gc_EndTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gc_EndTime.FieldName = "EndTime";
            this.gc_EndTime.Name = "gc_EndTime";
            this.gc_EndTime.OptionsColumn.AllowEdit = false;
            this.gc_EndTime.OptionsColumn.AllowFocus = false;
            this.gc_EndTime.OptionsColumn.AllowMove = false;
            this.gc_EndTime.OptionsColumn.FixedWidth = true;
            this.gc_EndTime.OptionsFilter.AllowAutoFilter = false;
            this.gc_EndTime.OptionsFilter.AllowFilter = false;
            this.gc_EndTime.Visible = true;
            this.gc_EndTime.VisibleIndex = 7;
            this.gc_EndTime.Width = 80;
            // 
            // gc_DelHandle
            // 
            this.gc_DelHandle.ColumnEdit = this.rep_DelHandle;
            this.gc_DelHandle.Name = "gc_DelHandle";
            this.gc_DelHandle.OptionsColumn.AllowSize = false;
            this.gc_DelHandle.OptionsColumn.FixedWidth = true;
            this.gc_DelHandle.OptionsColumn.ShowCaption = false;
            this.gc_DelHandle.OptionsFilter.AllowAutoFilter = false;
            this.gc_DelHandle.OptionsFilter.AllowFilter = false;
            this.gc_DelHandle.Visible = true;
            this.gc_DelHandle.VisibleIndex = 0;
            this.gc_DelHandle.Width = 24;
            // 
            // gc_ExpName
            // 
            this.gc_ExpName.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_ExpName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_ExpName.Caption = "指标名称";
            this.gc_ExpName.FieldName = "ExpName";
            this.gc_ExpName.Name = "gc_ExpName";
            this.gc_ExpName.OptionsColumn.AllowEdit = false;
            this.gc_ExpName.OptionsColumn.AllowFocus = false;
            this.gc_ExpName.OptionsColumn.AllowMove = false;
            this.gc_ExpName.Visible = true;
            this.gc_ExpName.VisibleIndex = 2;
            this.gc_ExpName.Width = 27;
            // 
            // btnChartSetting
            // 
            this.btnChartSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChartSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnChartSetting.Image")));
            this.btnChartSetting.Location = new System.Drawing.Point(802, 0);
            this.btnChartSetting.Name = "btnChartSetting";
            this.btnChartSetting.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnChartSetting.Size = new System.Drawing.Size(75, 22);
            this.btnChartSetting.TabIndex = 7;
            this.btnChartSetting.Text = "图形设置";
            this.btnChartSetting.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.AllowFocus = false;
            this.btnExport.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.btnExport.Location = new System.Drawing.Point(151, 0);
            this.btnExport.MenuManager = this.barManager1;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(78, 22);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "导出数据";
            // 
            // btnCopyClipboard
            // 
            this.btnCopyClipboard.Location = new System.Drawing.Point(232, 0);
            this.btnCopyClipboard.Name = "btnCopyClipboard";
            this.btnCopyClipboard.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCopyClipboard.Size = new System.Drawing.Size(78, 22);
            this.btnCopyClipboard.TabIndex = 6;
            this.btnCopyClipboard.Text = "复制到剪贴板";
            // 
            // tabChart
            // 
            this.tabChart.AppearancePage.Header.Options.UseTextOptions = true;
            this.tabChart.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tabChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabChart.Location = new System.Drawing.Point(0, 0);
            this.tabChart.Name = "tabChart";
            this.tabChart.SelectedTabPage = this.pageData;
            this.tabChart.Size = new System.Drawing.Size(882, 496);
            this.tabChart.TabIndex = 2;
            this.tabChart.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageData,
            this.pageChart});
            this.tabChart.TabPageWidth = 50;
            // 
            // pageData
            // 
            this.pageData.Controls.Add(this.gridData);
            this.pageData.Name = "pageData";
            this.pageData.Size = new System.Drawing.Size(876, 467);
            this.pageData.Text = "数据";
            // 
            // gridData
            // 
            this.gridData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridData.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.gf_ExpName,
            this.gf_ExpDate,
            this.gf_Value,
            this.pgf_ExpDisplay});
            this.gridData.Location = new System.Drawing.Point(0, 0);
            this.gridData.Name = "gridData";
            this.gridData.OptionsBehavior.BestFitMode = ((DevExpress.XtraPivotGrid.PivotGridBestFitMode)((DevExpress.XtraPivotGrid.PivotGridBestFitMode.FieldValue | DevExpress.XtraPivotGrid.PivotGridBestFitMode.FieldHeader)));
            this.gridData.OptionsCustomization.AllowDrag = false;
            this.gridData.OptionsCustomization.AllowEdit = false;
            this.gridData.OptionsCustomization.AllowFilter = false;
            this.gridData.OptionsMenu.EnableFieldValueMenu = false;
            this.gridData.OptionsMenu.EnableHeaderAreaMenu = false;
            this.gridData.OptionsMenu.EnableHeaderMenu = false;
            this.gridData.OptionsSelection.CellSelection = false;
            this.gridData.OptionsView.ShowColumnGrandTotalHeader = false;
            this.gridData.OptionsView.ShowColumnGrandTotals = false;
            this.gridData.OptionsView.ShowColumnHeaders = false;
            this.gridData.OptionsView.ShowColumnTotals = false;
            this.gridData.OptionsView.ShowDataHeaders = false;
            this.gridData.OptionsView.ShowFilterHeaders = false;
            this.gridData.OptionsView.ShowRowGrandTotalHeader = false;
            this.gridData.OptionsView.ShowRowGrandTotals = false;
            this.gridData.OptionsView.ShowRowTotals = false;
            this.gridData.Size = new System.Drawing.Size(876, 467);
            this.gridData.TabIndex = 9;
            this.gridData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridData_KeyDown);
            this.gridData.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridData_MouseClick);
            // 
            // gf_ExpName
            // 
            this.gf_ExpName.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea;
            this.gf_ExpName.Appearance.Header.Options.UseTextOptions = true;
            this.gf_ExpName.Appearance.Header.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gf_ExpName.Appearance.Header.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gf_ExpName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.gf_ExpName.AreaIndex = 0;
            this.gf_ExpName.Caption = "指数名称";
            this.gf_ExpName.ColumnValueLineCount = 5;
            this.gf_ExpName.FieldName = "ExpName";
            this.gf_ExpName.Name = "gf_ExpName";
            this.gf_ExpName.SortMode = DevExpress.XtraPivotGrid.PivotSortMode.Value;
            this.gf_ExpName.Width = 150;
            // 
            // gf_ExpDate
            // 
            this.gf_ExpDate.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea;
            this.gf_ExpDate.Appearance.Header.Options.UseTextOptions = true;
            this.gf_ExpDate.Appearance.Header.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gf_ExpDate.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.gf_ExpDate.AreaIndex = 0;
            this.gf_ExpDate.Caption = "日期";
            this.gf_ExpDate.CellFormat.FormatString = "yyyy-MM-dd";
            this.gf_ExpDate.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gf_ExpDate.ColumnValueLineCount = 5;
            this.gf_ExpDate.FieldName = "ExpDate";
            this.gf_ExpDate.GroupIntervalNumericRange = 50;
            this.gf_ExpDate.Name = "gf_ExpDate";
            this.gf_ExpDate.Options.ShowCustomTotals = false;
            this.gf_ExpDate.Options.ShowGrandTotal = false;
            this.gf_ExpDate.Options.ShowTotals = false;
            this.gf_ExpDate.ValueFormat.FormatString = "yyyy-MM-dd";
            this.gf_ExpDate.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // gf_Value
            // 
            this.gf_Value.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.gf_Value.AreaIndex = 0;
            this.gf_Value.Caption = "值";
            this.gf_Value.CellFormat.FormatString = "n2";
            this.gf_Value.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gf_Value.FieldName = "Value";
            this.gf_Value.Name = "gf_Value";
            // 
            // pgf_ExpDisplay
            // 
            this.pgf_ExpDisplay.AreaIndex = 0;
            this.pgf_ExpDisplay.FieldName = "ExpDisplay";
            this.pgf_ExpDisplay.Name = "pgf_ExpDisplay";
            // 
            // pageChart
            // 
            this.pageChart.Controls.Add(this.chartData);
            this.pageChart.Controls.Add(this.panelControl2);
            this.pageChart.Name = "pageChart";
            this.pageChart.Size = new System.Drawing.Size(876, 467);
            this.pageChart.Text = "图形";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnChartObj);
            this.panelControl2.Controls.Add(this.btnAddY);
            this.panelControl2.Controls.Add(this.btnRangeOption);
            this.panelControl2.Controls.Add(this.btnDateType);
            this.panelControl2.Controls.Add(this.btnZero);
            this.panelControl2.Controls.Add(this.btnLabel);
            this.panelControl2.Controls.Add(this.btnPie);
            this.panelControl2.Controls.Add(this.btnTitle);
            this.panelControl2.Controls.Add(this.btnLen);
            this.panelControl2.Controls.Add(this.btnMax);
            this.panelControl2.Controls.Add(this.btnPoint);
            this.panelControl2.Controls.Add(this.btnBar);
            this.panelControl2.Controls.Add(this.btnLine);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(41, 467);
            this.panelControl2.TabIndex = 11;
            // 
            // btnChartObj
            // 
            this.btnChartObj.AllowFocus = false;
            this.btnChartObj.Image = ((System.Drawing.Image)(resources.GetObject("btnChartObj.Image")));
            this.btnChartObj.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnChartObj.Location = new System.Drawing.Point(5, 423);
            this.btnChartObj.Margin = new System.Windows.Forms.Padding(2);
            this.btnChartObj.Name = "btnChartObj";
            this.btnChartObj.Size = new System.Drawing.Size(30, 30);
            this.btnChartObj.TabIndex = 13;
            this.btnChartObj.ToolTip = "图形项管理";
            this.btnChartObj.Click += new System.EventHandler(this.btnChartObj_Click);
            // 
            // btnAddY
            // 
            this.btnAddY.AllowFocus = false;
            this.btnAddY.Image = ((System.Drawing.Image)(resources.GetObject("btnAddY.Image")));
            this.btnAddY.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddY.Location = new System.Drawing.Point(5, 378);
            this.btnAddY.Margin = new System.Windows.Forms.Padding(2);
            this.btnAddY.Name = "btnAddY";
            this.btnAddY.Size = new System.Drawing.Size(30, 30);
            this.btnAddY.TabIndex = 12;
            this.btnAddY.ToolTip = "添加附加Y轴";
            this.btnAddY.Click += new System.EventHandler(this.btnAddY_Click);
            // 
            // btnRangeOption
            // 
            this.btnRangeOption.AllowFocus = false;
            this.btnRangeOption.Image = ((System.Drawing.Image)(resources.GetObject("btnRangeOption.Image")));
            this.btnRangeOption.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRangeOption.Location = new System.Drawing.Point(5, 344);
            this.btnRangeOption.Margin = new System.Windows.Forms.Padding(2);
            this.btnRangeOption.Name = "btnRangeOption";
            this.btnRangeOption.Size = new System.Drawing.Size(30, 30);
            this.btnRangeOption.TabIndex = 11;
            this.btnRangeOption.ToolTip = "区域设置";
            this.btnRangeOption.Click += new System.EventHandler(this.btnRangeOption_Click);
            // 
            // btnDateType
            // 
            this.btnDateType.AllowFocus = false;
            this.btnDateType.Image = ((System.Drawing.Image)(resources.GetObject("btnDateType.Image")));
            this.btnDateType.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDateType.Location = new System.Drawing.Point(5, 310);
            this.btnDateType.Margin = new System.Windows.Forms.Padding(2);
            this.btnDateType.Name = "btnDateType";
            this.btnDateType.Size = new System.Drawing.Size(30, 30);
            this.btnDateType.TabIndex = 10;
            this.btnDateType.ToolTip = "日期格式";
            this.btnDateType.Click += new System.EventHandler(this.btnDateType_Click);
            // 
            // btnZero
            // 
            this.btnZero.AllowFocus = false;
            this.btnZero.Checked = true;
            this.btnZero.Image = ((System.Drawing.Image)(resources.GetObject("btnZero.Image")));
            this.btnZero.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnZero.Location = new System.Drawing.Point(5, 242);
            this.btnZero.Margin = new System.Windows.Forms.Padding(2);
            this.btnZero.Name = "btnZero";
            this.btnZero.Size = new System.Drawing.Size(30, 30);
            this.btnZero.TabIndex = 9;
            this.btnZero.Text = "零";
            this.btnZero.ToolTip = "0交叉转换";
            this.btnZero.CheckedChanged += new System.EventHandler(this.btnZero_CheckedChanged);
            // 
            // btnLabel
            // 
            this.btnLabel.AllowFocus = false;
            this.btnLabel.Image = ((System.Drawing.Image)(resources.GetObject("btnLabel.Image")));
            this.btnLabel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLabel.Location = new System.Drawing.Point(5, 140);
            this.btnLabel.Margin = new System.Windows.Forms.Padding(2);
            this.btnLabel.Name = "btnLabel";
            this.btnLabel.Size = new System.Drawing.Size(30, 30);
            this.btnLabel.TabIndex = 8;
            this.btnLabel.ToolTip = "显示（隐藏）标签";
            this.btnLabel.CheckedChanged += new System.EventHandler(this.btnLabel_CheckedChanged);
            // 
            // btnPie
            // 
            this.btnPie.AllowFocus = false;
            this.btnPie.GroupIndex = 1;
            this.btnPie.Image = ((System.Drawing.Image)(resources.GetObject("btnPie.Image")));
            this.btnPie.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPie.Location = new System.Drawing.Point(5, 106);
            this.btnPie.Margin = new System.Windows.Forms.Padding(2);
            this.btnPie.Name = "btnPie";
            this.btnPie.Size = new System.Drawing.Size(30, 30);
            this.btnPie.TabIndex = 7;
            this.btnPie.TabStop = false;
            this.btnPie.ToolTip = "饼形图";
            this.btnPie.CheckedChanged += new System.EventHandler(this.OnChartViewChangedChanged);
            // 
            // btnTitle
            // 
            this.btnTitle.AllowFocus = false;
            this.btnTitle.Image = ((System.Drawing.Image)(resources.GetObject("btnTitle.Image")));
            this.btnTitle.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnTitle.Location = new System.Drawing.Point(5, 276);
            this.btnTitle.Margin = new System.Windows.Forms.Padding(2);
            this.btnTitle.Name = "btnTitle";
            this.btnTitle.Size = new System.Drawing.Size(30, 30);
            this.btnTitle.TabIndex = 6;
            this.btnTitle.ToolTip = "编辑标题";
            this.btnTitle.Click += new System.EventHandler(this.btnTitle_Click);
            // 
            // btnLen
            // 
            this.btnLen.AllowFocus = false;
            this.btnLen.Checked = true;
            this.btnLen.Image = ((System.Drawing.Image)(resources.GetObject("btnLen.Image")));
            this.btnLen.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLen.Location = new System.Drawing.Point(5, 174);
            this.btnLen.Margin = new System.Windows.Forms.Padding(2);
            this.btnLen.Name = "btnLen";
            this.btnLen.Size = new System.Drawing.Size(30, 30);
            this.btnLen.TabIndex = 4;
            this.btnLen.ToolTip = "显示（隐藏）图例";
            this.btnLen.CheckedChanged += new System.EventHandler(this.btnLen_CheckedChanged);
            // 
            // btnMax
            // 
            this.btnMax.AllowFocus = false;
            this.btnMax.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnMax.Location = new System.Drawing.Point(5, 208);
            this.btnMax.Margin = new System.Windows.Forms.Padding(2);
            this.btnMax.Name = "btnMax";
            this.btnMax.Size = new System.Drawing.Size(30, 30);
            this.btnMax.TabIndex = 3;
            this.btnMax.Text = "Max\r\nMin";
            this.btnMax.ToolTip = "显示（隐藏）最大值/最小值";
            this.btnMax.CheckedChanged += new System.EventHandler(this.btnMax_CheckedChanged);
            // 
            // btnPoint
            // 
            this.btnPoint.AllowFocus = false;
            this.btnPoint.GroupIndex = 1;
            this.btnPoint.Image = ((System.Drawing.Image)(resources.GetObject("btnPoint.Image")));
            this.btnPoint.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPoint.Location = new System.Drawing.Point(5, 72);
            this.btnPoint.Margin = new System.Windows.Forms.Padding(2);
            this.btnPoint.Name = "btnPoint";
            this.btnPoint.Size = new System.Drawing.Size(30, 30);
            this.btnPoint.TabIndex = 2;
            this.btnPoint.TabStop = false;
            this.btnPoint.ToolTip = "散点图";
            this.btnPoint.CheckedChanged += new System.EventHandler(this.OnChartViewChangedChanged);
            // 
            // btnBar
            // 
            this.btnBar.AllowFocus = false;
            this.btnBar.GroupIndex = 1;
            this.btnBar.Image = ((System.Drawing.Image)(resources.GetObject("btnBar.Image")));
            this.btnBar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBar.Location = new System.Drawing.Point(5, 38);
            this.btnBar.Margin = new System.Windows.Forms.Padding(2);
            this.btnBar.Name = "btnBar";
            this.btnBar.Size = new System.Drawing.Size(30, 30);
            this.btnBar.TabIndex = 1;
            this.btnBar.TabStop = false;
            this.btnBar.ToolTip = "柱形图";
            this.btnBar.CheckedChanged += new System.EventHandler(this.OnChartViewChangedChanged);
            // 
            // btnLine
            // 
            this.btnLine.AllowFocus = false;
            this.btnLine.Checked = true;
            this.btnLine.GroupIndex = 1;
            this.btnLine.Image = ((System.Drawing.Image)(resources.GetObject("btnLine.Image")));
            this.btnLine.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLine.Location = new System.Drawing.Point(5, 4);
            this.btnLine.Margin = new System.Windows.Forms.Padding(2);
            this.btnLine.Name = "btnLine";
            this.btnLine.Size = new System.Drawing.Size(30, 30);
            this.btnLine.TabIndex = 0;
            this.btnLine.ToolTip = "线状图";
            this.btnLine.CheckedChanged += new System.EventHandler(this.OnChartViewChangedChanged);
            // 
            // popTree
            // 
            this.popTree.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemAddExp)});
            this.popTree.Manager = this.barManager1;
            this.popTree.Name = "popTree";
            this.popTree.ShowNavigationHeader = DevExpress.Utils.DefaultBoolean.True;
            // 
            // radialMenu1
            // 
            this.radialMenu1.AutoExpand = true;
            this.radialMenu1.Glyph = ((System.Drawing.Image)(resources.GetObject("radialMenu1.Glyph")));
            this.radialMenu1.ItemAutoSize = DevExpress.XtraBars.Ribbon.RadialMenuItemAutoSize.None;
            this.radialMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemRmRateSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemRmChangeCompute),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemRmRateCompute),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemRmRateBack, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemRmDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemRmSelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemRmAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemRmSum),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemRmReplace),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemRmCSCompute)});
            this.radialMenu1.Manager = this.barManager1;
            this.radialMenu1.Name = "radialMenu1";
            // 
            // popExpGrid
            // 
            this.popExpGrid.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemPopGetData),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemPopDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemPopEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemPopSelectAll, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemPopAdd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true)});
            this.popExpGrid.Manager = this.barManager1;
            this.popExpGrid.Name = "popExpGrid";
            this.popExpGrid.ShowNavigationHeader = DevExpress.Utils.DefaultBoolean.True;
            // 
            // popDataGrid
            // 
            this.popDataGrid.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemDGSum),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemDGReplace, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemSubDigits, true)});
            this.popDataGrid.Manager = this.barManager1;
            this.popDataGrid.Name = "popDataGrid";
            // 
            // popDateType
            // 
            this.popDateType.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemDTAuto),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemDTYear, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemDTQu),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemDTMonth),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemDTWeek),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemDTDay)});
            this.popDateType.Manager = this.barManager1;
            this.popDateType.Name = "popDateType";
            this.popDateType.ShowNavigationHeader = DevExpress.Utils.DefaultBoolean.True;
            // 
            // popRangeOption
            // 
            this.popRangeOption.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemRangeValue),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemRangeClearValue),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemRangeTime, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemRangeClearTime),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemSubAddHLine, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemSubAddVLine)});
            this.popRangeOption.Manager = this.barManager1;
            this.popRangeOption.Name = "popRangeOption";
            // 
            // popShape
            // 
            this.popShape.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemShapeEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemShapeDel, true)});
            this.popShape.Manager = this.barManager1;
            this.popShape.Name = "popShape";
            // 
            // popSeries
            // 
            this.popSeries.Manager = this.barManager1;
            this.popSeries.Name = "popSeries";
            // 
            // popAxisY
            // 
            this.popAxisY.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemSubSecAxisYDel),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemSubSecYZero, true)});
            this.popAxisY.Manager = this.barManager1;
            this.popAxisY.Name = "popAxisY";
            // 
            // popConstLine
            // 
            this.popConstLine.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemSubConstLineEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemSubConstLineDel, true)});
            this.popConstLine.Manager = this.barManager1;
            this.popConstLine.Name = "popConstLine";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "小数位数";
            this.barSubItem2.Id = 69;
            this.barSubItem2.Name = "barSubItem2";
            // 
            // DataUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.navNews);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "DataUserControl";
            this.Size = new System.Drawing.Size(1132, 701);
            ((System.ComponentModel.ISupportInitialize)(this.rep_Selected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DelHandle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeData)).EndInit();
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtFindText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navNews)).EndInit();
            this.navNews.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popCompute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabExponent)).EndInit();
            this.tabExponent.ResumeLayout(false);
            this.pageExponent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridExp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewExp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabChart)).EndInit();
            this.tabChart.ResumeLayout(false);
            this.pageData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
            this.pageChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popExpGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popDataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popDateType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popRangeOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popShape)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popAxisY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popConstLine)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion 
    }
}
