using CydaRo.Win.Controls;

namespace CydaRo.Win.Solvenix.UIService.Forms
{
    partial class FrmTempletEdit
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridExp = new DevExpress.XtraGrid.GridControl();
            this.viewExp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_DataSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_RateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_UnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_StartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_EndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_ExponentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtTmpName = new CydaRo.Win.Controls.TextEdit();
            this.Remark = new CydaRo.Win.Controls.TextEdit();
            this.btnDelSelect = new CydaRo.Win.Controls.ButtonControl();
            this.btnClearAll = new CydaRo.Win.Controls.ButtonControl();
            this.btnAdd = new CydaRo.Win.Controls.ButtonControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTmpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(563, 436);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(482, 436);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(650, 27);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // gridExp
            // 
            this.gridExp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridExp.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridExp.Location = new System.Drawing.Point(12, 39);
            this.gridExp.MainView = this.viewExp;
            this.gridExp.Name = "gridExp";
            this.gridExp.Size = new System.Drawing.Size(626, 311);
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
            this.gc_StartDate,
            this.gc_EndDate,
            this.gc_ExponentName});
            this.viewExp.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.viewExp.GridControl = this.gridExp;
            this.viewExp.Name = "viewExp";
            this.viewExp.OptionsBehavior.Editable = false;
            this.viewExp.OptionsMenu.EnableColumnMenu = false;
            this.viewExp.OptionsMenu.EnableFooterMenu = false;
            this.viewExp.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewExp.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.viewExp.OptionsMenu.ShowAutoFilterRowItem = false;
            this.viewExp.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.viewExp.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.viewExp.OptionsMenu.ShowSplitItem = false;
            this.viewExp.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewExp.OptionsView.ShowGroupedColumns = true;
            this.viewExp.OptionsView.ShowGroupPanel = false;
            this.viewExp.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Indicator;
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
            this.gc_DataSource.VisibleIndex = 1;
            this.gc_DataSource.Width = 120;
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
            this.gc_RateName.VisibleIndex = 2;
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
            this.gc_UnitName.VisibleIndex = 3;
            this.gc_UnitName.Width = 80;
            // 
            // gc_StartDate
            // 
            this.gc_StartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_StartDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_StartDate.Caption = "起始时间";
            this.gc_StartDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gc_StartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gc_StartDate.FieldName = "StartTime";
            this.gc_StartDate.Name = "gc_StartDate";
            this.gc_StartDate.OptionsColumn.AllowEdit = false;
            this.gc_StartDate.OptionsColumn.AllowFocus = false;
            this.gc_StartDate.OptionsColumn.AllowMove = false;
            this.gc_StartDate.OptionsColumn.FixedWidth = true;
            this.gc_StartDate.Visible = true;
            this.gc_StartDate.VisibleIndex = 4;
            this.gc_StartDate.Width = 80;
            // 
            // gc_EndDate
            // 
            this.gc_EndDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_EndDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_EndDate.Caption = "结束时间";
            this.gc_EndDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gc_EndDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gc_EndDate.FieldName = "EndTime";
            this.gc_EndDate.Name = "gc_EndDate";
            this.gc_EndDate.OptionsColumn.AllowEdit = false;
            this.gc_EndDate.OptionsColumn.AllowFocus = false;
            this.gc_EndDate.OptionsColumn.AllowMove = false;
            this.gc_EndDate.OptionsColumn.FixedWidth = true;
            this.gc_EndDate.Visible = true;
            this.gc_EndDate.VisibleIndex = 5;
            this.gc_EndDate.Width = 80;
            // 
            // gc_ExponentName
            // 
            this.gc_ExponentName.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_ExponentName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_ExponentName.Caption = "指标名称";
            this.gc_ExponentName.FieldName = "ExpName";
            this.gc_ExponentName.Name = "gc_ExponentName";
            this.gc_ExponentName.OptionsColumn.AllowEdit = false;
            this.gc_ExponentName.OptionsColumn.AllowFocus = false;
            this.gc_ExponentName.OptionsColumn.AllowMove = false;
            this.gc_ExponentName.Visible = true;
            this.gc_ExponentName.VisibleIndex = 0;
            this.gc_ExponentName.Width = 27;
            // 
            // edtTmpName
            // 
            this.edtTmpName.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtTmpName.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtTmpName.LabelText.Postfix = "：";
            this.edtTmpName.LabelText.Text = "模板名称";
            this.edtTmpName.Location = new System.Drawing.Point(83, 381);
            this.edtTmpName.MenuManager = this.ribbon;
            this.edtTmpName.Name = "edtTmpName";
            this.edtTmpName.Properties.MaxLength = 20;
            this.edtTmpName.Size = new System.Drawing.Size(193, 20);
            this.edtTmpName.TabIndex = 20;
            // 
            // Remark
            // 
            this.Remark.LabelText.LabelColor = System.Drawing.Color.Black;
            this.Remark.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.Remark.LabelText.Postfix = "：";
            this.Remark.LabelText.Text = "模板描述";
            this.Remark.Location = new System.Drawing.Point(83, 407);
            this.Remark.MenuManager = this.ribbon;
            this.Remark.Name = "Remark";
            this.Remark.Properties.MaxLength = 50;
            this.Remark.Size = new System.Drawing.Size(556, 20);
            this.Remark.TabIndex = 21;
            // 
            // btnDelSelect
            // 
            this.btnDelSelect.Location = new System.Drawing.Point(484, 357);
            this.btnDelSelect.Name = "btnDelSelect";
            this.btnDelSelect.Size = new System.Drawing.Size(75, 23);
            this.btnDelSelect.TabIndex = 22;
            this.btnDelSelect.Text = "删除所选";
            this.btnDelSelect.Click += new System.EventHandler(this.OnDelSelectClick);
            // 
            // btnClearAll
            // 
            this.btnClearAll.Location = new System.Drawing.Point(565, 357);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(75, 23);
            this.btnClearAll.TabIndex = 23;
            this.btnClearAll.Text = "清除全部";
            this.btnClearAll.Click += new System.EventHandler(this.ClearAllClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(385, 357);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 24;
            this.btnAdd.Text = "添加指标";
            this.btnAdd.Click += new System.EventHandler(this.OnAddClick);
            // 
            // FrmTempletEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 471);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnClearAll);
            this.Controls.Add(this.btnDelSelect);
            this.Controls.Add(this.Remark);
            this.Controls.Add(this.edtTmpName);
            this.Controls.Add(this.gridExp);
            this.Name = "FrmTempletEdit";
            this.Opacity = 1D;
            this.Text = "编辑模板";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.gridExp, 0);
            this.Controls.SetChildIndex(this.edtTmpName, 0);
            this.Controls.SetChildIndex(this.Remark, 0);
            this.Controls.SetChildIndex(this.btnDelSelect, 0);
            this.Controls.SetChildIndex(this.btnClearAll, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewExp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTmpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
