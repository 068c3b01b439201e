/*
 * A dialog that lets the user attach a 前置 or 后置 option with a count to an expression supplied
 * through Exp. On load it shows the expression's name in a read-only editor. When the base
 * OK/Cancel form calls DoDataVerify, the radio choice and spin value become a new ExpBackOption on
 * the same Exp object, and the name gets a matching suffix.
 */
using DevExpress.XtraEditors;
using CydaRo.Win.Solvenix.DataService.Model;
using System;
using System.Windows.Forms;

namespace CydaRo.Win.Solvenix.UIService.Forms
{
    /// <summary>
    /// 前置后置设置
    /// </summary>
    public class FrmRateBack : FrmOKCancelBase
    {
        private CydaRo.Win.Controls.SpinEdit edtRange;
        
        private CydaRo.Win.Controls.LabelControl labelControl2;
        private CydaRo.Win.Controls.RadioGroupEdit radioGroupEdit1;
        private CydaRo.Win.Controls.TextEdit textEdit1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
       
        ExpEntity cj;
        /// <summary>
        /// 表达式
        /// </summary>
        public ExpEntity Exp
        {
            get { return cj; }
            set
            {
                cj = value;
            }

        }

        #region 构造器
        public FrmRateBack()
        {
            InitializeComponent();
            Init();
        }

        private void Init()
        {
            this.Load += FrmRateBack_Load;
        }

        /// <summary>
        /// Reads Exp.ExpName, so the caller must assign Exp before the form loads.
        /// </summary>
        private void FrmRateBack_Load(object sender, EventArgs e)
        {
           
            textEdit1.Text = Exp.ExpName;
        }

        #endregion

        #region 验证

        protected override bool DoDataVerify()
        {
           ExpBackOption backOption = new ExpBackOption();
            // Index 0 is the 前置 item; any other index, which in the designer can only be 1, gives
            // 后置.
            if (this.radioGroupEdit1.SelectedIndex == 0)
            {
                backOption.BackMode = ExpBackOption.EnumBackMode.前置;
            }
            else
            {
                backOption.BackMode = ExpBackOption.EnumBackMode.后置;
            }

            // The designer limits the spin editor to whole numbers from 1 to 99, so the int cast
            // keeps the value; 5 becomes BackValue 5.
            backOption.BackValue = (int)edtRange.Value;
            Exp.BackOption = backOption;

            // Appends a label matching the chosen mode, so a name "A" becomes "A【前置】". Returning
            // true means the check always passes.
            Exp.ExpName += radioGroupEdit1.SelectedIndex == 0 ? "【前置】" : "【后置】";

            return true;
        }
        #endregion


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vertical Designer generated code

        /// <summary>
        /// This method is required for Visual Designer support.
        /// Do not change its content using the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.edtRange = new CydaRo.Win.Controls.SpinEdit();
            this.labelControl2 = new CydaRo.Win.Controls.LabelControl();
            this.radioGroupEdit1 = new CydaRo.Win.Controls.RadioGroupEdit();
            this.textEdit1 = new CydaRo.Win.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(272, 174);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(191, 174);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(359, 30);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // edtRange
            // 
            this.edtRange.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtRange.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtRange.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtRange.LabelText.Postfix = "：";
            this.edtRange.LabelText.Text = "区间数";
            this.edtRange.Location = new System.Drawing.Point(207, 124);
            this.edtRange.MenuManager = this.ribbon;
            this.edtRange.Name = "edtRange";
            this.edtRange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtRange.Properties.IsFloatValue = false;
            this.edtRange.Properties.Mask.EditMask = "N00";
            this.edtRange.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.edtRange.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtRange.Size = new System.Drawing.Size(137, 20);
            this.edtRange.TabIndex = 8;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 71);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(332, 14);
            this.labelControl2.TabIndex = 15;
            // 
            // radioGroupEdit1
            // 
            this.radioGroupEdit1.EditValue = "0";
            this.radioGroupEdit1.LabelText.LabelColor = System.Drawing.Color.Black;
            this.radioGroupEdit1.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Top;
            this.radioGroupEdit1.LabelText.Postfix = "：";
            this.radioGroupEdit1.LabelText.Text = "方向";
            this.radioGroupEdit1.Location = new System.Drawing.Point(12, 115);
            this.radioGroupEdit1.MenuManager = this.ribbon;
            this.radioGroupEdit1.Name = "radioGroupEdit1";
            this.radioGroupEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupEdit1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "前置"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "后置")});
            this.radioGroupEdit1.Size = new System.Drawing.Size(115, 38);
            this.radioGroupEdit1.TabIndex = 16;
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "出口数量：当月值";
            this.textEdit1.LabelText.LabelColor = System.Drawing.Color.Black;
            this.textEdit1.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.textEdit1.LabelText.Postfix = "：";
            this.textEdit1.LabelText.Text = "指标项";
            this.textEdit1.Location = new System.Drawing.Point(64, 45);
            this.textEdit1.MenuManager = this.ribbon;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(280, 20);
            this.textEdit1.TabIndex = 19;
            // 
            // FrmRateBack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 209);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.radioGroupEdit1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.edtRange);
            this.Name = "FrmRateBack";
            this.Opacity = 1D;
            this.Text = "前置后置";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.edtRange, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.radioGroupEdit1, 0);
            this.Controls.SetChildIndex(this.textEdit1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
