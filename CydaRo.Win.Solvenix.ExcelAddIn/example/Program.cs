// A short host for the Excel add-in: it does Excel's part over the Office stand-in and no more. Excel starts
// with a workbook, loads the add-in, raises its ribbon's Load and shows its window with the ribbon
// (stubs/Office/ExcelWindow.cs); the rest is a user pressing the ribbon's buttons.
using System;
using System.Windows.Forms;
using Stubs.Office;
using Excel = Microsoft.Office.Interop.Excel;

namespace CydaRo.Win.Solvenix.ExcelAddIn.Example
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            var excel = new Excel.Application();
            excel.Workbooks.Add();
            var ribbon = ThisAddIn.Start(excel).Ribbon;
            ribbon.PerformLoad();
            Application.Run(new ExcelWindow(excel, ribbon));
            excel.Quit();
        }
    }
}
