/*
 * Starts the Windows Forms application: it turns on visual styles and GDI text rendering, then
 * runs FrmMain until it closes.
 */
using System;
using System.Windows.Forms;

namespace CydaRo.UpdateApp
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain());
        }
    }
}
