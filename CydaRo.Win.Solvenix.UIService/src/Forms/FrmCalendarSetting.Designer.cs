namespace CydaRo.Win.Solvenix.UIService.Forms
{
    partial class FrmCalendarSetting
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.edtDateAll = new CydaRo.Win.Controls.CheckEdit();
            this.edtObs = new CydaRo.Win.Controls.CheckEdit();
            this.edtObsValue = new CydaRo.Win.Controls.SpinEdit();
            this.edtObsName = new CydaRo.Win.Controls.ValueDisplayEdit();
            this.labelControl1 = new CydaRo.Win.Controls.LabelControl();
            this.labelControl2 = new CydaRo.Win.Controls.LabelControl();
            this.edtDateSection = new CydaRo.Win.Controls.CheckEdit();
            this.edtStartDate = new CydaRo.Win.Controls.DateEdit();
            this.edtEndDate = new CydaRo.Win.Controls.DateEdit();
            this.labelControl3 = new CydaRo.Win.Controls.LabelControl();
            this.edtDefaultSetting = new CydaRo.Win.Controls.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDateAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObsValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDateSection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDefaultSetting.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(274, 207);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(193, 207);
            // 
            // ribbon
            // 
            // 
            // 
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(361, 30);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // edtDateAll
            // 
            this.edtDateAll.Enabled = false;
            this.edtDateAll.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtDateAll.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtDateAll.LabelText.Postfix = "：";
            this.edtDateAll.LabelText.Text = "";
            this.edtDateAll.Location = new System.Drawing.Point(29, 49);
            this.edtDateAll.MenuManager = this.ribbon;
            this.edtDateAll.Name = "edtDateAll";
            this.edtDateAll.Properties.Caption = "全部时间区间";
            this.edtDateAll.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.edtDateAll.Properties.RadioGroupIndex = 1;
            this.edtDateAll.Size = new System.Drawing.Size(17, 19);
            this.edtDateAll.TabIndex = 5;
            this.edtDateAll.TabStop = false;
            // 
            // edtObs
            // 
            this.edtObs.Enabled = false;
            this.edtObs.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtObs.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtObs.LabelText.Postfix = "：";
            this.edtObs.LabelText.Text = "";
            this.edtObs.Location = new System.Drawing.Point(29, 86);
            this.edtObs.MenuManager = this.ribbon;
            this.edtObs.Name = "edtObs";
            this.edtObs.NextFocus = this.edtObsValue;
            this.edtObs.Properties.Caption = "全部时间区间";
            this.edtObs.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.edtObs.Properties.RadioGroupIndex = 1;
            this.edtObs.Size = new System.Drawing.Size(17, 19);
            this.edtObs.TabIndex = 6;
            this.edtObs.TabStop = false;
            // 
            // edtObsValue
            // 
            this.edtObsValue.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtObsValue.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtObsValue.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtObsValue.LabelText.Postfix = "：";
            this.edtObsValue.LabelText.Text = "";
            this.edtObsValue.Location = new System.Drawing.Point(104, 85);
            this.edtObsValue.MenuManager = this.ribbon;
            this.edtObsValue.Name = "edtObsValue";
            this.edtObsValue.NextFocus = this.edtObsName;
            this.edtObsValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtObsValue.Properties.IsFloatValue = false;
            this.edtObsValue.Properties.Mask.EditMask = "N00";
            this.edtObsValue.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.edtObsValue.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtObsValue.Properties.ReadOnly = true;
            this.edtObsValue.Size = new System.Drawing.Size(94, 20);
            this.edtObsValue.TabIndex = 9;
            // 
            // edtObsName
            // 
            this.edtObsName.EditValue = "0";
            this.edtObsName.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtObsName.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtObsName.LabelText.Postfix = "：";
            this.edtObsName.LabelText.Text = "";
            this.edtObsName.Location = new System.Drawing.Point(204, 85);
            this.edtObsName.MenuManager = this.ribbon;
            this.edtObsName.Name = "edtObsName";
            this.edtObsName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtObsName.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("数据", "观察值", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("日", "日", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("周", "周", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("月", "月", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("年", "年", -1)});
            this.edtObsName.Properties.ReadOnly = true;
            this.edtObsName.Size = new System.Drawing.Size(115, 20);
            this.edtObsName.TabIndex = 10;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(67, 51);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "全部时间区间";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(67, 88);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "最后";
            // 
            // edtDateSection
            // 
            this.edtDateSection.Enabled = false;
            this.edtDateSection.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtDateSection.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtDateSection.LabelText.Postfix = "：";
            this.edtDateSection.LabelText.Text = "";
            this.edtDateSection.Location = new System.Drawing.Point(29, 124);
            this.edtDateSection.MenuManager = this.ribbon;
            this.edtDateSection.Name = "edtDateSection";
            this.edtDateSection.NextFocus = this.edtStartDate;
            this.edtDateSection.Properties.Caption = "位于";
            this.edtDateSection.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.edtDateSection.Properties.RadioGroupIndex = 1;
            this.edtDateSection.Size = new System.Drawing.Size(17, 19);
            this.edtDateSection.TabIndex = 11;
            this.edtDateSection.TabStop = false;
            // 
            // edtStartDate
            // 
            this.edtStartDate.EditValue = null;
            this.edtStartDate.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtStartDate.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtStartDate.LabelText.Postfix = "：";
            this.edtStartDate.LabelText.Text = "开始";
            this.edtStartDate.Location = new System.Drawing.Point(173, 145);
            this.edtStartDate.MenuManager = this.ribbon;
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
            this.edtStartDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.edtStartDate.Properties.ReadOnly = true;
            this.edtStartDate.Size = new System.Drawing.Size(146, 20);
            this.edtStartDate.TabIndex = 13;
            // 
            // edtEndDate
            // 
            this.edtEndDate.EditValue = null;
            this.edtEndDate.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtEndDate.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtEndDate.LabelText.Postfix = "：";
            this.edtEndDate.LabelText.Text = "结束";
            this.edtEndDate.Location = new System.Drawing.Point(173, 171);
            this.edtEndDate.MenuManager = this.ribbon;
            this.edtEndDate.Name = "edtEndDate";
            this.edtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEndDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.edtEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtEndDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.edtEndDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtEndDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.edtEndDate.Properties.ReadOnly = true;
            this.edtEndDate.Size = new System.Drawing.Size(146, 20);
            this.edtEndDate.TabIndex = 14;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(67, 126);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "观察值位于";
            // 
            // edtDefaultSetting
            // 
            this.edtDefaultSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.edtDefaultSetting.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtDefaultSetting.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtDefaultSetting.LabelText.Postfix = "：";
            this.edtDefaultSetting.LabelText.Text = "";
            this.edtDefaultSetting.Location = new System.Drawing.Point(12, 211);
            this.edtDefaultSetting.MenuManager = this.ribbon;
            this.edtDefaultSetting.Name = "edtDefaultSetting";
            this.edtDefaultSetting.Properties.Caption = "默认配置";
            this.edtDefaultSetting.Size = new System.Drawing.Size(75, 19);
            this.edtDefaultSetting.TabIndex = 15;
            // 
            // FrmCalendarSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 242);
            this.Controls.Add(this.edtObsValue);
            this.Controls.Add(this.edtDefaultSetting);
            this.Controls.Add(this.edtEndDate);
            this.Controls.Add(this.edtStartDate);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.edtDateSection);
            this.Controls.Add(this.edtObsName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.edtObs);
            this.Controls.Add(this.edtDateAll);
            this.Name = "FrmCalendarSetting";
            this.Opacity = 1D;
            this.Text = "设置日期";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.edtDateAll, 0);
            this.Controls.SetChildIndex(this.edtObs, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.edtObsName, 0);
            this.Controls.SetChildIndex(this.edtDateSection, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.edtStartDate, 0);
            this.Controls.SetChildIndex(this.edtEndDate, 0);
            this.Controls.SetChildIndex(this.edtDefaultSetting, 0);
            this.Controls.SetChildIndex(this.edtObsValue, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDateAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObsValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDateSection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDefaultSetting.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Controls.CheckEdit edtDateAll;
        private Controls.CheckEdit edtObs;
        private Controls.LabelControl labelControl1;
        private Controls.LabelControl labelControl2;
        private Controls.SpinEdit edtObsValue;
        private Controls.ValueDisplayEdit edtObsName;
        private Controls.CheckEdit edtDateSection;
        private Controls.LabelControl labelControl3;
        private Controls.DateEdit edtStartDate;
        private Controls.DateEdit edtEndDate;
        private Controls.CheckEdit edtDefaultSetting;
    }
}
