using System;
using System.Windows.Forms;
using CydaRo.Win.Controls;

// The dialogs name this class without importing CydaRo.Win.Controls, so it stands in their own namespace.
namespace CydaRo.Win.Solvenix.UIService.Forms
{
    /// <summary>A dialog with OK and Cancel: OK closes with DialogResult.OK once DoDataVerify agrees; Cancel runs RaiseCancel.</summary>
    public class FrmOKCancelBase : FrmBase
    {
        protected ButtonControl btnOK;
        protected ButtonControl btnCancel;

        public FrmOKCancelBase()
        {
            btnOK = new ButtonControl { Name = "btnOK", Text = "确定", TabIndex = 100 };
            btnCancel = new ButtonControl { Name = "btnCancel", Text = "取消", TabIndex = 101 };
            btnOK.Click += delegate { if (DoDataVerify()) CloseWith(DialogResult.OK); };
            btnCancel.Click += delegate { RaiseCancel(); };
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
        }

        /// <summary>Checks the input before OK closes the form; false keeps it open.</summary>
        protected virtual bool DoDataVerify() { return true; }

        /// <summary>Closes the form with DialogResult.Cancel.</summary>
        protected virtual void RaiseCancel() { CloseWith(DialogResult.Cancel); }

        private void CloseWith(DialogResult result)
        {
            DialogResult = result;
            if (!Modal) Close();
        }
    }
}
