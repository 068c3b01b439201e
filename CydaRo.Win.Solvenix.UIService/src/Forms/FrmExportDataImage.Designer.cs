namespace CydaRo.Win.Solvenix.UIService.Forms
{
    partial class FrmExportDataImage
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
            this.labelControl4 = new CydaRo.Win.Controls.LabelControl();
            this.checkedListBoxControl1 = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.labelControl5 = new CydaRo.Win.Controls.LabelControl();
            this.buttonControl1 = new CydaRo.Win.Controls.ButtonControl();
            this.buttonControl2 = new CydaRo.Win.Controls.ButtonControl();
            this.buttonControl3 = new CydaRo.Win.Controls.ButtonControl();
            this.edtData = new CydaRo.Win.Controls.CheckEdit();
            this.edtImage = new CydaRo.Win.Controls.CheckEdit();
            this.edtNewFile = new CydaRo.Win.Controls.CheckEdit();
            this.edtNewSheet = new CydaRo.Win.Controls.CheckEdit();
            this.edtXlsSheet = new CydaRo.Win.Controls.CheckEdit();
            this.edtXlsNewSheet = new CydaRo.Win.Controls.CheckEdit();
            this.labelControl1 = new CydaRo.Win.Controls.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNewFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNewSheet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtXlsSheet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtXlsNewSheet.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(355, 287);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(274, 287);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(32, 39);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(385, 14);
            this.labelControl4.TabIndex = 29;
            this.labelControl4.Text = "内容";
            // 
            // checkedListBoxControl1
            // 
            this.checkedListBoxControl1.ColumnWidth = 100;
            this.checkedListBoxControl1.ItemHeight = 24;
            this.checkedListBoxControl1.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "国家"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "指标名称", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "频率", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "单位", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "价格属性"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "时间区间", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "来源", System.Windows.Forms.CheckState.Checked)});
            this.checkedListBoxControl1.Location = new System.Drawing.Point(32, 117);
            this.checkedListBoxControl1.MultiColumn = true;
            this.checkedListBoxControl1.Name = "checkedListBoxControl1";
            this.checkedListBoxControl1.Size = new System.Drawing.Size(330, 88);
            this.checkedListBoxControl1.TabIndex = 30;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(32, 91);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(385, 14);
            this.labelControl5.TabIndex = 31;
            this.labelControl5.Text = "标题元素";
            // 
            // buttonControl1
            // 
            this.buttonControl1.Location = new System.Drawing.Point(368, 120);
            this.buttonControl1.Name = "buttonControl1";
            this.buttonControl1.Size = new System.Drawing.Size(62, 21);
            this.buttonControl1.TabIndex = 32;
            this.buttonControl1.Text = "全选";
            this.buttonControl1.Click += new System.EventHandler(this.buttonControl1_Click);
            // 
            // buttonControl2
            // 
            this.buttonControl2.Location = new System.Drawing.Point(368, 147);
            this.buttonControl2.Name = "buttonControl2";
            this.buttonControl2.Size = new System.Drawing.Size(62, 21);
            this.buttonControl2.TabIndex = 33;
            this.buttonControl2.Text = "全消";
            this.buttonControl2.Click += new System.EventHandler(this.buttonControl2_Click);
            // 
            // buttonControl3
            // 
            this.buttonControl3.Location = new System.Drawing.Point(368, 174);
            this.buttonControl3.Name = "buttonControl3";
            this.buttonControl3.Size = new System.Drawing.Size(62, 21);
            this.buttonControl3.TabIndex = 34;
            this.buttonControl3.Text = "反选";
            this.buttonControl3.Click += new System.EventHandler(this.buttonControl3_Click);
            // 
            // edtData
            // 
            this.edtData.EditValue = true;
            this.edtData.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtData.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.None;
            this.edtData.LabelText.Postfix = "：";
            this.edtData.LabelText.Text = "";
            this.edtData.Location = new System.Drawing.Point(96, 54);
            this.edtData.MenuManager = this.ribbon;
            this.edtData.Name = "edtData";
            this.edtData.Properties.Caption = "数据表";
            this.edtData.Size = new System.Drawing.Size(75, 19);
            this.edtData.TabIndex = 35;
            // 
            // edtImage
            // 
            this.edtImage.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtImage.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.None;
            this.edtImage.LabelText.Postfix = "：";
            this.edtImage.LabelText.Text = "";
            this.edtImage.Location = new System.Drawing.Point(223, 54);
            this.edtImage.MenuManager = this.ribbon;
            this.edtImage.Name = "edtImage";
            this.edtImage.Properties.Caption = "图形";
            this.edtImage.Size = new System.Drawing.Size(75, 19);
            this.edtImage.TabIndex = 36;
            // 
            // edtNewFile
            // 
            this.edtNewFile.EditValue = true;
            this.edtNewFile.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtNewFile.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.None;
            this.edtNewFile.LabelText.Postfix = "：";
            this.edtNewFile.LabelText.Text = "";
            this.edtNewFile.Location = new System.Drawing.Point(64, 256);
            this.edtNewFile.MenuManager = this.ribbon;
            this.edtNewFile.Name = "edtNewFile";
            this.edtNewFile.Properties.Caption = "导出到新文件";
            this.edtNewFile.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.edtNewFile.Properties.RadioGroupIndex = 2;
            this.edtNewFile.Size = new System.Drawing.Size(116, 19);
            this.edtNewFile.TabIndex = 37;
            // 
            // edtNewSheet
            // 
            this.edtNewSheet.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtNewSheet.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.None;
            this.edtNewSheet.LabelText.Postfix = "：";
            this.edtNewSheet.LabelText.Text = "";
            this.edtNewSheet.Location = new System.Drawing.Point(223, 256);
            this.edtNewSheet.MenuManager = this.ribbon;
            this.edtNewSheet.Name = "edtNewSheet";
            this.edtNewSheet.Properties.Caption = "导出到已有文档新表";
            this.edtNewSheet.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.edtNewSheet.Properties.RadioGroupIndex = 2;
            this.edtNewSheet.Size = new System.Drawing.Size(161, 19);
            this.edtNewSheet.TabIndex = 38;
            this.edtNewSheet.TabStop = false;
            // 
            // edtXlsSheet
            // 
            this.edtXlsSheet.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtXlsSheet.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.None;
            this.edtXlsSheet.LabelText.Postfix = "：";
            this.edtXlsSheet.LabelText.Text = "";
            this.edtXlsSheet.Location = new System.Drawing.Point(64, 231);
            this.edtXlsSheet.MenuManager = this.ribbon;
            this.edtXlsSheet.Name = "edtXlsSheet";
            this.edtXlsSheet.Properties.Caption = "导出到当前表指定位置";
            this.edtXlsSheet.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.edtXlsSheet.Properties.RadioGroupIndex = 2;
            this.edtXlsSheet.Size = new System.Drawing.Size(142, 19);
            this.edtXlsSheet.TabIndex = 39;
            this.edtXlsSheet.TabStop = false;
            // 
            // edtXlsNewSheet
            // 
            this.edtXlsNewSheet.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtXlsNewSheet.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.None;
            this.edtXlsNewSheet.LabelText.Postfix = "：";
            this.edtXlsNewSheet.LabelText.Text = "";
            this.edtXlsNewSheet.Location = new System.Drawing.Point(223, 231);
            this.edtXlsNewSheet.MenuManager = this.ribbon;
            this.edtXlsNewSheet.Name = "edtXlsNewSheet";
            this.edtXlsNewSheet.Properties.Caption = "导出到当前文档新表";
            this.edtXlsNewSheet.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.edtXlsNewSheet.Properties.RadioGroupIndex = 2;
            this.edtXlsNewSheet.Size = new System.Drawing.Size(161, 19);
            this.edtXlsNewSheet.TabIndex = 40;
            this.edtXlsNewSheet.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(32, 211);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(385, 14);
            this.labelControl1.TabIndex = 41;
            this.labelControl1.Text = "导出方式";
            // 
            // FrmExportDataImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 322);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.edtXlsNewSheet);
            this.Controls.Add(this.edtXlsSheet);
            this.Controls.Add(this.edtNewSheet);
            this.Controls.Add(this.edtNewFile);
            this.Controls.Add(this.edtImage);
            this.Controls.Add(this.edtData);
            this.Controls.Add(this.buttonControl3);
            this.Controls.Add(this.buttonControl2);
            this.Controls.Add(this.buttonControl1);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.checkedListBoxControl1);
            this.Controls.Add(this.labelControl4);
            this.Name = "FrmExportDataImage";
            this.Opacity = 1D;
            this.Text = "导出数据";
            this.Load += new System.EventHandler(this.FrmExportDataImage_Load);
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.checkedListBoxControl1, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.buttonControl1, 0);
            this.Controls.SetChildIndex(this.buttonControl2, 0);
            this.Controls.SetChildIndex(this.buttonControl3, 0);
            this.Controls.SetChildIndex(this.edtData, 0);
            this.Controls.SetChildIndex(this.edtImage, 0);
            this.Controls.SetChildIndex(this.edtNewFile, 0);
            this.Controls.SetChildIndex(this.edtNewSheet, 0);
            this.Controls.SetChildIndex(this.edtXlsSheet, 0);
            this.Controls.SetChildIndex(this.edtXlsNewSheet, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNewFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNewSheet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtXlsSheet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtXlsNewSheet.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private CydaRo.Win.Controls.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl1;
        private CydaRo.Win.Controls.LabelControl labelControl5;
        private CydaRo.Win.Controls.ButtonControl buttonControl1;
        private CydaRo.Win.Controls.ButtonControl buttonControl2;
        private CydaRo.Win.Controls.ButtonControl buttonControl3;
        private CydaRo.Win.Controls.CheckEdit edtData;
        private CydaRo.Win.Controls.CheckEdit edtImage;
        private CydaRo.Win.Controls.CheckEdit edtNewFile;
        private CydaRo.Win.Controls.CheckEdit edtNewSheet;
        private CydaRo.Win.Controls.CheckEdit edtXlsSheet;
        private CydaRo.Win.Controls.CheckEdit edtXlsNewSheet;
        private CydaRo.Win.Controls.LabelControl labelControl1;
    }
}
