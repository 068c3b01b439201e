using System.ComponentModel;
namespace CydaRo.Win.Solvenix.UIService.Forms
{
    partial class FrmChangePassword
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
            this.edtNewPwd = new CydaRo.Win.Controls.TextEdit();
            this.edtConfirnPwd = new CydaRo.Win.Controls.TextEdit();
            this.edtPwd = new CydaRo.Win.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNewPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConfirnPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPwd.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(241, 148);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(160, 148);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(328, 30);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // edtNewPwd
            // 
            this.edtNewPwd.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtNewPwd.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtNewPwd.LabelText.Postfix = "：";
            this.edtNewPwd.LabelText.Text = "新密码";
            this.edtNewPwd.Location = new System.Drawing.Point(79, 89);
            this.edtNewPwd.MenuManager = this.ribbon;
            this.edtNewPwd.Name = "edtNewPwd";
            this.edtNewPwd.NextFocus = this.edtConfirnPwd;
            this.edtNewPwd.Properties.MaxLength = 20;
            this.edtNewPwd.Properties.PasswordChar = '*';
            this.edtNewPwd.Size = new System.Drawing.Size(237, 20);
            this.edtNewPwd.TabIndex = 4;
            // 
            // edtConfirnPwd
            // 
            this.edtConfirnPwd.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtConfirnPwd.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtConfirnPwd.LabelText.Postfix = "：";
            this.edtConfirnPwd.LabelText.Text = "确认密码";
            this.edtConfirnPwd.Location = new System.Drawing.Point(79, 115);
            this.edtConfirnPwd.MenuManager = this.ribbon;
            this.edtConfirnPwd.Name = "edtConfirnPwd";
            this.edtConfirnPwd.NextFocus = this.btnOK;
            this.edtConfirnPwd.Properties.MaxLength = 20;
            this.edtConfirnPwd.Properties.PasswordChar = '*';
            this.edtConfirnPwd.Size = new System.Drawing.Size(237, 20);
            this.edtConfirnPwd.TabIndex = 5;
            // 
            // edtPwd
            // 
            this.edtPwd.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtPwd.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtPwd.LabelText.Postfix = "：";
            this.edtPwd.LabelText.Text = "原密码";
            this.edtPwd.Location = new System.Drawing.Point(79, 45);
            this.edtPwd.MenuManager = this.ribbon;
            this.edtPwd.Name = "edtPwd";
            this.edtPwd.NextFocus = this.edtNewPwd;
            this.edtPwd.Properties.MaxLength = 20;
            this.edtPwd.Properties.PasswordChar = '*';
            this.edtPwd.Size = new System.Drawing.Size(237, 20);
            this.edtPwd.TabIndex = 6;
            // 
            // FrmChangePassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(328, 183);
            this.Controls.Add(this.edtPwd);
            this.Controls.Add(this.edtConfirnPwd);
            this.Controls.Add(this.edtNewPwd);
            this.Name = "FrmChangePassword";
            this.Opacity = 1D;
            this.Text = "修改密码";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.edtNewPwd, 0);
            this.Controls.SetChildIndex(this.edtConfirnPwd, 0);
            this.Controls.SetChildIndex(this.edtPwd, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNewPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConfirnPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPwd.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private CydaRo.Win.Controls.TextEdit edtNewPwd;
        private CydaRo.Win.Controls.TextEdit edtConfirnPwd;
        private CydaRo.Win.Controls.TextEdit edtPwd;
    }
}
