/*
 * Runs the update while showing progress. On load it stops the running target process and starts a
 * timer. The first tick moves the work to a background thread so the form can paint. That thread
 * fetches the changed-file list, downloads each file while reporting its name and count, launches
 * the configured app, and closes the form. Every UI change is posted back with BeginInvoke because
 * it comes from the worker thread.
 */
using DevExpress.XtraBars.Ribbon;
using System;
using System.Threading;
using System.Windows.Forms;

namespace CydaRo.UpdateApp
{
    public partial class FrmMain : RibbonForm
    {
        private Thread thread = null;

        public FrmMain()
        {
            InitializeComponent();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            AppCommon.Kill();

            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first makes it fire only once, so only one worker thread is
            // started.
            timer1.Stop();

            thread = new Thread(new ThreadStart(UpdateFile));

            thread.Start();
        }

        private void UpdateFile()
        {
            string[] files = AppCommon.GetUpdateFiles();

            if (files != null && files.Length > 0)
            {
                SetPrs(files.Length, 0);

                for (int i = 0; i < files.Length; i++)
                {
                    string file = files[i];

                    // The position is set before each download, so "3/5" shows while the third
                    // file is downloading.
                    SetMsg(file);SetPrs(files.Length, i + 1);

                    AppCommon.GetFile(file); Thread.Sleep(100);
                }
            }

            SetMsg("系统更新完毕"); Thread.Sleep(200);

            // The app is launched even when nothing changed or the list could not be fetched.
            AppCommon.StartApp();

            MethodInvoker method = new MethodInvoker(delegate 
            {
                this.Close();
            });

            // This runs on the worker thread, so Close is posted to the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(method);
            }
            else
            {
                method.Invoke();
            }
        }

        private delegate void MsgHandle(string msg);

        private void SetMsg(string msg)
        {
            if (this.InvokeRequired)
            {
                // BeginInvoke posts the update and returns at once, so the worker does not wait
                // for the UI.
                this.BeginInvoke(new MsgHandle(SetMsg), msg);
            }
            else
            {
                lbMsg.Text = msg;
            }
        }

        private delegate void PrsHandle(int max, int value);

        private void SetPrs(int max, int value)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new PrsHandle(SetPrs), max, value);
            }
            else
            {
                if (progressBarControl1.Properties.Maximum != max)
                    progressBarControl1.Properties.Maximum = max;

                progressBarControl1.Position = value; lbNum.Text = string.Format("{0}/{1}", value, max);
            }
        }
    }
}
