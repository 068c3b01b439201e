namespace CydaRo.Win.Solvenix.UIService.UserControls
{
    partial class DocUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocUserControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.navData = new DevExpress.XtraNavBar.NavBarControl();
            this.groupNews = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.treeDoc = new DevExpress.XtraTreeList.TreeList();
            this.tlc_SortName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlc_SortCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnFind = new CydaRo.Win.Controls.ButtonControl();
            this.edtFindText = new CydaRo.Win.Controls.TextEdit();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.edtTypeGroup = new DevExpress.XtraEditors.CheckEdit();
            this.edtSourceGroup = new DevExpress.XtraEditors.CheckEdit();
            this.edtUnGroup = new DevExpress.XtraEditors.CheckEdit();
            this.gridDoc = new DevExpress.XtraGrid.GridControl();
            this.viewDoc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_DocTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_SortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_DocSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_DocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Download = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_Download = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gc_Look = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_Look = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.edtEndDate = new CydaRo.Win.Controls.DateEdit();
            this.btnQuery = new CydaRo.Win.Controls.ButtonControl();
            this.edtStartDate = new CydaRo.Win.Controls.DateEdit();
            this.edtKeyword = new CydaRo.Win.Controls.TextEdit();
            this.edtNoType = new CydaRo.Win.Controls.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.navData)).BeginInit();
            this.navData.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtFindText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTypeGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSourceGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUnGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_Download)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_Look)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtKeyword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNoType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // navData
            // 
            this.navData.ActiveGroup = this.groupNews;
            this.navData.Controls.Add(this.navBarGroupControlContainer1);
            this.navData.Dock = System.Windows.Forms.DockStyle.Left;
            this.navData.ExplorerBarShowGroupButtons = false;
            this.navData.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.groupNews});
            this.navData.HideGroupCaptions = true;
            this.navData.Location = new System.Drawing.Point(0, 0);
            this.navData.Name = "navData";
            this.navData.OptionsNavPane.ExpandedWidth = 245;
            this.navData.OptionsNavPane.ShowGroupImageInHeader = true;
            this.navData.OptionsNavPane.ShowOverflowPanel = false;
            this.navData.OptionsNavPane.ShowSplitter = false;
            this.navData.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navData.ShowGroupHint = false;
            this.navData.Size = new System.Drawing.Size(245, 467);
            this.navData.StoreDefaultPaintStyleName = true;
            this.navData.TabIndex = 0;
            // 
            // groupNews
            // 
            this.groupNews.Caption = "资料文库分类";
            this.groupNews.ControlContainer = this.navBarGroupControlContainer1;
            this.groupNews.Expanded = true;
            this.groupNews.GroupClientHeight = 428;
            this.groupNews.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.groupNews.Name = "groupNews";
            this.groupNews.NavigationPaneVisible = false;
            this.groupNews.SmallImage = ((System.Drawing.Image)(resources.GetObject("groupNews.SmallImage")));
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this.treeDoc);
            this.navBarGroupControlContainer1.Controls.Add(this.panelControl3);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(245, 434);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // treeDoc
            // 
            this.treeDoc.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeDoc.Appearance.FocusedCell.Options.UseFont = true;
            this.treeDoc.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlc_SortName,
            this.tlc_SortCode});
            this.treeDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeDoc.KeyFieldName = "SortCode";
            this.treeDoc.Location = new System.Drawing.Point(0, 0);
            this.treeDoc.Name = "treeDoc";
            this.treeDoc.OptionsBehavior.AutoChangeParent = false;
            this.treeDoc.OptionsBehavior.Editable = false;
            this.treeDoc.OptionsBehavior.ReadOnly = true;
            this.treeDoc.OptionsFind.FindDelay = 200;
            this.treeDoc.OptionsFind.FindNullPrompt = "输入搜索文本...";
            this.treeDoc.OptionsFind.ShowClearButton = false;
            this.treeDoc.OptionsFind.ShowCloseButton = false;
            this.treeDoc.OptionsFind.ShowFindButton = false;
            this.treeDoc.OptionsMenu.EnableColumnMenu = false;
            this.treeDoc.OptionsMenu.EnableFooterMenu = false;
            this.treeDoc.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeDoc.OptionsSelection.InvertSelection = true;
            this.treeDoc.OptionsView.AnimationType = DevExpress.XtraTreeList.TreeListAnimationType.AnimateAllContent;
            this.treeDoc.OptionsView.ShowColumns = false;
            this.treeDoc.OptionsView.ShowHorzLines = false;
            this.treeDoc.OptionsView.ShowIndicator = false;
            this.treeDoc.OptionsView.ShowVertLines = false;
            this.treeDoc.ParentFieldName = "ParentCode";
            this.treeDoc.RowHeight = 22;
            this.treeDoc.SelectImageList = this.imageCollection1;
            this.treeDoc.Size = new System.Drawing.Size(245, 399);
            this.treeDoc.TabIndex = 1;
            // 
            // tlc_SortName
            // 
            this.tlc_SortName.FieldName = "SortName";
            this.tlc_SortName.MinWidth = 87;
            this.tlc_SortName.Name = "tlc_SortName";
            this.tlc_SortName.Visible = true;
            this.tlc_SortName.VisibleIndex = 0;
            this.tlc_SortName.Width = 87;
            // 
            // tlc_SortCode
            // 
            this.tlc_SortCode.Caption = "treeListColumn1";
            this.tlc_SortCode.FieldName = "SortCode";
            this.tlc_SortCode.Name = "tlc_SortCode";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "folder.png");
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnFind);
            this.panelControl3.Controls.Add(this.edtFindText);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 399);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(245, 35);
            this.panelControl3.TabIndex = 3;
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
            this.edtFindText.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtFindText.LabelText.Postfix = "：";
            this.edtFindText.LabelText.Text = "";
            this.edtFindText.Location = new System.Drawing.Point(6, 7);
            this.edtFindText.Name = "edtFindText";
            this.edtFindText.Size = new System.Drawing.Size(160, 20);
            this.edtFindText.TabIndex = 0;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(245, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(5, 467);
            this.splitterControl1.TabIndex = 2;
            this.splitterControl1.TabStop = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.edtTypeGroup);
            this.panelControl1.Controls.Add(this.edtSourceGroup);
            this.panelControl1.Controls.Add(this.edtUnGroup);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(250, 440);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(702, 27);
            this.panelControl1.TabIndex = 5;
            // 
            // edtTypeGroup
            // 
            this.edtTypeGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.edtTypeGroup.Location = new System.Drawing.Point(434, 4);
            this.edtTypeGroup.Name = "edtTypeGroup";
            this.edtTypeGroup.Properties.Caption = "类别分组";
            this.edtTypeGroup.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.edtTypeGroup.Properties.RadioGroupIndex = 0;
            this.edtTypeGroup.Size = new System.Drawing.Size(79, 19);
            this.edtTypeGroup.TabIndex = 2;
            this.edtTypeGroup.TabStop = false;
            // 
            // edtSourceGroup
            // 
            this.edtSourceGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.edtSourceGroup.Location = new System.Drawing.Point(529, 4);
            this.edtSourceGroup.Name = "edtSourceGroup";
            this.edtSourceGroup.Properties.Caption = "来源分组";
            this.edtSourceGroup.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.edtSourceGroup.Properties.RadioGroupIndex = 0;
            this.edtSourceGroup.Size = new System.Drawing.Size(73, 19);
            this.edtSourceGroup.TabIndex = 1;
            this.edtSourceGroup.TabStop = false;
            // 
            // edtUnGroup
            // 
            this.edtUnGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.edtUnGroup.EditValue = true;
            this.edtUnGroup.Location = new System.Drawing.Point(625, 4);
            this.edtUnGroup.Name = "edtUnGroup";
            this.edtUnGroup.Properties.Caption = "取消分组";
            this.edtUnGroup.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.edtUnGroup.Properties.RadioGroupIndex = 0;
            this.edtUnGroup.Size = new System.Drawing.Size(87, 19);
            this.edtUnGroup.TabIndex = 0;
            // 
            // gridDoc
            // 
            this.gridDoc.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDoc.Location = new System.Drawing.Point(250, 42);
            this.gridDoc.MainView = this.viewDoc;
            this.gridDoc.Name = "gridDoc";
            this.gridDoc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rep_Download,
            this.rep_Look});
            this.gridDoc.Size = new System.Drawing.Size(702, 398);
            this.gridDoc.TabIndex = 16;
            this.gridDoc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDoc});
            // 
            // viewDoc
            // 
            this.viewDoc.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.viewDoc.Appearance.SelectedRow.Options.UseFont = true;
            this.viewDoc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_DocTitle,
            this.col_SortName,
            this.col_DocSource,
            this.col_DocDate,
            this.col_Download,
            this.gc_Look});
            this.viewDoc.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.viewDoc.GridControl = this.gridDoc;
            this.viewDoc.IndicatorWidth = 30;
            this.viewDoc.Name = "viewDoc";
            this.viewDoc.OptionsFind.FindNullPrompt = "列表数据过滤内容...";
            this.viewDoc.OptionsFind.ShowClearButton = false;
            this.viewDoc.OptionsFind.ShowCloseButton = false;
            this.viewDoc.OptionsFind.ShowFindButton = false;
            this.viewDoc.OptionsMenu.EnableColumnMenu = false;
            this.viewDoc.OptionsMenu.EnableFooterMenu = false;
            this.viewDoc.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewDoc.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.viewDoc.OptionsMenu.ShowAutoFilterRowItem = false;
            this.viewDoc.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.viewDoc.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.viewDoc.OptionsMenu.ShowSplitItem = false;
            this.viewDoc.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewDoc.OptionsView.ShowGroupedColumns = true;
            this.viewDoc.OptionsView.ShowGroupPanel = false;
            this.viewDoc.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Indicator;
            this.viewDoc.DoubleClick += new System.EventHandler(this.viewDoc_DoubleClick);
            // 
            // col_DocTitle
            // 
            this.col_DocTitle.AppearanceHeader.Options.UseTextOptions = true;
            this.col_DocTitle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_DocTitle.Caption = "标题";
            this.col_DocTitle.FieldName = "DocTitle";
            this.col_DocTitle.Name = "col_DocTitle";
            this.col_DocTitle.OptionsColumn.AllowEdit = false;
            this.col_DocTitle.Visible = true;
            this.col_DocTitle.VisibleIndex = 0;
            this.col_DocTitle.Width = 205;
            // 
            // col_SortName
            // 
            this.col_SortName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_SortName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_SortName.Caption = "分类";
            this.col_SortName.FieldName = "SortName";
            this.col_SortName.Name = "col_SortName";
            this.col_SortName.OptionsColumn.AllowEdit = false;
            this.col_SortName.OptionsColumn.FixedWidth = true;
            this.col_SortName.Visible = true;
            this.col_SortName.VisibleIndex = 1;
            this.col_SortName.Width = 150;
            // 
            // col_DocSource
            // 
            this.col_DocSource.AppearanceHeader.Options.UseTextOptions = true;
            this.col_DocSource.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_DocSource.Caption = "来源";
            this.col_DocSource.FieldName = "DocSource";
            this.col_DocSource.Name = "col_DocSource";
            this.col_DocSource.OptionsColumn.AllowEdit = false;
            this.col_DocSource.OptionsColumn.FixedWidth = true;
            this.col_DocSource.Visible = true;
            this.col_DocSource.VisibleIndex = 2;
            this.col_DocSource.Width = 120;
            // 
            // col_DocDate
            // 
            this.col_DocDate.AppearanceHeader.Options.UseTextOptions = true;
            this.col_DocDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_DocDate.Caption = "日期";
            this.col_DocDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.col_DocDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_DocDate.FieldName = "DocDate";
            this.col_DocDate.Name = "col_DocDate";
            this.col_DocDate.OptionsColumn.AllowEdit = false;
            this.col_DocDate.OptionsColumn.FixedWidth = true;
            this.col_DocDate.Visible = true;
            this.col_DocDate.VisibleIndex = 3;
            this.col_DocDate.Width = 80;
            // 
            // col_Download
            // 
            this.col_Download.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Download.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Download.Caption = "查看";
            this.col_Download.ColumnEdit = this.rep_Download;
            this.col_Download.FieldName = "Download";
            this.col_Download.Name = "col_Download";
            this.col_Download.OptionsColumn.FixedWidth = true;
            this.col_Download.Visible = true;
            this.col_Download.VisibleIndex = 4;
            this.col_Download.Width = 40;
            // 
            // rep_Download
            // 
            this.rep_Download.AutoHeight = false;
            this.rep_Download.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("rep_Download.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.rep_Download.Name = "rep_Download";
            this.rep_Download.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gc_Look
            // 
            this.gc_Look.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_Look.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_Look.Caption = "查看";
            this.gc_Look.ColumnEdit = this.rep_Look;
            this.gc_Look.Name = "gc_Look";
            this.gc_Look.OptionsColumn.FixedWidth = true;
            this.gc_Look.Width = 40;
            // 
            // rep_Look
            // 
            this.rep_Look.AutoHeight = false;
            this.rep_Look.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("rep_Look.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.rep_Look.Name = "rep_Look";
            this.rep_Look.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.edtEndDate);
            this.panelControl2.Controls.Add(this.edtStartDate);
            this.panelControl2.Controls.Add(this.edtKeyword);
            this.panelControl2.Controls.Add(this.edtNoType);
            this.panelControl2.Controls.Add(this.btnQuery);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(250, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(702, 42);
            this.panelControl2.TabIndex = 15;
            // 
            // edtEndDate
            // 
            this.edtEndDate.EditValue = new System.DateTime(2014, 12, 22, 5, 20, 52, 0);
            this.edtEndDate.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtEndDate.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtEndDate.LabelText.Postfix = "";
            this.edtEndDate.LabelText.Text = "至";
            this.edtEndDate.Location = new System.Drawing.Point(519, 11);
            this.edtEndDate.Name = "edtEndDate";
            this.edtEndDate.NextFocus = this.btnQuery;
            this.edtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEndDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.edtEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtEndDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.edtEndDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtEndDate.Size = new System.Drawing.Size(89, 20);
            this.edtEndDate.TabIndex = 5;
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.Image")));
            this.btnQuery.Location = new System.Drawing.Point(656, 6);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnQuery.Size = new System.Drawing.Size(41, 30);
            this.btnQuery.TabIndex = 1;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // edtStartDate
            // 
            this.edtStartDate.EditValue = new System.DateTime(2014, 12, 22, 5, 20, 59, 0);
            this.edtStartDate.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtStartDate.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtStartDate.LabelText.Postfix = "：";
            this.edtStartDate.LabelText.Text = "上传日期";
            this.edtStartDate.Location = new System.Drawing.Point(413, 11);
            this.edtStartDate.Name = "edtStartDate";
            this.edtStartDate.NextFocus = this.edtEndDate;
            this.edtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtStartDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.edtStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtStartDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.edtStartDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtStartDate.Size = new System.Drawing.Size(89, 20);
            this.edtStartDate.TabIndex = 4;
            // 
            // edtKeyword
            // 
            this.edtKeyword.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtKeyword.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtKeyword.LabelText.Postfix = "：";
            this.edtKeyword.LabelText.Text = "全库搜索过滤内容";
            this.edtKeyword.Location = new System.Drawing.Point(180, 11);
            this.edtKeyword.Name = "edtKeyword";
            this.edtKeyword.NextFocus = this.edtStartDate;
            this.edtKeyword.Size = new System.Drawing.Size(154, 20);
            this.edtKeyword.TabIndex = 3;
            // 
            // edtNoType
            // 
            this.edtNoType.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtNoType.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtNoType.LabelText.Postfix = "：";
            this.edtNoType.LabelText.Text = "";
            this.edtNoType.Location = new System.Drawing.Point(2, 9);
            this.edtNoType.Name = "edtNoType";
            this.edtNoType.NextFocus = this.edtKeyword;
            this.edtNoType.Properties.Caption = "全部";
            this.edtNoType.Size = new System.Drawing.Size(55, 19);
            this.edtNoType.TabIndex = 2;
            // 
            // DocUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridDoc);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.navData);
            this.Name = "DocUserControl";
            this.Size = new System.Drawing.Size(952, 467);
            ((System.ComponentModel.ISupportInitialize)(this.navData)).EndInit();
            this.navData.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtFindText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtTypeGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSourceGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUnGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_Download)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_Look)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtKeyword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNoType.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraNavBar.NavBarControl navData;
        private DevExpress.XtraNavBar.NavBarGroup groupNews;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraTreeList.TreeList treeDoc;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlc_SortName;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit edtSourceGroup;
        private DevExpress.XtraEditors.CheckEdit edtUnGroup;
        private DevExpress.XtraEditors.CheckEdit edtTypeGroup;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlc_SortCode;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private CydaRo.Win.Controls.DateEdit edtEndDate;
        private CydaRo.Win.Controls.DateEdit edtStartDate;
        private CydaRo.Win.Controls.TextEdit edtKeyword;
        private CydaRo.Win.Controls.CheckEdit edtNoType;
        private CydaRo.Win.Controls.ButtonControl btnQuery;
        private DevExpress.XtraGrid.GridControl gridDoc;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDoc;
        private DevExpress.XtraGrid.Columns.GridColumn col_DocTitle;
        private DevExpress.XtraGrid.Columns.GridColumn col_SortName;
        private DevExpress.XtraGrid.Columns.GridColumn col_DocSource;
        private DevExpress.XtraGrid.Columns.GridColumn col_DocDate;
        private DevExpress.XtraGrid.Columns.GridColumn col_Download;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_Download;
        private DevExpress.XtraGrid.Columns.GridColumn gc_Look;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_Look;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private CydaRo.Win.Controls.ButtonControl btnFind;
        private CydaRo.Win.Controls.TextEdit edtFindText;
    }
}
