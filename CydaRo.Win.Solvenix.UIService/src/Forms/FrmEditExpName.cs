/*
 * Dialog for renaming an indicator. Callers set ExpName before showing it and read it back after
 * OK. DoDataVerify refuses names that are empty after trimming.
 */
using CydaRo.Win.Controls;

namespace CydaRo.Win.Solvenix.UIService.Forms
{
    /// <summary>
    /// 编辑指标名称
    /// </summary>
    public class FrmEditExpName : FrmOKCancelBase
    {
        private CydaRo.Win.Controls.TextEdit edtExpName;
        private System.ComponentModel.IContainer components = null;

        public FrmEditExpName()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 指标名称
        /// </summary>
        public string ExpName
        {
            // The getter trims, so the value read back can differ from the value set, and
            // whitespace-only input counts as empty.
            get { return edtExpName.Text.Trim(); }
            set { edtExpName.Text = value; }
        }

        protected override bool DoDataVerify()
        {
            // On rejection, a message is shown and focus returns to the name box.
            if (ExpName == string.Empty)
            {
                DXMessage.Info("指标名称不许为空");
                edtExpName.Select();
                return false;
            }
            return true;
        }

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
            this.edtExpName = new CydaRo.Win.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtExpName.Properties)).BeginInit();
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
            // edtExpName
            // 
            this.edtExpName.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtExpName.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtExpName.LabelText.Postfix = "：";
            this.edtExpName.LabelText.Text = "指标名称";
            this.edtExpName.Location = new System.Drawing.Point(76, 50);
            this.edtExpName.MenuManager = this.ribbon;
            this.edtExpName.Name = "edtExpName";
            this.edtExpName.Size = new System.Drawing.Size(268, 20);
            this.edtExpName.TabIndex = 1;
            // 
            // FrmEditExpName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 129);
            this.Controls.Add(this.edtExpName);
            this.Name = "FrmEditExpName";
            this.Opacity = 1D;
            this.Text = "编辑名称";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.edtExpName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtExpName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
