using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CydaRo.Win.Controls;
namespace CydaRo.Win.Solvenix.UIService.Forms
{
    partial class FrmCheckAccount
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.edtUserCode = new CydaRo.Win.Controls.TextEdit();
            this.edtPassword = new CydaRo.Win.Controls.TextEdit();
            this.edtSN = new CydaRo.Win.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUserCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSN.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(210, 136);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(129, 136);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(297, 27);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // edtUserCode
            // 
            this.edtUserCode.EditValue = "";
            this.edtUserCode.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtUserCode.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtUserCode.LabelText.Postfix = "：";
            this.edtUserCode.LabelText.Text = "用户名";
            this.edtUserCode.Location = new System.Drawing.Point(81, 51);
            this.edtUserCode.MenuManager = this.ribbon;
            this.edtUserCode.Name = "edtUserCode";
            this.edtUserCode.NextFocus = this.edtPassword;
            this.edtUserCode.Size = new System.Drawing.Size(196, 20);
            this.edtUserCode.TabIndex = 4;
            // 
            // edtPassword
            // 
            this.edtPassword.EditValue = "";
            this.edtPassword.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtPassword.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtPassword.LabelText.Postfix = "：";
            this.edtPassword.LabelText.Text = "密码";
            this.edtPassword.Location = new System.Drawing.Point(81, 77);
            this.edtPassword.MenuManager = this.ribbon;
            this.edtPassword.Name = "edtPassword";
            this.edtPassword.NextFocus = this.edtSN;
            this.edtPassword.Properties.PasswordChar = '*';
            this.edtPassword.Size = new System.Drawing.Size(196, 20);
            this.edtPassword.TabIndex = 5;
            // 
            // edtSN
            // 
            this.edtSN.EditValue = "";
            this.edtSN.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtSN.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtSN.LabelText.Postfix = "：";
            this.edtSN.LabelText.Text = "SN号码";
            this.edtSN.Location = new System.Drawing.Point(81, 103);
            this.edtSN.MenuManager = this.ribbon;
            this.edtSN.Name = "edtSN";
            this.edtSN.Size = new System.Drawing.Size(196, 20);
            this.edtSN.TabIndex = 6;
            // 
            // FrmCheckAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(297, 171);
            this.Controls.Add(this.edtSN);
            this.Controls.Add(this.edtPassword);
            this.Controls.Add(this.edtUserCode);
            this.Name = "FrmCheckAccount";
            this.Opacity = 1D;
            this.Text = "用户验证";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.edtUserCode, 0);
            this.Controls.SetChildIndex(this.edtPassword, 0);
            this.Controls.SetChildIndex(this.edtSN, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUserCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSN.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private TextEdit edtUserCode;
        private TextEdit edtPassword;
        private TextEdit edtSN;
    }
}
