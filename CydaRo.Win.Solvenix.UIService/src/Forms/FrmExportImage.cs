/*
 * Dialog asking whether to export as an image file or an Excel file; after it closes the caller
 * reads IsImage, which is true for image and false for Excel.
 */
namespace CydaRo.Win.Solvenix.UIService.Forms
{
    /// <summary>
    /// 导出图形：图片文件或Excel文件
    /// </summary>
    public class FrmExportImage : FrmOKCancelBase
    {
        private CydaRo.Win.Controls.LabelControl labelControl1;
        private CydaRo.Win.Controls.CheckEdit edtImage;
        private CydaRo.Win.Controls.CheckEdit edtExcel;
        private System.ComponentModel.IContainer components = null;

        public FrmExportImage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 导出为图片文件（否则导出为Excel文件）
        /// </summary>
        public bool IsImage { get { return edtImage.Checked; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both options share radio group 1, so checking one unchecks the other, and the image
        /// option starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new CydaRo.Win.Controls.LabelControl();
            this.edtImage = new CydaRo.Win.Controls.CheckEdit();
            this.edtExcel = new CydaRo.Win.Controls.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtExcel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(272, 110);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(191, 110);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(359, 30);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "导出方式";
            // 
            // edtImage
            // 
            this.edtImage.EditValue = true;
            this.edtImage.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtImage.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.None;
            this.edtImage.LabelText.Postfix = "：";
            this.edtImage.LabelText.Text = "";
            this.edtImage.Location = new System.Drawing.Point(64, 70);
            this.edtImage.MenuManager = this.ribbon;
            this.edtImage.Name = "edtImage";
            this.edtImage.Properties.Caption = "图片文件";
            this.edtImage.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.edtImage.Properties.RadioGroupIndex = 1;
            this.edtImage.Size = new System.Drawing.Size(116, 19);
            this.edtImage.TabIndex = 2;
            // 
            // edtExcel
            // 
            this.edtExcel.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtExcel.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.None;
            this.edtExcel.LabelText.Postfix = "：";
            this.edtExcel.LabelText.Text = "";
            this.edtExcel.Location = new System.Drawing.Point(200, 70);
            this.edtExcel.MenuManager = this.ribbon;
            this.edtExcel.Name = "edtExcel";
            this.edtExcel.Properties.Caption = "Excel文件";
            this.edtExcel.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.edtExcel.Properties.RadioGroupIndex = 1;
            this.edtExcel.Size = new System.Drawing.Size(116, 19);
            this.edtExcel.TabIndex = 3;
            // 
            // FrmExportImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 145);
            this.Controls.Add(this.edtExcel);
            this.Controls.Add(this.edtImage);
            this.Controls.Add(this.labelControl1);
            this.Name = "FrmExportImage";
            this.Opacity = 1D;
            this.Text = "导出图形";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.edtImage, 0);
            this.Controls.SetChildIndex(this.edtExcel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtExcel.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
