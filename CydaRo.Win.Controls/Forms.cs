using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace CydaRo.Win.Controls
{
    /// <summary>The application's message boxes.</summary>
    public static class DXMessage
    {
        /// <summary>Shows a message and returns the answer; a host without a screen (a test) may put its own here.</summary>
        public static Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> Prompt =
            (text, caption, buttons, icon) => MessageBox.Show(text, caption, buttons, icon);

        public static void Info(string message)
        {
            Prompt(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Error(string message)
        {
            Prompt(message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Error(Exception exp)
        {
            Error(exp == null ? "操作失败" : exp.Message);
        }

        public static DialogResult Show(string message, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Prompt(message, "提示", buttons, icon);
        }
    }

    /// <summary>A small "please wait" window over a form while the caller works on the UI thread.</summary>
    public static class WaitMsg
    {
        private static Form window;

        public static void Show(Form owner)
        {
            Close();
            Form f = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedSingle,
                ControlBox = false,
                ShowInTaskbar = false,
                StartPosition = owner != null ? FormStartPosition.Manual : FormStartPosition.CenterScreen,
                Size = new Size(260, 70),
                Text = ""
            };
            f.Controls.Add(new Label { Text = "正在处理，请稍候……", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            if (owner != null)
                f.Location = new Point(owner.Left + (owner.Width - f.Width) / 2, owner.Top + (owner.Height - f.Height) / 2);
            window = f;
            if (owner != null && owner.Visible) f.Show(owner); else f.Show();
            f.Refresh();
        }

        public static void Close()
        {
            Form f = window;
            window = null;
            if (f == null) return;
            f.Close();
            f.Dispose();
        }
    }

    /// <summary>The base of the application's forms: a ribbon strip, and RaiseFormLoadInit when the form loads.</summary>
    public class FrmBase : RibbonForm
    {
        protected RibbonControl ribbon;

        public FrmBase()
        {
            ribbon = new RibbonControl { Name = "ribbon" };
            Controls.Add(ribbon);
            Ribbon = ribbon;
            StartPosition = FormStartPosition.CenterParent;
        }

        protected override void OnLoad(EventArgs e)
        {
            if (!DesignMode) RaiseFormLoadInit();
            base.OnLoad(e);
        }

        /// <summary>Fills the form when it loads; forms override it.</summary>
        protected virtual void RaiseFormLoadInit() { }
    }
}
