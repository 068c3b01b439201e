namespace CydaRo.Win.Solvenix.UIService.Forms
{
    partial class FrmTitleEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.edtMain = new CydaRo.Win.Controls.TextEdit();
            this.edtSub = new CydaRo.Win.Controls.TextEdit();
            this.labelControl1 = new CydaRo.Win.Controls.LabelControl();
            this.edtLeft = new CydaRo.Win.Controls.CheckEdit();
            this.labelControl2 = new CydaRo.Win.Controls.LabelControl();
            this.edtCenter = new CydaRo.Win.Controls.CheckEdit();
            this.edtRight = new CydaRo.Win.Controls.CheckEdit();
            this.labelControl3 = new CydaRo.Win.Controls.LabelControl();
            this.edtMaker = new CydaRo.Win.Controls.TextEdit();
            this.edtDesc = new CydaRo.Win.Controls.TextEdit();
            this.labelControl4 = new CydaRo.Win.Controls.LabelControl();
            this.edtSubSource = new CydaRo.Win.Controls.TextEdit();
            this.edtRightTop = new CydaRo.Win.Controls.CheckEdit();
            this.edtLeftBottom = new CydaRo.Win.Controls.CheckEdit();
            this.labelControl5 = new CydaRo.Win.Controls.LabelControl();
            this.edtLeftTop = new CydaRo.Win.Controls.CheckEdit();
            this.edtRightBottom = new CydaRo.Win.Controls.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSub.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMaker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSubSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRightTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLeftBottom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLeftTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRightBottom.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(369, 355);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(288, 355);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(456, 27);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // edtMain
            // 
            this.edtMain.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtMain.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtMain.LabelText.Postfix = "：";
            this.edtMain.LabelText.Text = "主标题";
            this.edtMain.Location = new System.Drawing.Point(96, 79);
            this.edtMain.MenuManager = this.ribbon;
            this.edtMain.Name = "edtMain";
            this.edtMain.Size = new System.Drawing.Size(332, 20);
            this.edtMain.TabIndex = 4;
            // 
            // edtSub
            // 
            this.edtSub.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtSub.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtSub.LabelText.Postfix = "：";
            this.edtSub.LabelText.Text = "子标题";
            this.edtSub.Location = new System.Drawing.Point(96, 105);
            this.edtSub.MenuManager = this.ribbon;
            this.edtSub.Name = "edtSub";
            this.edtSub.Size = new System.Drawing.Size(332, 20);
            this.edtSub.TabIndex = 6;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(23, 48);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(428, 25);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "标题";
            // 
            // edtLeft
            // 
            this.edtLeft.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtLeft.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtLeft.LabelText.Postfix = "：";
            this.edtLeft.LabelText.Text = "";
            this.edtLeft.Location = new System.Drawing.Point(100, 132);
            this.edtLeft.MenuManager = this.ribbon;
            this.edtLeft.Name = "edtLeft";
            this.edtLeft.Properties.Caption = "居左";
            this.edtLeft.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.edtLeft.Properties.RadioGroupIndex = 1;
            this.edtLeft.Size = new System.Drawing.Size(53, 19);
            this.edtLeft.TabIndex = 8;
            this.edtLeft.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(34, 134);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "对齐方式：";
            // 
            // edtCenter
            // 
            this.edtCenter.EditValue = true;
            this.edtCenter.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtCenter.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtCenter.LabelText.Postfix = "：";
            this.edtCenter.LabelText.Text = "";
            this.edtCenter.Location = new System.Drawing.Point(159, 132);
            this.edtCenter.MenuManager = this.ribbon;
            this.edtCenter.Name = "edtCenter";
            this.edtCenter.Properties.Caption = "居中";
            this.edtCenter.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.edtCenter.Properties.RadioGroupIndex = 1;
            this.edtCenter.Size = new System.Drawing.Size(53, 19);
            this.edtCenter.TabIndex = 10;
            // 
            // edtRight
            // 
            this.edtRight.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtRight.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtRight.LabelText.Postfix = "：";
            this.edtRight.LabelText.Text = "";
            this.edtRight.Location = new System.Drawing.Point(218, 131);
            this.edtRight.MenuManager = this.ribbon;
            this.edtRight.Name = "edtRight";
            this.edtRight.Properties.Caption = "居右";
            this.edtRight.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.edtRight.Properties.RadioGroupIndex = 1;
            this.edtRight.Size = new System.Drawing.Size(53, 19);
            this.edtRight.TabIndex = 11;
            this.edtRight.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(23, 164);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(428, 25);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "注脚与作者";
            this.labelControl3.Click += new System.EventHandler(this.labelControl3_Click);
            // 
            // edtMaker
            // 
            this.edtMaker.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtMaker.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtMaker.LabelText.Postfix = "：";
            this.edtMaker.LabelText.Text = "作者";
            this.edtMaker.Location = new System.Drawing.Point(96, 221);
            this.edtMaker.MenuManager = this.ribbon;
            this.edtMaker.Name = "edtMaker";
            this.edtMaker.Size = new System.Drawing.Size(332, 20);
            this.edtMaker.TabIndex = 14;
            // 
            // edtDesc
            // 
            this.edtDesc.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtDesc.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtDesc.LabelText.Postfix = "：";
            this.edtDesc.LabelText.Text = "注脚";
            this.edtDesc.Location = new System.Drawing.Point(96, 195);
            this.edtDesc.MenuManager = this.ribbon;
            this.edtDesc.Name = "edtDesc";
            this.edtDesc.Size = new System.Drawing.Size(332, 20);
            this.edtDesc.TabIndex = 13;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(23, 264);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(428, 25);
            this.labelControl4.TabIndex = 15;
            this.labelControl4.Text = "数据来源";
            // 
            // edtSubSource
            // 
            this.edtSubSource.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtSubSource.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtSubSource.LabelText.Postfix = "：";
            this.edtSubSource.LabelText.Text = "来源";
            this.edtSubSource.Location = new System.Drawing.Point(96, 295);
            this.edtSubSource.MenuManager = this.ribbon;
            this.edtSubSource.Name = "edtSubSource";
            this.edtSubSource.Size = new System.Drawing.Size(332, 20);
            this.edtSubSource.TabIndex = 16;
            // 
            // edtRightTop
            // 
            this.edtRightTop.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtRightTop.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtRightTop.LabelText.Postfix = "：";
            this.edtRightTop.LabelText.Text = "";
            this.edtRightTop.Location = new System.Drawing.Point(218, 318);
            this.edtRightTop.MenuManager = this.ribbon;
            this.edtRightTop.Name = "edtRightTop";
            this.edtRightTop.Properties.Caption = "右上";
            this.edtRightTop.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.edtRightTop.Properties.RadioGroupIndex = 2;
            this.edtRightTop.Size = new System.Drawing.Size(53, 19);
            this.edtRightTop.TabIndex = 20;
            this.edtRightTop.TabStop = false;
            // 
            // edtLeftBottom
            // 
            this.edtLeftBottom.EditValue = true;
            this.edtLeftBottom.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtLeftBottom.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtLeftBottom.LabelText.Postfix = "：";
            this.edtLeftBottom.LabelText.Text = "";
            this.edtLeftBottom.Location = new System.Drawing.Point(159, 319);
            this.edtLeftBottom.MenuManager = this.ribbon;
            this.edtLeftBottom.Name = "edtLeftBottom";
            this.edtLeftBottom.Properties.Caption = "左下";
            this.edtLeftBottom.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.edtLeftBottom.Properties.RadioGroupIndex = 2;
            this.edtLeftBottom.Size = new System.Drawing.Size(53, 19);
            this.edtLeftBottom.TabIndex = 19;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(57, 321);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 18;
            this.labelControl5.Text = "位置：";
            // 
            // edtLeftTop
            // 
            this.edtLeftTop.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtLeftTop.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtLeftTop.LabelText.Postfix = "：";
            this.edtLeftTop.LabelText.Text = "";
            this.edtLeftTop.Location = new System.Drawing.Point(100, 319);
            this.edtLeftTop.MenuManager = this.ribbon;
            this.edtLeftTop.Name = "edtLeftTop";
            this.edtLeftTop.Properties.Caption = "左上";
            this.edtLeftTop.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.edtLeftTop.Properties.RadioGroupIndex = 2;
            this.edtLeftTop.Size = new System.Drawing.Size(53, 19);
            this.edtLeftTop.TabIndex = 17;
            this.edtLeftTop.TabStop = false;
            // 
            // edtRightBottom
            // 
            this.edtRightBottom.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtRightBottom.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtRightBottom.LabelText.Postfix = "：";
            this.edtRightBottom.LabelText.Text = "";
            this.edtRightBottom.Location = new System.Drawing.Point(277, 318);
            this.edtRightBottom.MenuManager = this.ribbon;
            this.edtRightBottom.Name = "edtRightBottom";
            this.edtRightBottom.Properties.Caption = "右下";
            this.edtRightBottom.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.edtRightBottom.Properties.RadioGroupIndex = 2;
            this.edtRightBottom.Size = new System.Drawing.Size(53, 19);
            this.edtRightBottom.TabIndex = 21;
            this.edtRightBottom.TabStop = false;
            // 
            // FrmTitleEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 390);
            this.Controls.Add(this.edtRightBottom);
            this.Controls.Add(this.edtRightTop);
            this.Controls.Add(this.edtLeftBottom);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.edtLeftTop);
            this.Controls.Add(this.edtSubSource);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.edtMaker);
            this.Controls.Add(this.edtDesc);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.edtRight);
            this.Controls.Add(this.edtCenter);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.edtLeft);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.edtSub);
            this.Controls.Add(this.edtMain);
            this.Name = "FrmTitleEdit";
            this.Opacity = 1D;
            this.Text = "编辑标题";
            this.Load += new System.EventHandler(this.FrmTitleEdit_Load);
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.edtMain, 0);
            this.Controls.SetChildIndex(this.edtSub, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.edtLeft, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.edtCenter, 0);
            this.Controls.SetChildIndex(this.edtRight, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.edtDesc, 0);
            this.Controls.SetChildIndex(this.edtMaker, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.edtSubSource, 0);
            this.Controls.SetChildIndex(this.edtLeftTop, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.edtLeftBottom, 0);
            this.Controls.SetChildIndex(this.edtRightTop, 0);
            this.Controls.SetChildIndex(this.edtRightBottom, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSub.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMaker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSubSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRightTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLeftBottom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLeftTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRightBottom.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CydaRo.Win.Controls.TextEdit edtMain;
        private CydaRo.Win.Controls.TextEdit edtSub;
        private CydaRo.Win.Controls.LabelControl labelControl1;
        private CydaRo.Win.Controls.CheckEdit edtLeft;
        private CydaRo.Win.Controls.LabelControl labelControl2;
        private CydaRo.Win.Controls.CheckEdit edtCenter;
        private CydaRo.Win.Controls.CheckEdit edtRight;
        private CydaRo.Win.Controls.LabelControl labelControl3;
        private CydaRo.Win.Controls.TextEdit edtMaker;
        private CydaRo.Win.Controls.TextEdit edtDesc;
        private CydaRo.Win.Controls.LabelControl labelControl4;
        private CydaRo.Win.Controls.TextEdit edtSubSource;
        private CydaRo.Win.Controls.CheckEdit edtRightTop;
        private CydaRo.Win.Controls.CheckEdit edtLeftBottom;
        private CydaRo.Win.Controls.LabelControl labelControl5;
        private CydaRo.Win.Controls.CheckEdit edtLeftTop;
        private CydaRo.Win.Controls.CheckEdit edtRightBottom;
    }
}
