/*
 * Turns the labels placed in this control into a clickable top menu. On each click every label is
 * reset to black, then the clicked label's Tag decides what happens: "News", "Doc" and "Exponent"
 * raise CommandChanged with their own EnumCommand, "ChangePassword" and "Uninstall" open modal
 * dialogs, and any other tag is stored on the hosting FrmMain's CommandKey before raising Data.
 * Labels that raise a command turn red, and their text becomes the main form's Caption.
 * Subscribers attach through compare-and-swap event accessors on the fCommandChanged field.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CydaRo.Win.Controls;
using System.Threading;
using CydaRo.Win.Solvenix.UIService.Forms;
using LabelControl = CydaRo.Win.Controls.LabelControl;
namespace CydaRo.Win.Solvenix.UIService.UserControls
{
    #region NavTopMenuControl
    public partial class NavTopMenuControl : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Backing delegate for CommandChanged; it is replaced only through the Interlocked loops
        /// in the event accessors.
        /// </summary>
        private CommandChangedEventHandler fCommandChanged;
        private bool IsLock = false;
        private EnumCommand fCommand = EnumCommand.Welcome;

        public NavTopMenuControl()
        {
            InitializeComponent();


            // Init walks Controls, so it must run after InitializeComponent has added the labels;
            // a label added later gets no Click handler.
            Init();
        }

        private void Init()
        {
            foreach (Control item in this.Controls)
            {
                if (item is CydaRo.Win.Controls.LabelControl)
                {
                    LabelControl temp = item as LabelControl;
                    temp.Click += Button_Click;
                }
            }

        }

        /// <summary>
        /// Linear scan that returns the first label whose Tag string equals key, or null if none
        /// does. Hidden labels are found too: per the designer, FindButton("Doc") returns
        /// labelControl13 although it is not visible, and FindButton("006") returns labelControl10.
        /// </summary>
        public CydaRo.Win.Controls.LabelControl FindButton(string key)
        {
            foreach (Control item in this.Controls)
            {
                LabelControl btn= item as LabelControl;

                // Non-label controls and untagged labels are skipped instead of failing on
                // Tag.ToString.
                if (btn == null || btn.Tag == null) continue;
                string strCommand = btn.Tag.ToString();

                if (strCommand == key)
                    return btn;

            }

            return null;
        }

        internal void Button_Click(object sender, EventArgs e)
        {
            // The reset happens before the sender check, so even a rejected sender clears every
            // highlight.
            ResetLabelColor();
            LabelControl btn = sender as LabelControl;
            if (btn == null || btn.Tag == null) return;
            string strCommand = btn.Tag.ToString();
            if (strCommand == "News")
            {
                btn.ForeColor = Color.Red;
                OnCommandChanged(new CommandChangedEventArgs(EnumCommand.News));
                (this.FindForm() as FrmMain).Caption = btn.Text;
            }
            else if (strCommand == "Doc")
            {
                btn.ForeColor = Color.Red;
                OnCommandChanged(new CommandChangedEventArgs(EnumCommand.Doc));
                (this.FindForm() as FrmMain).Caption = btn.Text;
            }
            else if (strCommand == "Exponent")
            {
                btn.ForeColor = Color.Red;
                OnCommandChanged(new CommandChangedEventArgs(EnumCommand.Exponent));
                (this.FindForm() as FrmMain).Caption = btn.Text;
            }
            else if (strCommand == "ChangePassword")
            {
                // The dialog and action branches set no red highlight, so after them every label
                // stays black.
                FrmChangePassword frmChangePassword = new FrmChangePassword();

                // Only an OK result shows the message; cancelling leaves everything unchanged.
                if (frmChangePassword.ShowDialog() == DialogResult.OK)
                {
                    CydaRo.Win.Controls.DXMessage.Info("密码修改成功");
                }

            }
            else if (strCommand == "Uninstall")
            {
                FrmUninstall frmUninstall = new FrmUninstall();

                if (frmUninstall.ShowDialog() == DialogResult.OK)
                {
                    CydaRo.Win.Controls.DXMessage.Info("注销系统成功，现在将退出本系统");
                    // Exit is requested only after the info message is dismissed.
                    Application.Exit();
                }

            }
            else
            {
                // Catch-all for data tags. Example: clicking labelControl2 (Tag "001001") stores
                // "001001" in CommandKey, raises Data and sets the caption to that label's text.
                btn.ForeColor = Color.Red;
                FrmMain frmMain = (this.FindForm() as FrmMain);
                if (frmMain != null)
                {
                    // CommandKey is written before the event is raised, so Data handlers that read
                    // it see the new key.
                    frmMain.CommandKey = strCommand;
                }
                OnCommandChanged(new CommandChangedEventArgs(EnumCommand.Data));
                (this.FindForm() as FrmMain).Caption = btn.Text;
            }
        }

        /// <summary>
        /// Turns every label in Controls black, including the two underlined action labels, whose
        /// designer colour is also black.
        /// </summary>
        public void ResetLabelColor()
        {
            foreach (Control item in this.Controls)
            {
                if (item is CydaRo.Win.Controls.LabelControl)
                {
                    LabelControl label = item as LabelControl;
                    label.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Tile counterpart of Button_Click: same tag mapping, without highlighting
        /// or caption changes; ignored while IsLock is set.
        /// </summary>
        private void OnSelectedItemChanged(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            if (IsLock) return;
            if (e.Item == null || e.Item.Tag == null) return;
            string strCommand = e.Item.Tag.ToString();
            if (strCommand == "News")
            {
                OnCommandChanged(new CommandChangedEventArgs(EnumCommand.News));
            }
            else if (strCommand == "Doc")
            {
                OnCommandChanged(new CommandChangedEventArgs(EnumCommand.Doc));
            }
            else if (strCommand == "Exponent")
            {
                OnCommandChanged(new CommandChangedEventArgs(EnumCommand.Exponent));
            }
            else if (strCommand == "ChangePassword")
            {
                FrmChangePassword frmChangePassword = new FrmChangePassword();

                if (frmChangePassword.ShowDialog() == DialogResult.OK)
                {
                    CydaRo.Win.Controls.DXMessage.Info("密码修改成功");
                }

            }
            else if (strCommand == "Uninstall")
            {
                FrmUninstall frmUninstall = new FrmUninstall();

                if (frmUninstall.ShowDialog() == DialogResult.OK)
                {
                    CydaRo.Win.Controls.DXMessage.Info("注销系统成功，现在将退出本系统");
                    Application.Exit();
                }

            }
            else
            {
                // As in Button_Click, the key is stored before Data is raised; outside FrmMain the
                // event still fires, without a key.
                FrmMain frmMain = (this.FindForm() as FrmMain);
                if (frmMain != null)
                {
                    frmMain.CommandKey = strCommand;
                }

                OnCommandChanged(new CommandChangedEventArgs(EnumCommand.Data));
            }
        }

        internal void SetCommand(EnumCommand cmd)
        {

        }


        /// <summary>
        /// The setter captures the old value first, so the raised event carries both the previous
        /// and the new command.
        /// </summary>
        public EnumCommand Command
        {
            private set
            {
                EnumCommand old = fCommand;
                this.fCommand = value;
                CommandChangedEventArgs e = new CommandChangedEventArgs(old
                    , this.fCommand);
                OnCommandChanged(e);
            }
            get { return fCommand; }
        }

        public event CommandChangedEventHandler CommandChanged
        {
            add
            {
                CommandChangedEventHandler handler = this.fCommandChanged;

                CommandChangedEventHandler compared, combined;

                // Builds a new invocation list from the value just read and publishes it only if
                // the field still holds that value. If another thread swapped in a list meanwhile,
                // CompareExchange returns that newer list and the loop retries with it, so neither
                // subscription is lost.
                do
                {
                    compared = handler;

                    combined = (CommandChangedEventHandler)Delegate.Combine(compared, value);

                    handler = Interlocked.CompareExchange(ref this.fCommandChanged, combined, compared);
                }
                while (handler != compared);
            }
            remove
            {
                CommandChangedEventHandler handler = this.fCommandChanged;

                CommandChangedEventHandler compared, removed;

                do
                {
                    compared = handler;

                    // Delegate.Remove drops the last matching entry; removing a handler that was
                    // never added yields the same list, and the loop ends after one swap.
                    removed = (CommandChangedEventHandler)Delegate.Remove(compared, value);

                    handler = Interlocked.CompareExchange(ref this.fCommandChanged, removed, compared);
                }
                while (handler != compared);
            }

        }


        private void OnCommandChanged(CommandChangedEventArgs e)
        {
            // With no subscribers the notification is simply dropped.
            if (this.fCommandChanged != null)
            {
                this.fCommandChanged(this, e);
            }
        }


    }
    #endregion
}
