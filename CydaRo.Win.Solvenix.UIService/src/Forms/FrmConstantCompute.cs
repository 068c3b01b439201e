/*
 * Dialog that applies a constant arithmetic operation to an indicator. On load it shows Exp's
 * name. On OK, DoDataVerify parses the constant and the mode, rejects division by zero, stores an
 * ExpConstantOption on Exp and appends the operation to its name.
 */
using CydaRo.Win.Controls;
using CydaRo.Win.Solvenix.DataService.Model;

namespace CydaRo.Win.Solvenix.UIService.Forms
{
    /// <summary>
    /// 常数运算：本指标每个值与常数加、减、乘、除
    /// </summary>
    public class FrmConstantCompute : FrmOKCancelBase
    {
        private CydaRo.Win.Controls.TextEdit textEdit1;
        private CydaRo.Win.Controls.RadioGroupEdit edtMode;
        private CydaRo.Win.Controls.TextEdit edtConstant;
        private System.ComponentModel.IContainer components = null;

        public FrmConstantCompute()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 运算结果指标（副本）
        /// </summary>
        public ExpEntity Exp { get; set; }

        protected override void RaiseFormLoadInit()
        {
            base.RaiseFormLoadInit();
            if (Exp != null) textEdit1.Text = Exp.ExpName;
        }

        protected override bool DoDataVerify()
        {
            decimal constant;
            // The text is trimmed before parsing, so blank or non-numeric input is rejected and
            // focus returns to the box.
            if (!decimal.TryParse(edtConstant.Text.Trim(), out constant))
            {
                DXMessage.Info("请输入常数");
                edtConstant.Select();
                return false;
            }
            var option = new ExpConstantOption();
            // The radio item values "0" to "3" equal the enum's numeric values. The default "0"
            // selects 加.
            option.ComputeMode = (ExpComputeOption.EnumComputeMode)int.Parse(edtMode.EditValue.ToString());
            if (option.ComputeMode == ExpComputeOption.EnumComputeMode.除 && constant == 0)
            {
                DXMessage.Info("除数不许为零");
                edtConstant.Select();
                return false;
            }
            option.Constant = constant;
            // Exp is used here without a null check, so the caller must set it before OK is
            // pressed.
            Exp.ConstantOption = option;
            // The enum's ToString gives its member name, so name "X", mode 除 and constant 2 become
            // "X【除】2".
            Exp.ExpName = string.Format("{0}【{1}】{2}", Exp.ExpName, option.ComputeMode, constant);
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
            this.edtMode = new CydaRo.Win.Controls.RadioGroupEdit();
            this.edtConstant = new CydaRo.Win.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConstant.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(272, 204);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(191, 204);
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
            // edtMode
            // 
            this.edtMode.EditValue = "0";
            this.edtMode.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtMode.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Top;
            this.edtMode.LabelText.Postfix = "：";
            this.edtMode.LabelText.Text = "运算";
            this.edtMode.Location = new System.Drawing.Point(12, 95);
            this.edtMode.MenuManager = this.ribbon;
            this.edtMode.Name = "edtMode";
            this.edtMode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.edtMode.Properties.Appearance.Options.UseBackColor = true;
            this.edtMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "加"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "减"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "乘"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "除")});
            this.edtMode.Size = new System.Drawing.Size(332, 38);
            this.edtMode.TabIndex = 2;
            // 
            // edtConstant
            // 
            this.edtConstant.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtConstant.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtConstant.LabelText.Postfix = "：";
            this.edtConstant.LabelText.Text = "常数";
            this.edtConstant.Location = new System.Drawing.Point(76, 160);
            this.edtConstant.MenuManager = this.ribbon;
            this.edtConstant.Name = "edtConstant";
            this.edtConstant.Size = new System.Drawing.Size(268, 20);
            this.edtConstant.TabIndex = 3;
            // 
            // FrmConstantCompute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 239);
            this.Controls.Add(this.edtConstant);
            this.Controls.Add(this.edtMode);
            this.Controls.Add(this.textEdit1);
            this.Name = "FrmConstantCompute";
            this.Opacity = 1D;
            this.Text = "常数运算";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.textEdit1, 0);
            this.Controls.SetChildIndex(this.edtMode, 0);
            this.Controls.SetChildIndex(this.edtConstant, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConstant.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
