/*
 * Read-only dialog that, on load, shows an indicator's name, the number of points in its TmpData
 * and the sum of their Value. Exp must be set before the form loads.
 */
using System.Linq;
using CydaRo.Win.Solvenix.DataService.Model;

namespace CydaRo.Win.Solvenix.UIService.Forms
{
    /// <summary>
    /// 指标求和：当前提取区间内指标数据的个数与合计
    /// </summary>
    public class FrmExpSum : FrmOKCancelBase
    {
        private CydaRo.Win.Controls.TextEdit textEdit1;
        private CydaRo.Win.Controls.TextEdit edtCount;
        private CydaRo.Win.Controls.TextEdit edtSum;
        private System.ComponentModel.IContainer components = null;

        public FrmExpSum()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 指标（列表中的原对象）
        /// </summary>
        public ExpEntity Exp { get; set; }

        protected override void RaiseFormLoadInit()
        {
            base.RaiseFormLoadInit();
            // A null Exp leaves all three boxes blank.
            if (Exp == null) return;
            textEdit1.Text = Exp.ExpName;
            var list = Exp.TmpData;
            // A null TmpData shows 0 for both count and sum instead of throwing. Values 1.5 and 2
            // show count 2 and sum 3.5.
            edtCount.Text = (list == null ? 0 : list.Count).ToString();
            edtSum.Text = (list == null ? 0m : list.Sum(x => x.Value)).ToString();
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
            this.textEdit1 = new CydaRo.Win.Controls.TextEdit();
            this.edtCount = new CydaRo.Win.Controls.TextEdit();
            this.edtSum = new CydaRo.Win.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSum.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(272, 150);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(191, 150);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(359, 30);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // textEdit1
            // 
            this.textEdit1.LabelText.LabelColor = System.Drawing.Color.Black;
            this.textEdit1.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.textEdit1.LabelText.Postfix = "：";
            this.textEdit1.LabelText.Text = "指标项";
            this.textEdit1.Location = new System.Drawing.Point(76, 45);
            this.textEdit1.MenuManager = this.ribbon;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(268, 20);
            this.textEdit1.TabIndex = 1;
            // 
            // edtCount
            // 
            this.edtCount.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtCount.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtCount.LabelText.Postfix = "：";
            this.edtCount.LabelText.Text = "数据个数";
            this.edtCount.Location = new System.Drawing.Point(76, 80);
            this.edtCount.MenuManager = this.ribbon;
            this.edtCount.Name = "edtCount";
            this.edtCount.Properties.ReadOnly = true;
            this.edtCount.Size = new System.Drawing.Size(268, 20);
            this.edtCount.TabIndex = 2;
            // 
            // edtSum
            // 
            this.edtSum.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtSum.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtSum.LabelText.Postfix = "：";
            this.edtSum.LabelText.Text = "合计";
            this.edtSum.Location = new System.Drawing.Point(76, 115);
            this.edtSum.MenuManager = this.ribbon;
            this.edtSum.Name = "edtSum";
            this.edtSum.Properties.ReadOnly = true;
            this.edtSum.Size = new System.Drawing.Size(268, 20);
            this.edtSum.TabIndex = 3;
            // 
            // FrmExpSum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 185);
            this.Controls.Add(this.edtSum);
            this.Controls.Add(this.edtCount);
            this.Controls.Add(this.textEdit1);
            this.Name = "FrmExpSum";
            this.Opacity = 1D;
            this.Text = "求和";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.textEdit1, 0);
            this.Controls.SetChildIndex(this.edtCount, 0);
            this.Controls.SetChildIndex(this.edtSum, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSum.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
