namespace CydaRo.Win.Solvenix.UIService.UserControls
{
	partial class NewsUserControl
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewsUserControl));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			this.navNews = new DevExpress.XtraNavBar.NavBarControl();
			this.groupNews = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
			this.treeNews = new DevExpress.XtraTreeList.TreeList();
			this.col_SortName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.tlc_SortCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.btnFind = new CydaRo.Win.Controls.ButtonControl();
			this.edtFindText = new CydaRo.Win.Controls.TextEdit();
			this.webNews = new System.Windows.Forms.WebBrowser();
			this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.btnDownOlds = new CydaRo.Win.Controls.ButtonControl();
			this.edtSourceGroup = new DevExpress.XtraEditors.CheckEdit();
			this.edtUnGroup = new DevExpress.XtraEditors.CheckEdit();
			this.gridNews = new DevExpress.XtraGrid.GridControl();
			this.viewNews = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.col_NewsDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_NewsSource = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_NewsTitle = new DevExpress.XtraGrid.Columns.GridColumn();
			this.xol_Tmp = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.edtEndDate = new CydaRo.Win.Controls.DateEdit();
			this.buttonControl1 = new CydaRo.Win.Controls.ButtonControl();
			this.edtStartDate = new CydaRo.Win.Controls.DateEdit();
			this.edtKeyword = new CydaRo.Win.Controls.TextEdit();
			this.edtNoType = new CydaRo.Win.Controls.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.navNews)).BeginInit();
			this.navNews.SuspendLayout();
			this.navBarGroupControlContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.treeNews)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
			this.panelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtFindText.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtSourceGroup.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtUnGroup.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridNews)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.viewNews)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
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
			// navNews
			// 
			this.navNews.ActiveGroup = this.groupNews;
			this.navNews.Controls.Add(this.navBarGroupControlContainer1);
			this.navNews.Dock = System.Windows.Forms.DockStyle.Left;
			this.navNews.ExplorerBarShowGroupButtons = false;
			this.navNews.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.groupNews});
			this.navNews.HideGroupCaptions = true;
			this.navNews.Location = new System.Drawing.Point(0, 0);
			this.navNews.Name = "navNews";
			this.navNews.OptionsNavPane.ExpandedWidth = 245;
			this.navNews.OptionsNavPane.ShowGroupImageInHeader = true;
			this.navNews.OptionsNavPane.ShowOverflowPanel = false;
			this.navNews.OptionsNavPane.ShowSplitter = false;
			this.navNews.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
			this.navNews.ShowGroupHint = false;
			this.navNews.Size = new System.Drawing.Size(245, 491);
			this.navNews.StoreDefaultPaintStyleName = true;
			this.navNews.TabIndex = 0;
			// 
			// groupNews
			// 
			this.groupNews.Caption = "新闻类型";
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
			this.navBarGroupControlContainer1.Controls.Add(this.treeNews);
			this.navBarGroupControlContainer1.Controls.Add(this.panelControl3);
			this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
			this.navBarGroupControlContainer1.Size = new System.Drawing.Size(245, 458);
			this.navBarGroupControlContainer1.TabIndex = 0;
			// 
			// treeNews
			// 
			this.treeNews.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.treeNews.Appearance.FocusedCell.Options.UseFont = true;
			this.treeNews.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.col_SortName,
            this.tlc_SortCode});
			this.treeNews.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeNews.KeyFieldName = "SortCode";
			this.treeNews.Location = new System.Drawing.Point(0, 0);
			this.treeNews.Name = "treeNews";
			this.treeNews.OptionsBehavior.AutoChangeParent = false;
			this.treeNews.OptionsBehavior.Editable = false;
			this.treeNews.OptionsBehavior.ReadOnly = true;
			this.treeNews.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Extended;
			this.treeNews.OptionsFind.FindDelay = 200;
			this.treeNews.OptionsFind.FindNullPrompt = "输入搜索文本...";
			this.treeNews.OptionsFind.HighlightFindResults = false;
			this.treeNews.OptionsFind.ShowClearButton = false;
			this.treeNews.OptionsFind.ShowCloseButton = false;
			this.treeNews.OptionsFind.ShowFindButton = false;
			this.treeNews.OptionsMenu.EnableColumnMenu = false;
			this.treeNews.OptionsMenu.EnableFooterMenu = false;
			this.treeNews.OptionsMenu.ShowAutoFilterRowItem = false;
			this.treeNews.OptionsSelection.InvertSelection = true;
			this.treeNews.OptionsView.AnimationType = DevExpress.XtraTreeList.TreeListAnimationType.AnimateAllContent;
			this.treeNews.OptionsView.ShowColumns = false;
			this.treeNews.OptionsView.ShowHorzLines = false;
			this.treeNews.OptionsView.ShowIndicator = false;
			this.treeNews.OptionsView.ShowVertLines = false;
			this.treeNews.ParentFieldName = "ParentCode";
			this.treeNews.RowHeight = 22;
			this.treeNews.SelectImageList = this.imageCollection1;
			this.treeNews.Size = new System.Drawing.Size(245, 423);
			this.treeNews.TabIndex = 1;
			// 
			// col_SortName
			// 
			this.col_SortName.FieldName = "SortName";
			this.col_SortName.MinWidth = 87;
			this.col_SortName.Name = "col_SortName";
			this.col_SortName.Visible = true;
			this.col_SortName.VisibleIndex = 0;
			this.col_SortName.Width = 87;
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
			this.panelControl3.Location = new System.Drawing.Point(0, 423);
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
			// webNews
			// 
			this.webNews.Dock = System.Windows.Forms.DockStyle.Right;
			this.webNews.Location = new System.Drawing.Point(915, 0);
			this.webNews.MinimumSize = new System.Drawing.Size(23, 23);
			this.webNews.Name = "webNews";
			this.webNews.Size = new System.Drawing.Size(233, 491);
			this.webNews.TabIndex = 1;
			// 
			// splitterControl1
			// 
			this.splitterControl1.Location = new System.Drawing.Point(245, 0);
			this.splitterControl1.Name = "splitterControl1";
			this.splitterControl1.Size = new System.Drawing.Size(5, 491);
			this.splitterControl1.TabIndex = 2;
			this.splitterControl1.TabStop = false;
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.btnDownOlds);
			this.panelControl1.Controls.Add(this.edtSourceGroup);
			this.panelControl1.Controls.Add(this.edtUnGroup);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(250, 464);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(665, 27);
			this.panelControl1.TabIndex = 5;
			// 
			// btnDownOlds
			// 
			this.btnDownOlds.AllowFocus = false;
			this.btnDownOlds.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.btnDownOlds.Location = new System.Drawing.Point(6, 2);
			this.btnDownOlds.Name = "btnDownOlds";
			this.btnDownOlds.Size = new System.Drawing.Size(101, 23);
			this.btnDownOlds.TabIndex = 2;
			this.btnDownOlds.Text = "下载历史";
			this.btnDownOlds.Click += new System.EventHandler(this.btnDownOlds_Click);
			// 
			// edtSourceGroup
			// 
			this.edtSourceGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.edtSourceGroup.Location = new System.Drawing.Point(492, 3);
			this.edtSourceGroup.Name = "edtSourceGroup";
			this.edtSourceGroup.Properties.Caption = "来源分组";
			this.edtSourceGroup.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.edtSourceGroup.Properties.RadioGroupIndex = 0;
			this.edtSourceGroup.Size = new System.Drawing.Size(87, 19);
			this.edtSourceGroup.TabIndex = 1;
			this.edtSourceGroup.TabStop = false;
			// 
			// edtUnGroup
			// 
			this.edtUnGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.edtUnGroup.EditValue = true;
			this.edtUnGroup.Location = new System.Drawing.Point(587, 3);
			this.edtUnGroup.Name = "edtUnGroup";
			this.edtUnGroup.Properties.Caption = "取消分组";
			this.edtUnGroup.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.edtUnGroup.Properties.RadioGroupIndex = 0;
			this.edtUnGroup.Size = new System.Drawing.Size(87, 19);
			this.edtUnGroup.TabIndex = 0;
			// 
			// gridNews
			// 
			this.gridNews.Cursor = System.Windows.Forms.Cursors.Default;
			this.gridNews.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridNews.Location = new System.Drawing.Point(250, 42);
			this.gridNews.MainView = this.viewNews;
			this.gridNews.Name = "gridNews";
			this.gridNews.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
			this.gridNews.Size = new System.Drawing.Size(665, 422);
			this.gridNews.TabIndex = 15;
			this.gridNews.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewNews});
			// 
			// viewNews
			// 
			this.viewNews.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.viewNews.Appearance.SelectedRow.Options.UseFont = true;
			this.viewNews.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_NewsDate,
            this.col_NewsSource,
            this.col_NewsTitle,
            this.xol_Tmp});
			this.viewNews.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
			this.viewNews.GridControl = this.gridNews;
			this.viewNews.Name = "viewNews";
			this.viewNews.OptionsFind.FindNullPrompt = "列表数据过滤内容...";
			this.viewNews.OptionsFind.ShowClearButton = false;
			this.viewNews.OptionsFind.ShowCloseButton = false;
			this.viewNews.OptionsFind.ShowFindButton = false;
			this.viewNews.OptionsMenu.EnableColumnMenu = false;
			this.viewNews.OptionsMenu.EnableFooterMenu = false;
			this.viewNews.OptionsMenu.EnableGroupPanelMenu = false;
			this.viewNews.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
			this.viewNews.OptionsMenu.ShowAutoFilterRowItem = false;
			this.viewNews.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
			this.viewNews.OptionsMenu.ShowGroupSortSummaryItems = false;
			this.viewNews.OptionsMenu.ShowSplitItem = false;
			this.viewNews.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.viewNews.OptionsView.ShowGroupedColumns = true;
			this.viewNews.OptionsView.ShowGroupPanel = false;
			this.viewNews.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Indicator;
			this.viewNews.DoubleClick += new System.EventHandler(this.viewNews_DoubleClick);
			// 
			// col_NewsDate
			// 
			this.col_NewsDate.AppearanceHeader.Options.UseTextOptions = true;
			this.col_NewsDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_NewsDate.Caption = "时间";
			this.col_NewsDate.DisplayFormat.FormatString = "yyyy-MM-dd";
			this.col_NewsDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.col_NewsDate.FieldName = "NewsDate";
			this.col_NewsDate.Name = "col_NewsDate";
			this.col_NewsDate.OptionsColumn.AllowEdit = false;
			this.col_NewsDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.col_NewsDate.OptionsColumn.AllowMove = false;
			this.col_NewsDate.OptionsColumn.AllowShowHide = false;
			this.col_NewsDate.OptionsColumn.FixedWidth = true;
			this.col_NewsDate.OptionsColumn.ShowInCustomizationForm = false;
			this.col_NewsDate.Visible = true;
			this.col_NewsDate.VisibleIndex = 0;
			this.col_NewsDate.Width = 80;
			// 
			// col_NewsSource
			// 
			this.col_NewsSource.AppearanceCell.Options.UseTextOptions = true;
			this.col_NewsSource.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
			this.col_NewsSource.AppearanceHeader.Options.UseTextOptions = true;
			this.col_NewsSource.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_NewsSource.Caption = "来源";
			this.col_NewsSource.FieldName = "NewsSource";
			this.col_NewsSource.Name = "col_NewsSource";
			this.col_NewsSource.OptionsColumn.AllowEdit = false;
			this.col_NewsSource.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.col_NewsSource.OptionsColumn.FixedWidth = true;
			this.col_NewsSource.Visible = true;
			this.col_NewsSource.VisibleIndex = 1;
			this.col_NewsSource.Width = 120;
			// 
			// col_NewsTitle
			// 
			this.col_NewsTitle.AppearanceCell.Options.UseTextOptions = true;
			this.col_NewsTitle.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
			this.col_NewsTitle.AppearanceHeader.Options.UseTextOptions = true;
			this.col_NewsTitle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_NewsTitle.Caption = "标题";
			this.col_NewsTitle.FieldName = "NewsTitle";
			this.col_NewsTitle.Name = "col_NewsTitle";
			this.col_NewsTitle.OptionsColumn.AllowEdit = false;
			this.col_NewsTitle.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.col_NewsTitle.Visible = true;
			this.col_NewsTitle.VisibleIndex = 2;
			this.col_NewsTitle.Width = 390;
			// 
			// xol_Tmp
			// 
			this.xol_Tmp.AppearanceHeader.Options.UseTextOptions = true;
			this.xol_Tmp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.xol_Tmp.Caption = "查看";
			this.xol_Tmp.ColumnEdit = this.repositoryItemButtonEdit1;
			this.xol_Tmp.FieldName = "Tmp";
			this.xol_Tmp.Name = "xol_Tmp";
			this.xol_Tmp.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.xol_Tmp.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.xol_Tmp.OptionsColumn.AllowMove = false;
			this.xol_Tmp.OptionsColumn.AllowShowHide = false;
			this.xol_Tmp.OptionsColumn.AllowSize = false;
			this.xol_Tmp.OptionsColumn.FixedWidth = true;
			this.xol_Tmp.Visible = true;
			this.xol_Tmp.VisibleIndex = 3;
			this.xol_Tmp.Width = 33;
			// 
			// repositoryItemButtonEdit1
			// 
			this.repositoryItemButtonEdit1.AutoHeight = false;
			this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit1.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
			this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
			this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.edtEndDate);
			this.panelControl2.Controls.Add(this.edtStartDate);
			this.panelControl2.Controls.Add(this.edtKeyword);
			this.panelControl2.Controls.Add(this.edtNoType);
			this.panelControl2.Controls.Add(this.buttonControl1);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl2.Location = new System.Drawing.Point(250, 0);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(665, 42);
			this.panelControl2.TabIndex = 14;
			// 
			// edtEndDate
			// 
			this.edtEndDate.EditValue = new System.DateTime(2014, 12, 22, 5, 20, 52, 0);
			this.edtEndDate.LabelText.LabelColor = System.Drawing.Color.Black;
			this.edtEndDate.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
			this.edtEndDate.LabelText.Postfix = "";
			this.edtEndDate.LabelText.Text = "至";
			this.edtEndDate.Location = new System.Drawing.Point(506, 11);
			this.edtEndDate.Name = "edtEndDate";
			this.edtEndDate.NextFocus = this.buttonControl1;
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
			// buttonControl1
			// 
			this.buttonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonControl1.Image = ((System.Drawing.Image)(resources.GetObject("buttonControl1.Image")));
			this.buttonControl1.Location = new System.Drawing.Point(618, 6);
			this.buttonControl1.Name = "buttonControl1";
			this.buttonControl1.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.buttonControl1.Size = new System.Drawing.Size(41, 30);
			this.buttonControl1.TabIndex = 1;
			this.buttonControl1.Click += new System.EventHandler(this.QueryButton_Click);
			// 
			// edtStartDate
			// 
			this.edtStartDate.EditValue = new System.DateTime(2014, 12, 22, 5, 20, 59, 0);
			this.edtStartDate.LabelText.LabelColor = System.Drawing.Color.Black;
			this.edtStartDate.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
			this.edtStartDate.LabelText.Postfix = "：";
			this.edtStartDate.LabelText.Text = "时间";
			this.edtStartDate.Location = new System.Drawing.Point(400, 11);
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
			this.edtKeyword.Location = new System.Drawing.Point(192, 11);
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
			this.edtNoType.Size = new System.Drawing.Size(59, 19);
			this.edtNoType.TabIndex = 2;
			// 
			// NewsUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridNews);
			this.Controls.Add(this.panelControl2);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.splitterControl1);
			this.Controls.Add(this.webNews);
			this.Controls.Add(this.navNews);
			this.Name = "NewsUserControl";
			this.Size = new System.Drawing.Size(1148, 491);
			((System.ComponentModel.ISupportInitialize)(this.navNews)).EndInit();
			this.navNews.ResumeLayout(false);
			this.navBarGroupControlContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.treeNews)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			this.panelControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.edtFindText.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.edtSourceGroup.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtUnGroup.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridNews)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewNews)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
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

		private DevExpress.XtraNavBar.NavBarControl navNews;
		private DevExpress.XtraNavBar.NavBarGroup groupNews;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
		private DevExpress.XtraTreeList.TreeList treeNews;
		private DevExpress.XtraTreeList.Columns.TreeListColumn col_SortName;
		private DevExpress.Utils.ImageCollection imageCollection1;
		private System.Windows.Forms.WebBrowser webNews;
		private DevExpress.XtraEditors.SplitterControl splitterControl1;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.CheckEdit edtSourceGroup;
		private DevExpress.XtraEditors.CheckEdit edtUnGroup;
		private DevExpress.XtraGrid.GridControl gridNews;
		private DevExpress.XtraGrid.Views.Grid.GridView viewNews;
		private DevExpress.XtraGrid.Columns.GridColumn col_NewsDate;
		private DevExpress.XtraGrid.Columns.GridColumn col_NewsSource;
		private DevExpress.XtraGrid.Columns.GridColumn col_NewsTitle;
		private DevExpress.XtraGrid.Columns.GridColumn xol_Tmp;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private CydaRo.Win.Controls.DateEdit edtEndDate;
		private CydaRo.Win.Controls.DateEdit edtStartDate;
		private CydaRo.Win.Controls.TextEdit edtKeyword;
		private CydaRo.Win.Controls.CheckEdit edtNoType;
		private CydaRo.Win.Controls.ButtonControl buttonControl1;
		private DevExpress.XtraTreeList.Columns.TreeListColumn tlc_SortCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private CydaRo.Win.Controls.ButtonControl btnFind;
		private CydaRo.Win.Controls.TextEdit edtFindText;
		private CydaRo.Win.Controls.ButtonControl btnDownOlds;
	}
}
