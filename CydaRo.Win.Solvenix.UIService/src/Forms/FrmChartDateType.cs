/*
 * Shows an OK/Cancel dialog with five check editors captioned year, quarter, month, week and day.
 * They share RadioGroupIndex 1, so they act as one exclusive choice, and quarter starts checked.
 */
using CydaRo.Win.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CydaRo.Win.Solvenix.UIService.Forms
{
    /// <summary>
    /// 图表日期格式
    /// </summary>
    public class FrmChartDateType : FrmOKCancelBase
    {
        public FrmChartDateType()
        {
            InitializeComponent();
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {

        }


        #region Designer generated code
        /// <summary>
        /// These three editors hold the month (edtRight), quarter (edtCenter) and year (edtLeft)
        /// choices, placed left to right as year, quarter, month.
        /// </summary>
        private CydaRo.Win.Controls.CheckEdit edtRight;
        private CydaRo.Win.Controls.CheckEdit edtCenter;
        private CydaRo.Win.Controls.CheckEdit edtLeft;

        private System.ComponentModel.IContainer components = null;
        private CydaRo.Win.Controls.LabelControl labelControl1;
        private CydaRo.Win.Controls.CheckEdit checkEdit1;
        private CydaRo.Win.Controls.CheckEdit checkEdit2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex call to 0 moves a control to the front, so checkEdit2, which is set
        /// last, ends frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.edtRight = new CydaRo.Win.Controls.CheckEdit();
            this.edtCenter = new CydaRo.Win.Controls.CheckEdit();
            this.edtLeft = new CydaRo.Win.Controls.CheckEdit();
            this.labelControl1 = new CydaRo.Win.Controls.LabelControl();
            this.checkEdit1 = new CydaRo.Win.Controls.CheckEdit();
            this.checkEdit2 = new CydaRo.Win.Controls.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(195, 113);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(114, 113);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(282, 27);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // edtRight
            // 
            this.edtRight.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtRight.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Top;
            this.edtRight.LabelText.Postfix = "：";
            this.edtRight.LabelText.Text = "";
            this.edtRight.Location = new System.Drawing.Point(126, 64);
            this.edtRight.MenuManager = this.ribbon;
            this.edtRight.Name = "edtRight";
            this.edtRight.Properties.Caption = "月";
            this.edtRight.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.edtRight.Properties.RadioGroupIndex = 1;
            this.edtRight.Size = new System.Drawing.Size(39, 19);
            this.edtRight.TabIndex = 15;
            this.edtRight.TabStop = false;
            // 
            // edtCenter
            // 
            this.edtCenter.EditValue = true;
            this.edtCenter.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtCenter.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Top;
            this.edtCenter.LabelText.Postfix = "：";
            this.edtCenter.LabelText.Text = "";
            this.edtCenter.Location = new System.Drawing.Point(81, 64);
            this.edtCenter.MenuManager = this.ribbon;
            this.edtCenter.Name = "edtCenter";
            this.edtCenter.Properties.Caption = "季";
            this.edtCenter.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.edtCenter.Properties.RadioGroupIndex = 1;
            this.edtCenter.Size = new System.Drawing.Size(39, 19);
            this.edtCenter.TabIndex = 14;
            // 
            // edtLeft
            // 
            this.edtLeft.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtLeft.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Top;
            this.edtLeft.LabelText.Postfix = "：";
            this.edtLeft.LabelText.Text = "";
            this.edtLeft.Location = new System.Drawing.Point(36, 64);
            this.edtLeft.MenuManager = this.ribbon;
            this.edtLeft.Name = "edtLeft";
            this.edtLeft.Properties.Caption = "年";
            this.edtLeft.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.edtLeft.Properties.RadioGroupIndex = 1;
            this.edtLeft.Size = new System.Drawing.Size(39, 19);
            this.edtLeft.TabIndex = 12;
            this.edtLeft.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(23, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(280, 25);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "标题";
            // 
            // checkEdit1
            // 
            this.checkEdit1.LabelText.LabelColor = System.Drawing.Color.Black;
            this.checkEdit1.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Top;
            this.checkEdit1.LabelText.Postfix = "：";
            this.checkEdit1.LabelText.Text = "";
            this.checkEdit1.Location = new System.Drawing.Point(171, 64);
            this.checkEdit1.MenuManager = this.ribbon;
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "周";
            this.checkEdit1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.checkEdit1.Properties.RadioGroupIndex = 1;
            this.checkEdit1.Size = new System.Drawing.Size(39, 19);
            this.checkEdit1.TabIndex = 17;
            this.checkEdit1.TabStop = false;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // checkEdit2
            // 
            this.checkEdit2.LabelText.LabelColor = System.Drawing.Color.Black;
            this.checkEdit2.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Top;
            this.checkEdit2.LabelText.Postfix = "：";
            this.checkEdit2.LabelText.Text = "";
            this.checkEdit2.Location = new System.Drawing.Point(216, 64);
            this.checkEdit2.MenuManager = this.ribbon;
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "日";
            this.checkEdit2.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.checkEdit2.Properties.RadioGroupIndex = 1;
            this.checkEdit2.Size = new System.Drawing.Size(39, 19);
            this.checkEdit2.TabIndex = 18;
            this.checkEdit2.TabStop = false;
            // 
            // FrmChartDateType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(282, 148);
            this.Controls.Add(this.checkEdit2);
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.edtRight);
            this.Controls.Add(this.edtCenter);
            this.Controls.Add(this.edtLeft);
            this.Name = "FrmChartDateType";
            this.Opacity = 1D;
            this.Text = "自动日期格式";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.edtLeft, 0);
            this.Controls.SetChildIndex(this.edtCenter, 0);
            this.Controls.SetChildIndex(this.edtRight, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.checkEdit1, 0);
            this.Controls.SetChildIndex(this.checkEdit2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
