namespace CydaRo.Win.Solvenix.UIService.Forms
{
    partial class FrmFindExponent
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

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new CydaRo.Win.Controls.GroupControl();
            this.edtIsEq = new CydaRo.Win.Controls.CheckEdit();
            this.labelControl3 = new CydaRo.Win.Controls.LabelControl();
            this.edtSort005 = new CydaRo.Win.Controls.CheckEdit();
            this.edtSort006 = new CydaRo.Win.Controls.CheckEdit();
            this.edtSort003 = new CydaRo.Win.Controls.CheckEdit();
            this.edtSort001 = new CydaRo.Win.Controls.CheckEdit();
            this.labelControl2 = new CydaRo.Win.Controls.LabelControl();
            this.labelControl1 = new CydaRo.Win.Controls.LabelControl();
            this.edtSource = new CydaRo.Win.Controls.ValueDisplayEdit();
            this.edtNoTxt = new CydaRo.Win.Controls.TextEdit();
            this.edtFindTxt = new CydaRo.Win.Controls.TextEdit();
            this.btnFind = new CydaRo.Win.Controls.ButtonControl();
            this.btnCancel = new CydaRo.Win.Controls.ButtonControl();
            this.btnAdd = new CydaRo.Win.Controls.ButtonControl();
            this.btnDelete = new CydaRo.Win.Controls.ButtonControl();
            this.btnDefault = new CydaRo.Win.Controls.ButtonControl();
            this.gc_StartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridExp = new DevExpress.XtraGrid.GridControl();
            this.viewExp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_ExpSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_ExpRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_ExpUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_StartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_EndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_ExpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_SelectItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtIsEq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSort005.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSort006.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSort003.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSort001.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNoTxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFindTxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(717, 30);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.edtIsEq);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.edtSort005);
            this.groupControl1.Controls.Add(this.edtSort006);
            this.groupControl1.Controls.Add(this.edtSort003);
            this.groupControl1.Controls.Add(this.edtSort001);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.edtSource);
            this.groupControl1.Controls.Add(this.edtNoTxt);
            this.groupControl1.Controls.Add(this.edtFindTxt);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 30);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(717, 210);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "搜索";
            // 
            // edtIsEq
            // 
            this.edtIsEq.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtIsEq.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtIsEq.LabelText.Postfix = "：";
            this.edtIsEq.LabelText.Text = "";
            this.edtIsEq.Location = new System.Drawing.Point(144, 177);
            this.edtIsEq.MenuManager = this.ribbon;
            this.edtIsEq.Name = "edtIsEq";
            this.edtIsEq.Properties.Caption = "全字匹配";
            this.edtIsEq.Size = new System.Drawing.Size(88, 19);
            this.edtIsEq.TabIndex = 11;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(29, 156);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(615, 25);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "选项";
            // 
            // edtSort005
            // 
            this.edtSort005.EditValue = true;
            this.edtSort005.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtSort005.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtSort005.LabelText.Postfix = "：";
            this.edtSort005.LabelText.Text = "";
            this.edtSort005.Location = new System.Drawing.Point(495, 131);
            this.edtSort005.MenuManager = this.ribbon;
            this.edtSort005.Name = "edtSort005";
            this.edtSort005.Properties.Caption = "相关行业";
            this.edtSort005.Size = new System.Drawing.Size(75, 19);
            this.edtSort005.TabIndex = 8;
            this.edtSort005.Tag = "005";
            // 
            // edtSort006
            // 
            this.edtSort006.EditValue = true;
            this.edtSort006.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtSort006.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtSort006.LabelText.Postfix = "：";
            this.edtSort006.LabelText.Text = "";
            this.edtSort006.Location = new System.Drawing.Point(380, 131);
            this.edtSort006.MenuManager = this.ribbon;
            this.edtSort006.Name = "edtSort006";
            this.edtSort006.Properties.Caption = "国际宏观";
            this.edtSort006.Size = new System.Drawing.Size(75, 19);
            this.edtSort006.TabIndex = 7;
            this.edtSort006.Tag = "006";
            // 
            // edtSort003
            // 
            this.edtSort003.EditValue = true;
            this.edtSort003.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtSort003.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtSort003.LabelText.Postfix = "：";
            this.edtSort003.LabelText.Text = "";
            this.edtSort003.Location = new System.Drawing.Point(262, 131);
            this.edtSort003.MenuManager = this.ribbon;
            this.edtSort003.Name = "edtSort003";
            this.edtSort003.Properties.Caption = "国内宏观";
            this.edtSort003.Size = new System.Drawing.Size(75, 19);
            this.edtSort003.TabIndex = 6;
            this.edtSort003.Tag = "003";
            // 
            // edtSort001
            // 
            this.edtSort001.EditValue = true;
            this.edtSort001.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtSort001.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtSort001.LabelText.Postfix = "：";
            this.edtSort001.LabelText.Text = "";
            this.edtSort001.Location = new System.Drawing.Point(144, 131);
            this.edtSort001.MenuManager = this.ribbon;
            this.edtSort001.Name = "edtSort001";
            this.edtSort001.Properties.Caption = "钢铁行业";
            this.edtSort001.Size = new System.Drawing.Size(75, 19);
            this.edtSort001.TabIndex = 5;
            this.edtSort001.Tag = "001";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(29, 104);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(615, 25);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "范围";
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(29, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(615, 25);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "条件";
            // 
            // edtSource
            // 
            this.edtSource.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtSource.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtSource.LabelText.Postfix = "：";
            this.edtSource.LabelText.Text = "来源";
            this.edtSource.Location = new System.Drawing.Point(144, 78);
            this.edtSource.MenuManager = this.ribbon;
            this.edtSource.Name = "edtSource";
            this.edtSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtSource.Size = new System.Drawing.Size(193, 20);
            this.edtSource.TabIndex = 2;
            // 
            // edtNoTxt
            // 
            this.edtNoTxt.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtNoTxt.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtNoTxt.LabelText.Postfix = "：";
            this.edtNoTxt.LabelText.Text = "排除";
            this.edtNoTxt.Location = new System.Drawing.Point(451, 52);
            this.edtNoTxt.MenuManager = this.ribbon;
            this.edtNoTxt.Name = "edtNoTxt";
            this.edtNoTxt.Size = new System.Drawing.Size(193, 20);
            this.edtNoTxt.TabIndex = 1;
            // 
            // edtFindTxt
            // 
            this.edtFindTxt.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtFindTxt.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtFindTxt.LabelText.Postfix = "：";
            this.edtFindTxt.LabelText.Text = "搜索内容";
            this.edtFindTxt.Location = new System.Drawing.Point(144, 52);
            this.edtFindTxt.MenuManager = this.ribbon;
            this.edtFindTxt.Name = "edtFindTxt";
            this.edtFindTxt.Size = new System.Drawing.Size(193, 20);
            this.edtFindTxt.TabIndex = 0;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(349, 244);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(84, 23);
            this.btnFind.TabIndex = 2;
            this.btnFind.Text = "搜索";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(619, 244);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(529, 244);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(84, 23);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "添加到指标区";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(439, 244);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(84, 23);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "删除选中";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new System.Drawing.Point(12, 244);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(75, 23);
            this.btnDefault.TabIndex = 6;
            this.btnDefault.Text = "默认条件";
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // gc_StartDate
            // 
            this.gc_StartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_StartDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_StartDate.Caption = "起始时间";
            this.gc_StartDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gc_StartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gc_StartDate.FieldName = "StartDate";
            this.gc_StartDate.Name = "gc_StartDate";
            this.gc_StartDate.OptionsColumn.AllowEdit = false;
            this.gc_StartDate.OptionsColumn.AllowFocus = false;
            this.gc_StartDate.OptionsColumn.AllowMove = false;
            this.gc_StartDate.OptionsColumn.FixedWidth = true;
            this.gc_StartDate.Visible = true;
            this.gc_StartDate.VisibleIndex = 4;
            this.gc_StartDate.Width = 80;
            // 
            // gridExp
            // 
            this.gridExp.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridExp.Location = new System.Drawing.Point(12, 274);
            this.gridExp.MainView = this.viewExp;
            this.gridExp.Name = "gridExp";
            this.gridExp.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridExp.Size = new System.Drawing.Size(693, 287);
            this.gridExp.TabIndex = 19;
            this.gridExp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewExp});
            // 
            // viewExp
            // 
            this.viewExp.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.viewExp.Appearance.SelectedRow.Options.UseFont = true;
            this.viewExp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gc_ExpSource,
            this.gc_ExpRate,
            this.gc_ExpUnit,
            this.gc_StartTime,
            this.gc_EndTime,
            this.gc_ExpName,
            this.gc_SelectItem});
            this.viewExp.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.viewExp.GridControl = this.gridExp;
            this.viewExp.Name = "viewExp";
            this.viewExp.OptionsMenu.EnableColumnMenu = false;
            this.viewExp.OptionsMenu.EnableFooterMenu = false;
            this.viewExp.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewExp.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.viewExp.OptionsMenu.ShowAutoFilterRowItem = false;
            this.viewExp.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.viewExp.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.viewExp.OptionsMenu.ShowSplitItem = false;
            this.viewExp.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewExp.OptionsView.ColumnAutoWidth = false;
            this.viewExp.OptionsView.ShowFooter = true;
            this.viewExp.OptionsView.ShowGroupedColumns = true;
            this.viewExp.OptionsView.ShowGroupPanel = false;
            this.viewExp.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
            this.viewExp.DoubleClick += new System.EventHandler(this.viewExp_DoubleClick);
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
            this.gc_ExpSource.VisibleIndex = 2;
            this.gc_ExpSource.Width = 150;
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
            this.gc_ExpRate.VisibleIndex = 3;
            this.gc_ExpRate.Width = 80;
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
            this.gc_ExpUnit.VisibleIndex = 4;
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
            this.gc_StartTime.Visible = true;
            this.gc_StartTime.VisibleIndex = 5;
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
            this.gc_EndTime.Visible = true;
            this.gc_EndTime.VisibleIndex = 6;
            this.gc_EndTime.Width = 80;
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
            this.gc_ExpName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ExponentName", "记录数量：  {0}")});
            this.gc_ExpName.Visible = true;
            this.gc_ExpName.VisibleIndex = 1;
            this.gc_ExpName.Width = 260;
            // 
            // gc_SelectItem
            // 
            this.gc_SelectItem.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_SelectItem.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_SelectItem.Caption = "#";
            this.gc_SelectItem.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gc_SelectItem.FieldName = "SelectItem";
            this.gc_SelectItem.Name = "gc_SelectItem";
            this.gc_SelectItem.OptionsColumn.AllowMove = false;
            this.gc_SelectItem.OptionsColumn.AllowSize = false;
            this.gc_SelectItem.OptionsColumn.FixedWidth = true;
            this.gc_SelectItem.Visible = true;
            this.gc_SelectItem.VisibleIndex = 0;
            this.gc_SelectItem.Width = 32;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // FrmFindExponent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(717, 573);
            this.Controls.Add(this.gridExp);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmFindExponent";
            this.Opacity = 1;
            this.Text = "指标管理";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.btnFind, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.Controls.SetChildIndex(this.btnDefault, 0);
            this.Controls.SetChildIndex(this.gridExp, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtIsEq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSort005.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSort006.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSort003.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSort001.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNoTxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFindTxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewExp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
        private CydaRo.Win.Controls.GroupControl groupControl1;
        private CydaRo.Win.Controls.CheckEdit edtIsEq;
        private CydaRo.Win.Controls.LabelControl labelControl3;
        private CydaRo.Win.Controls.CheckEdit edtSort005;
        private CydaRo.Win.Controls.CheckEdit edtSort006;
        private CydaRo.Win.Controls.CheckEdit edtSort003;
        private CydaRo.Win.Controls.CheckEdit edtSort001;
        private CydaRo.Win.Controls.LabelControl labelControl2;
        private CydaRo.Win.Controls.LabelControl labelControl1;
        private CydaRo.Win.Controls.ValueDisplayEdit edtSource;
        private CydaRo.Win.Controls.TextEdit edtNoTxt;
        private CydaRo.Win.Controls.TextEdit edtFindTxt;
        private CydaRo.Win.Controls.ButtonControl btnFind;
        private CydaRo.Win.Controls.ButtonControl btnCancel;
        private CydaRo.Win.Controls.ButtonControl btnAdd;
        private CydaRo.Win.Controls.ButtonControl btnDelete;
        private CydaRo.Win.Controls.ButtonControl btnDefault;
        private DevExpress.XtraGrid.Columns.GridColumn gc_StartDate;
        private DevExpress.XtraGrid.GridControl gridExp;
        private DevExpress.XtraGrid.Views.Grid.GridView viewExp;
        private DevExpress.XtraGrid.Columns.GridColumn gc_ExpSource;
        private DevExpress.XtraGrid.Columns.GridColumn gc_ExpRate;
        private DevExpress.XtraGrid.Columns.GridColumn gc_ExpUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gc_StartTime;
        private DevExpress.XtraGrid.Columns.GridColumn gc_EndTime;
        private DevExpress.XtraGrid.Columns.GridColumn gc_ExpName;
        private DevExpress.XtraGrid.Columns.GridColumn gc_SelectItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    }
}
