/*
 * Collects a user code, password and SN and stores them in AppStatic. It then registers the SN
 * locally and checks the account remotely. DoDataVerify returns true only when both steps succeed.
 * A failed remote check reports the innermost exception, found by FindInner, and calls
 * DataStore.Uninstall.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CydaRo.Win.Controls;
using CydaRo.Win.Solvenix.DataService;
using CydaRo.Utils;
using CydaRo.Win.Solvenix.DataService.Helper;


namespace CydaRo.Win.Solvenix.UIService.Forms
{
    public partial class FrmCheckAccount : FrmOKCancelBase
    {
        public FrmCheckAccount()
        {
            InitializeComponent();
        }

        protected override bool DoDataVerify()
        {
            if (string.IsNullOrWhiteSpace(edtUserCode.Text))
            {
                DXMessage.Info("用户名不许为空");
                edtUserCode.Select();
                return false;
            }

            if (string.IsNullOrWhiteSpace(edtSN.Text))
            {
                DXMessage.Info("SN号码不许为空");
                edtSN.Select();
                return false;
            }

            // AppStatic is written before DataStore.RegSN and the remote check run, and the values
            // stay set even if verification fails. The user code and SN are trimmed; the password
            // is kept as typed.
            AppStatic.UserCode = edtUserCode.Text.Trim();
            AppStatic.Password = edtPassword.Text;
            AppStatic.SN = edtSN.Text.Trim();
            Exception exCheck = null;

            if (DataStore.RegSN())
            {
                if (RemoteHelper.AuthCheckAccount(out exCheck))
                {
                    return true;
                }
                else
                {
                    exCheck = FindInner(exCheck);
                    // A message containing the registration-code text is shown as the exception
                    // itself. Anything else, including a null exception, becomes a
                    // remote-connection message, which ends in 000 when there is no exception.
                    if (exCheck!=null && exCheck.Message.Contains("注册码"))
                    {
                        DXMessage.Error(exCheck);
                    }
                    else
                    {
                        var strError = exCheck == null ? "远程连接失败，错误信息为：000" : "远程连接失败，错误信息为：" + exCheck.Message;
                        DXMessage.Error(strError); 
                    }
                    DataStore.Uninstall();
                }
            }
            else
            {
                DXMessage.Error("本地写入注册信息失败，请确认本地目录不能为只读");
                return false;
            }
           
            return false;
        }

        /// <summary>
        /// Follows the InnerException chain to its deepest exception. An exception with no inner
        /// exception is returned as is, and null returns null.
        /// </summary>
        private Exception FindInner(Exception e)
        {
            if (e==null) return null;
            var ex = e;
            while (ex.InnerException!=null)
            {
                ex = ex.InnerException;
            }
            return ex;
        }

    }
}
