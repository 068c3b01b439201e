namespace CydaRo.Win.Solvenix.UIService.Forms
{
    partial class FrmRateSetting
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
            this.labelControl1 = new CydaRo.Win.Controls.LabelControl();
            this.edtRateName = new CydaRo.Win.Controls.ValueDisplayEdit();
            this.edtDownRate = new CydaRo.Win.Controls.ValueDisplayEdit();
            this.edtDownRateN = new CydaRo.Win.Controls.SpinEdit();
            this.edtUpRate = new CydaRo.Win.Controls.ValueDisplayEdit();
            this.labelControl2 = new CydaRo.Win.Controls.LabelControl();
            this.edtExpName = new CydaRo.Win.Controls.TextEdit();
            this.textEdit1 = new CydaRo.Win.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRateName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDownRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDownRateN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUpRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtExpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(274, 211);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(193, 211);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(361, 27);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(11, 119);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(333, 28);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "变频运算";
            // 
            // edtRateName
            // 
            this.edtRateName.EditValue = "1";
            this.edtRateName.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtRateName.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Right;
            this.edtRateName.LabelText.Postfix = "：";
            this.edtRateName.LabelText.Text = "新频率";
            this.edtRateName.Location = new System.Drawing.Point(244, 91);
            this.edtRateName.MenuManager = this.ribbon;
            this.edtRateName.Name = "edtRateName";
            this.edtRateName.NextFocus = this.edtDownRate;
            this.edtRateName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtRateName.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("日", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("工作日", "2", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("周", "3", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("旬", "4", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("月", "5", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("季度", "6", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("半年", "7", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("国际标准年", "8", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("年", "9", -1)});
            this.edtRateName.Size = new System.Drawing.Size(100, 20);
            this.edtRateName.TabIndex = 6;
            this.edtRateName.SelectedValueChanged += new System.EventHandler(this.edtRateName_SelectedValueChanged);
            // 
            // edtDownRate
            // 
            this.edtDownRate.EditValue = "0";
            this.edtDownRate.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtDownRate.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Right;
            this.edtDownRate.LabelText.Postfix = "：";
            this.edtDownRate.LabelText.Text = "降低频率";
            this.edtDownRate.Location = new System.Drawing.Point(103, 153);
            this.edtDownRate.MenuManager = this.ribbon;
            this.edtDownRate.Name = "edtDownRate";
            this.edtDownRate.NextFocus = this.edtDownRateN;
            this.edtDownRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDownRate.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("合计值", "0", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("平均值", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第一条", "2", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("最后一条", "3", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("第N条", "4", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("最大值", "5", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("最小值", "6", -1)});
            this.edtDownRate.Size = new System.Drawing.Size(100, 20);
            this.edtDownRate.TabIndex = 7;
            // 
            // edtDownRateN
            // 
            this.edtDownRateN.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDownRateN.Enabled = false;
            this.edtDownRateN.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtDownRateN.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Right;
            this.edtDownRateN.LabelText.Postfix = "：";
            this.edtDownRateN.LabelText.Text = "观测值";
            this.edtDownRateN.Location = new System.Drawing.Point(272, 153);
            this.edtDownRateN.MenuManager = this.ribbon;
            this.edtDownRateN.Name = "edtDownRateN";
            this.edtDownRateN.NextFocus = this.edtUpRate;
            this.edtDownRateN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDownRateN.Size = new System.Drawing.Size(73, 20);
            this.edtDownRateN.TabIndex = 8;
            // 
            // edtUpRate
            // 
            this.edtUpRate.EditValue = "0";
            this.edtUpRate.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtUpRate.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Right;
            this.edtUpRate.LabelText.Postfix = "：";
            this.edtUpRate.LabelText.Text = "提高频率";
            this.edtUpRate.Location = new System.Drawing.Point(103, 179);
            this.edtUpRate.MenuManager = this.ribbon;
            this.edtUpRate.Name = "edtUpRate";
            this.edtUpRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtUpRate.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("复制", "0", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("拆分", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("递增", "2", -1)});
            this.edtUpRate.Size = new System.Drawing.Size(100, 20);
            this.edtUpRate.TabIndex = 9;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 71);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(332, 14);
            this.labelControl2.TabIndex = 15;
            // 
            // edtExpName
            // 
            this.edtExpName.EditValue = "出口数量：当月值";
            this.edtExpName.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtExpName.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Right;
            this.edtExpName.LabelText.Postfix = "：";
            this.edtExpName.LabelText.Text = "指标项";
            this.edtExpName.Location = new System.Drawing.Point(67, 45);
            this.edtExpName.MenuManager = this.ribbon;
            this.edtExpName.Name = "edtExpName";
            this.edtExpName.Properties.ReadOnly = true;
            this.edtExpName.Size = new System.Drawing.Size(280, 20);
            this.edtExpName.TabIndex = 19;
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "";
            this.textEdit1.LabelText.LabelColor = System.Drawing.Color.Black;
            this.textEdit1.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Right;
            this.textEdit1.LabelText.Postfix = "：";
            this.textEdit1.LabelText.Text = "原始频率";
            this.textEdit1.Location = new System.Drawing.Point(82, 91);
            this.textEdit1.MenuManager = this.ribbon;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(101, 20);
            this.textEdit1.TabIndex = 20;
            // 
            // FrmRateSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 246);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.edtExpName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.edtUpRate);
            this.Controls.Add(this.edtDownRateN);
            this.Controls.Add(this.edtDownRate);
            this.Controls.Add(this.edtRateName);
            this.Controls.Add(this.labelControl1);
            this.Name = "FrmRateSetting";
            this.Opacity = 1D;
            this.Text = "频率设置";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.edtRateName, 0);
            this.Controls.SetChildIndex(this.edtDownRate, 0);
            this.Controls.SetChildIndex(this.edtDownRateN, 0);
            this.Controls.SetChildIndex(this.edtUpRate, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.edtExpName, 0);
            this.Controls.SetChildIndex(this.textEdit1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRateName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDownRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDownRateN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUpRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtExpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Win.Controls.LabelControl labelControl1;
        private Win.Controls.ValueDisplayEdit edtRateName;
        private Win.Controls.ValueDisplayEdit edtDownRate;
        private Win.Controls.SpinEdit edtDownRateN;
        private Win.Controls.LabelControl labelControl2;
        private Win.Controls.TextEdit edtExpName;
        private Win.Controls.TextEdit textEdit1;
        private Win.Controls.ValueDisplayEdit edtUpRate;
        private Solvenix.DataService.Model.ExpEntity ck;
    }
}
