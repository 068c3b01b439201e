namespace CydaRo.Win.Solvenix.UIService.Forms
{
    partial class FrmAddTemplet
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der gesamte Inhalt dieser Methode wird vom Code-Editor geändert.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridExp = new DevExpress.XtraGrid.GridControl();
            this.viewExp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_DataSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_RateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_UnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_StartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_EndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_ExpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_SelectItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(449, 437);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(368, 437);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(536, 30);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // gridExp
            // 
            this.gridExp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridExp.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridExp.Location = new System.Drawing.Point(12, 37);
            this.gridExp.MainView = this.viewExp;
            this.gridExp.Name = "gridExp";
            this.gridExp.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridExp.Size = new System.Drawing.Size(512, 389);
            this.gridExp.TabIndex = 19;
            this.gridExp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewExp});
            // 
            // viewExp
            // 
            this.viewExp.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.viewExp.Appearance.SelectedRow.Options.UseFont = true;
            this.viewExp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gc_DataSource,
            this.gc_RateName,
            this.gc_UnitName,
            this.gc_StartTime,
            this.gc_EndTime,
            this.gc_ExpName,
            this.gc_SelectItem});
            this.viewExp.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.viewExp.GridControl = this.gridExp;
            this.viewExp.Name = "viewExp";
            this.viewExp.OptionsFind.ShowCloseButton = false;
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
            this.viewExp.OptionsView.ShowGroupedColumns = true;
            this.viewExp.OptionsView.ShowGroupPanel = false;
            this.viewExp.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
            // 
            // gc_DataSource
            // 
            this.gc_DataSource.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_DataSource.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_DataSource.Caption = "数据来源";
            this.gc_DataSource.FieldName = "ExpSource";
            this.gc_DataSource.Name = "gc_DataSource";
            this.gc_DataSource.OptionsColumn.AllowEdit = false;
            this.gc_DataSource.OptionsColumn.AllowFocus = false;
            this.gc_DataSource.OptionsColumn.AllowMove = false;
            this.gc_DataSource.OptionsColumn.FixedWidth = true;
            this.gc_DataSource.Visible = true;
            this.gc_DataSource.VisibleIndex = 2;
            this.gc_DataSource.Width = 150;
            // 
            // gc_RateName
            // 
            this.gc_RateName.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_RateName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_RateName.Caption = "频率";
            this.gc_RateName.FieldName = "ExpRate";
            this.gc_RateName.Name = "gc_RateName";
            this.gc_RateName.OptionsColumn.AllowEdit = false;
            this.gc_RateName.OptionsColumn.AllowFocus = false;
            this.gc_RateName.OptionsColumn.AllowMove = false;
            this.gc_RateName.OptionsColumn.FixedWidth = true;
            this.gc_RateName.Visible = true;
            this.gc_RateName.VisibleIndex = 3;
            this.gc_RateName.Width = 70;
            // 
            // gc_UnitName
            // 
            this.gc_UnitName.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_UnitName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_UnitName.Caption = "单位";
            this.gc_UnitName.FieldName = "ExpUnit";
            this.gc_UnitName.Name = "gc_UnitName";
            this.gc_UnitName.OptionsColumn.AllowEdit = false;
            this.gc_UnitName.OptionsColumn.AllowFocus = false;
            this.gc_UnitName.OptionsColumn.AllowMove = false;
            this.gc_UnitName.OptionsColumn.FixedWidth = true;
            this.gc_UnitName.Visible = true;
            this.gc_UnitName.VisibleIndex = 4;
            this.gc_UnitName.Width = 80;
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
            this.gc_ExpName.Visible = true;
            this.gc_ExpName.VisibleIndex = 1;
            this.gc_ExpName.Width = 240;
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
            this.gc_SelectItem.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gc_SelectItem.OptionsColumn.FixedWidth = true;
            this.gc_SelectItem.Visible = true;
            this.gc_SelectItem.VisibleIndex = 0;
            this.gc_SelectItem.Width = 28;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // FrmAddTemplet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 472);
            this.Controls.Add(this.gridExp);
            this.Name = "FrmAddTemplet";
            this.Opacity = 1D;
            this.Text = "添加模板指标";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.gridExp, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewExp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridExp;
        private DevExpress.XtraGrid.Views.Grid.GridView viewExp;
        private DevExpress.XtraGrid.Columns.GridColumn gc_DataSource;
        private DevExpress.XtraGrid.Columns.GridColumn gc_RateName;
        private DevExpress.XtraGrid.Columns.GridColumn gc_UnitName;
        private DevExpress.XtraGrid.Columns.GridColumn gc_StartTime;
        private DevExpress.XtraGrid.Columns.GridColumn gc_EndTime;
        private DevExpress.XtraGrid.Columns.GridColumn gc_ExpName;
        private DevExpress.XtraGrid.Columns.GridColumn gc_SelectItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    }
}
