/*
 * Read-only dialog that shows one total. The caller sets Value, which stores the number and writes
 * its text into edtSum.
 */
namespace CydaRo.Win.Solvenix.UIService.Forms
{
    /// <summary>
    /// 选中单元格求和结果
    /// </summary>
    public class FrmDGSum : FrmOKCancelBase
    {
        private CydaRo.Win.Controls.TextEdit edtSum;
        private System.ComponentModel.IContainer components = null;

        public FrmDGSum()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 合计值
        /// </summary>
        public decimal Value
        {
            get { return fValue; }
            set
            {
                // Field and display are updated together. InitializeComponent has already run in
                // the constructor, so Value may be set before the form is shown.
                fValue = value;
                edtSum.Text = value.ToString();
            }
        }
        private decimal fValue;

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
            this.edtSum = new CydaRo.Win.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSum.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(272, 94);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(191, 94);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(359, 30);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // edtSum
            // 
            this.edtSum.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtSum.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtSum.LabelText.Postfix = "：";
            this.edtSum.LabelText.Text = "合计";
            this.edtSum.Location = new System.Drawing.Point(76, 50);
            this.edtSum.MenuManager = this.ribbon;
            this.edtSum.Name = "edtSum";
            this.edtSum.Properties.ReadOnly = true;
            this.edtSum.Size = new System.Drawing.Size(268, 20);
            this.edtSum.TabIndex = 1;
            // 
            // FrmDGSum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 129);
            this.Controls.Add(this.edtSum);
            this.Name = "FrmDGSum";
            this.Opacity = 1D;
            this.Text = "选中单元格求和";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.edtSum, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSum.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
