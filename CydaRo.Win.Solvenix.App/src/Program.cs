/*
 * Starts the client. If the server lists files that need updating, it starts the separate updater
 * executable and ends. Otherwise a named mutex limits it to one instance. After that, system
 * initialisation and activation must succeed and the user must log on before the main form runs.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using CydaRo.Utils;
using CydaRo.Win.Solvenix.UIService;
using CydaRo.Win.Solvenix.UIService.Forms;
using System.Threading;

namespace CydaRo.Win.Solvenix.App
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //判断更新
            if(AppCommon.CheckUpdate())
            {
                // The updater is expected in the base directory. Main returns right after starting
                // it, so no mutex is taken and no form is shown.
                var file = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\') + "\\CydaRo.UpdateApp.exe";
                Application.Exit();
                Process.Start(file);
                return;
            }
            bool run;
            // If another process already owns the named mutex, run is false and Main simply ends.
            using (new Mutex(true, "SolvenixDatabaseClientV2", out run))
            {
                if (run)
                {
                    // Initialisation and activation are checked in order, and either one failing
                    // ends the program before logon.
                    if (!SysStatic.SysInit())
                    {
                        return;
                    }
                    if (!SysStatic.SystemActive()) return;
                    var sign_in = false;
                    using (FrmLogon f = new FrmLogon())
                    {
                        f.ShowDialog();
                        sign_in = f.IsLogon;
                    }
                    if (sign_in)
                    {
                        // The command-line arguments are shared through AppStatic only after a
                        // successful logon, just before the main form starts.
                        AppStatic.ARGS = args;
                        Application.Run(new FrmMain());
                    }
                }
            }
        }
    }
}
