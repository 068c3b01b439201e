/*
 * Checks a change-password dialog and, if the checks pass, sends the new password to the remote
 * service and updates the password held for the session. The checks run in a fixed order and stop
 * at the first failure. Each failure shows a message and moves focus to the field at fault, so the
 * remote call runs only after every local check has passed.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CydaRo.Utils;
using CydaRo.Win.Controls;
using CydaRo.Win.Solvenix.DataService.Helper;
namespace CydaRo.Win.Solvenix.UIService.Forms
{
    public partial class FrmChangePassword : FrmOKCancelBase
    {
        public FrmChangePassword()
        {
            InitializeComponent();

        }

        protected override bool DoDataVerify()
        {
            Exception e;
            if (string.IsNullOrWhiteSpace(edtPwd.Text))
            {
                DXMessage.Info("密码不许为空");
                edtPwd.Select();
                return false;
            }
            else
            if (edtPwd.Text != AppStatic.Password)
            {
                DXMessage.Info("原密码错误");
                edtPwd.Select();
                edtPwd.SelectAll();
                return false;
            }
            else
            if (string.IsNullOrWhiteSpace(edtNewPwd.Text))
            {
                DXMessage.Info("新密码不许为空");
                edtNewPwd.Select();
                return false;
            }
            else
            if (string.IsNullOrWhiteSpace(edtConfirnPwd.Text))
            {
                DXMessage.Info("确认密码不许为空");
                edtConfirnPwd.Select();
                return false;
            }
            else
            if (edtNewPwd.Text != edtConfirnPwd.Text)
            {
                DXMessage.Info("密码不一致");
                edtConfirnPwd.Select();
                edtConfirnPwd.SelectAll();
                return false;
            }
            else
            if (!RemoteHelper.AuthChangePassword(edtNewPwd.Text,out e))
            {
                DXMessage.Info("更改密码失败，请联系示例平台客服");
                return false;
            }
            // The session's later calls carry the new password in their authorization.
            AppStatic.Password = edtNewPwd.Text;
            return true;
        }

    }
}
