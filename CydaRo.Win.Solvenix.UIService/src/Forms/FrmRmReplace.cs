/*
 * Dialog that replaces each value in an indicator's TmpData that equals a given old value with a
 * new value. On OK, both inputs are parsed, the matching items on Exp are changed in place, and a
 * message reports how many were replaced.
 */
using CydaRo.Win.Controls;
using CydaRo.Win.Solvenix.DataService.Model;

namespace CydaRo.Win.Solvenix.UIService.Forms
{
    /// <summary>
    /// 指标数据替换：当前提取区间内等于原值的数据改为新值
    /// </summary>
    public class FrmRmReplace : FrmOKCancelBase
    {
        private CydaRo.Win.Controls.TextEdit textEdit1;
        private CydaRo.Win.Controls.TextEdit edtOldValue;
        private CydaRo.Win.Controls.TextEdit edtNewValue;
        private System.ComponentModel.IContainer components = null;

        public FrmRmReplace()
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
            if (Exp != null) textEdit1.Text = Exp.ExpName;
        }

        protected override bool DoDataVerify()
        {
            decimal oldValue, newValue;
            // The old value is checked first, so when both fields are invalid only the old value
            // is reported.
            if (!decimal.TryParse(edtOldValue.Text.Trim(), out oldValue))
            {
                DXMessage.Info("请输入原值");
                edtOldValue.Select();
                return false;
            }
            if (!decimal.TryParse(edtNewValue.Text.Trim(), out newValue))
            {
                DXMessage.Info("请输入新值");
                edtNewValue.Select();
                return false;
            }
            int count = 0;
            if (Exp != null && Exp.TmpData != null)
            {
                foreach (var item in Exp.TmpData)
                {
                    // Matching uses exact decimal equality: with values 1, 2, 1, an old value of 1
                    // and a new value of 0 give 0, 2, 0 and a count of 2.
                    if (item.Value != oldValue) continue;
                    item.Value = newValue;
                    count++;
                }
            }
            DXMessage.Info(string.Format("共替换{0}个数据", count));
            // True is returned even when nothing matched, after a count of 0 is shown.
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
            this.textEdit1 = new CydaRo.Win.Controls.TextEdit();
            this.edtOldValue = new CydaRo.Win.Controls.TextEdit();
            this.edtNewValue = new CydaRo.Win.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOldValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNewValue.Properties)).BeginInit();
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
            // edtOldValue
            // 
            this.edtOldValue.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtOldValue.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtOldValue.LabelText.Postfix = "：";
            this.edtOldValue.LabelText.Text = "原值";
            this.edtOldValue.Location = new System.Drawing.Point(76, 80);
            this.edtOldValue.MenuManager = this.ribbon;
            this.edtOldValue.Name = "edtOldValue";
            this.edtOldValue.Size = new System.Drawing.Size(268, 20);
            this.edtOldValue.TabIndex = 2;
            // 
            // edtNewValue
            // 
            this.edtNewValue.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtNewValue.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtNewValue.LabelText.Postfix = "：";
            this.edtNewValue.LabelText.Text = "新值";
            this.edtNewValue.Location = new System.Drawing.Point(76, 115);
            this.edtNewValue.MenuManager = this.ribbon;
            this.edtNewValue.Name = "edtNewValue";
            this.edtNewValue.Size = new System.Drawing.Size(268, 20);
            this.edtNewValue.TabIndex = 3;
            // 
            // FrmRmReplace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 185);
            this.Controls.Add(this.edtNewValue);
            this.Controls.Add(this.edtOldValue);
            this.Controls.Add(this.textEdit1);
            this.Name = "FrmRmReplace";
            this.Opacity = 1D;
            this.Text = "替换";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.textEdit1, 0);
            this.Controls.SetChildIndex(this.edtOldValue, 0);
            this.Controls.SetChildIndex(this.edtNewValue, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOldValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNewValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
