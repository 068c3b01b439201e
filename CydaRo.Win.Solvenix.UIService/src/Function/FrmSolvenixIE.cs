/*
 * Shows a web page as plain text rather than rendering it. On load, the URL is copied into the
 * link label and handed to LoadPageText, and clicking the link passes the URL to the system shell.
 * LoadPageText and Download are internal static so other controls, such as HelpUserControl, can
 * reuse them. Download runs WebClient.DownloadData on a pool thread and posts the bytes or the
 * exception back to the caller's synchronization context. There LoadPageText decodes the bytes as
 * UTF-8, strips the markup with HtmlToText and fills the box.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace CydaRo.Win.Solvenix.UIService.Function
{
    /// <summary>
    /// 网页窗口：显示 Url 指向页面的文字，上方的链接用系统浏览器打开原页面
    /// （Mono 下 WebBrowser 控件不可用，因此只显示页面文字）
    /// </summary>
    public class FrmSolvenixIE : Form
    {
        private LinkLabel lnkUrl;
        private TextBox txtContent;

        public FrmSolvenixIE()
        {
            InitializeComponent();
            this.Load += FrmSolvenixIE_Load;
        }

        /// <summary>
        /// 页面地址
        /// </summary>
        public string Url { get; set; }

        private void FrmSolvenixIE_Load(object sender, EventArgs e)
        {
            // A null Url leaves the label empty, and LoadPageText then shows its no-content
            // message.
            lnkUrl.Text = Url ?? string.Empty;
            LoadPageText(Url, txtContent);
        }

        private void lnkUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Any failure to start the shell for the URL is swallowed, so the click simply
                // does nothing.
                Process.Start(Url);
            }
            catch { }
        }

        /// <summary>
        /// 异步取回页面，去掉标记后把文字写入 box；失败时写入错误信息
        /// </summary>
        internal static void LoadPageText(string url, Control box)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                box.Text = "无内容";
                return;
            }
            box.Text = "正在加载……";
            Download(url, (data, ex) =>
            {
                // The callback can arrive after the form has closed, so a disposed box is skipped
                // instead of written to.
                if (box.IsDisposed) return;
                box.Text = ex != null ? "页面加载失败：" + ex.Message : HtmlToText(Encoding.UTF8.GetString(data));
            });
        }

        /// <summary>
        /// 在后台线程下载 url，完成后在调用者的线程上回调 done（数据或错误）。
        /// Mono 的 WebClient 异步下载要等界面线程空闲才能读完，其间同步的服务调用会等 60 秒，所以不用它
        /// </summary>
        internal static void Download(string url, Action<byte[], Exception> done)
        {
            // With no current context, a plain SynchronizationContext is used, and its Post runs
            // the callback on a pool thread instead of the UI thread.
            SynchronizationContext caller = SynchronizationContext.Current ?? new SynchronizationContext();
            ThreadPool.QueueUserWorkItem(delegate
            {
                byte[] data = null;
                Exception error = null;
                try
                {
                    using (WebClient client = new WebClient())
                        data = client.DownloadData(new Uri(url, UriKind.RelativeOrAbsolute));
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // done runs once, with data after a successful download or with the exception
                // after a failure, including a URL that Uri cannot parse.
                caller.Post(x => done(data, error), null);
            });
        }

        private static string HtmlToText(string html)
        {
            // Example: "<p>a &amp; b</p><br/>  c" becomes "<p>a &amp; b\r\n\r\n  c" after the
            // break rule, then "a &amp; b\r\n\r\n  c" once tags are stripped, then "a & b\r\n\r\n
            // c" after decoding, and finally "a & b\r\nc" after blank lines and indentation
            // collapse.
            string text = Regex.Replace(html, @"<(script|style|head)\b[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<br\s*/?>|</p>|</div>|</h\d>|</li>|</tr>", "\r\n", RegexOptions.IgnoreCase);
            text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]+>", ""));
            return Regex.Replace(text, @"[ \t]*(\r?\n[ \t]*)+", "\r\n").Trim();
        }

        private void InitializeComponent()
        {
            this.lnkUrl = new System.Windows.Forms.LinkLabel();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lnkUrl
            // 
            this.lnkUrl.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkUrl.Name = "lnkUrl";
            this.lnkUrl.Padding = new System.Windows.Forms.Padding(4);
            this.lnkUrl.Size = new System.Drawing.Size(784, 24);
            this.lnkUrl.TabIndex = 0;
            this.lnkUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUrl_LinkClicked);
            // 
            // txtContent
            // 
            this.txtContent.BackColor = System.Drawing.Color.White;
            this.txtContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContent.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.ReadOnly = true;
            this.txtContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtContent.TabIndex = 1;
            // 
            // FrmSolvenixIE
            // 
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.lnkUrl);
            this.Name = "FrmSolvenixIE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "浏览";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
