/*
 * Implements a deregistration dialog on top of FrmOKCancelBase. Three text editors collect a user
 * name, password and SN, and DoDataVerify checks them in that order against the AppStatic values.
 * It then asks for confirmation and calls RemoteHelper.AuthUnInstall followed by
 * DataStore.Uninstall. InitializeComponent lays out the editors and chains focus from user name to
 * password to SN through NextFocus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using CydaRo.Win.Controls;
using CydaRo.Win.Solvenix.DataService.Helper;
using CydaRo.Utils;
using CydaRo.Win.Solvenix.DataService;

namespace CydaRo.Win.Solvenix.UIService.Forms
{
    /// <summary>
    /// Dialog that deregisters this installation; it succeeds only when user name, password and SN
    /// all match and both remote and local deregistration succeed.
    /// </summary>
    public class FrmUninstall : FrmOKCancelBase
    {
        /// <summary>
        /// Created in InitializeComponent, so they are null until the constructor has run it.
        /// </summary>
        private TextEdit edtSN;
        private TextEdit edtPassword;
        private TextEdit edtUserCode;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmUninstall()
        {
            // Must run before DoDataVerify, because it creates the editors that DoDataVerify
            // reads.
            InitializeComponent();
        }

        /// <summary>
        /// Stops at the first failed check, reports it and focuses that field; wrong values are
        /// also selected for retyping.
        /// </summary>
        protected override bool DoDataVerify()
        {
            // Filled only by RemoteHelper.AuthUnInstall.
            Exception ex;
            // Whitespace-only input counts as empty and gets the empty message rather than the
            // wrong-value one.
            if (string.IsNullOrWhiteSpace(edtUserCode.Text))
            {
                DXMessage.Info("用户名不许为空");
                edtUserCode.Select();
                return false;
            }

            // Text is not trimmed, and string != compares ordinally and case-sensitively. So "
            // admin" or "Admin" fails a stored "admin".
            if (edtUserCode.Text != AppStatic.UserCode)
            {
                DXMessage.Info("用户名错误");
                edtUserCode.Select();
                edtUserCode.SelectAll();
                return false;
            }


            if (string.IsNullOrWhiteSpace(edtPassword.Text))
            {
                DXMessage.Info("密码不许为空");
                edtPassword.Select();
                return false;
            }

            if (edtPassword.Text != AppStatic.Password)
            {
                DXMessage.Info("密码错误");
                edtPassword.Select();
                edtPassword.SelectAll();
                return false;
            }

            if (string.IsNullOrWhiteSpace(edtSN.Text))
            {
                DXMessage.Info("SN号码不许为空");
                edtSN.Select();
                return false;
            }

            if (edtSN.Text != AppStatic.SN)
            {
                DXMessage.Info("SN号码错误");
                edtSN.Select();
                edtSN.SelectAll();
                return false;
            }

            // Nothing is changed until the user confirms with OK.
            if (DXMessage.Show("是否注销本系统，注销后本系统将无法继续使用，需重新验证用户后才可使用", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return false;

            // Remote deregistration runs before the local one, so a server failure leaves local
            // data untouched. Details in ex are not shown.
            if (!RemoteHelper.AuthUnInstall(out ex))
            {
                DXMessage.Info("注销系统错误，请联系示例公司客服");
                return false;
            }

            // Runs only after the remote step succeeded; a failure here does not roll that step
            // back.
            if (!DataStore.Uninstall())
            {
                DXMessage.Info("注销系统错误，请联系示例公司客服");
                return false;
            }

            // Reached only after all six field checks, the confirmation and both deregistration
            // steps have passed.
            return true;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so here it stays null and only the
            // base Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        ///修改使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.edtSN = new CydaRo.Win.Controls.TextEdit();
            this.edtPassword = new CydaRo.Win.Controls.TextEdit();
            this.edtUserCode = new CydaRo.Win.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUserCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(222, 131);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(141, 131);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(309, 27);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // edtSN
            // 
            this.edtSN.EditValue = "";
            this.edtSN.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtSN.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtSN.LabelText.Postfix = "：";
            this.edtSN.LabelText.Text = "SN号码";
            this.edtSN.Location = new System.Drawing.Point(76, 97);
            this.edtSN.MenuManager = this.ribbon;
            this.edtSN.Name = "edtSN";
            this.edtSN.Size = new System.Drawing.Size(221, 20);
            this.edtSN.TabIndex = 9;
            // 
            // edtPassword
            // 
            this.edtPassword.EditValue = "";
            this.edtPassword.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtPassword.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtPassword.LabelText.Postfix = "：";
            this.edtPassword.LabelText.Text = "密码";
            this.edtPassword.Location = new System.Drawing.Point(76, 71);
            this.edtPassword.MenuManager = this.ribbon;
            this.edtPassword.Name = "edtPassword";
            this.edtPassword.NextFocus = this.edtSN;
            this.edtPassword.Properties.PasswordChar = '*';
            this.edtPassword.Size = new System.Drawing.Size(221, 20);
            this.edtPassword.TabIndex = 8;
            // 
            // edtUserCode
            // 
            this.edtUserCode.EditValue = "";
            this.edtUserCode.LabelText.LabelColor = System.Drawing.Color.Black;
            this.edtUserCode.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
            this.edtUserCode.LabelText.Postfix = "：";
            this.edtUserCode.LabelText.Text = "用户名";
            this.edtUserCode.Location = new System.Drawing.Point(76, 45);
            this.edtUserCode.MenuManager = this.ribbon;
            this.edtUserCode.Name = "edtUserCode";
            this.edtUserCode.NextFocus = this.edtPassword;
            this.edtUserCode.Size = new System.Drawing.Size(221, 20);
            this.edtUserCode.TabIndex = 7;
            // 
            // FrmUninstall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(309, 166);
            this.Controls.Add(this.edtSN);
            this.Controls.Add(this.edtPassword);
            this.Controls.Add(this.edtUserCode);
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.edtUserCode, 0);
            this.Controls.SetChildIndex(this.edtPassword, 0);
            this.Controls.SetChildIndex(this.edtSN, 0);
            this.Name = "FrmUninstall";
            this.Opacity = 1;
            this.Text = "注销系统";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUserCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
