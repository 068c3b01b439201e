/*
 * Help page that fills a read-only text box with the text at AppStatic.HelpPath when the control
 * loads. It reuses FrmSolvenixIE.LoadPageText, which shows a loading message, downloads off the UI
 * thread and writes the stripped page text when done.
 */
using System.Windows.Forms;
using CydaRo.Utils;
using CydaRo.Win.Solvenix.UIService.Function;

namespace CydaRo.Win.Solvenix.UIService.UserControls
{
    /// <summary>
    /// 帮助：显示登录时取得的帮助地址（AppStatic.HelpPath）的内容
    /// </summary>
    public class HelpUserControl : HandleControlBase
    {
        private TextBox txtContent;

        public HelpUserControl()
        {
            this.txtContent = new TextBox();
            this.txtContent.Dock = DockStyle.Fill;
            this.txtContent.Multiline = true;
            this.txtContent.ReadOnly = true;
            this.txtContent.ScrollBars = ScrollBars.Vertical;
            // A read-only TextBox otherwise takes the grey control colour, so white is set
            // explicitly.
            this.txtContent.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.txtContent);
            this.Name = "HelpUserControl";
        }

        protected override void RaiseLoad()
        {
            base.RaiseLoad();
            FrmSolvenixIE.LoadPageText(AppStatic.HelpPath, this.txtContent);
        }
    }
}
