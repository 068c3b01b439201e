// A short host for the Excel add-in: it does Excel's part over the Office stand-in (an Application with a
// workbook, the add-in's start, the ribbon's Load) and then the clicks a user makes. The forms that open
// are answered as a user answers them (User below); what the sheet holds is read back and printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CydaRo.Win.Controls;
using CydaRo.Win.Solvenix.UIService;
using CydaRo.Win.Solvenix.UIService.Forms;
using CydaRo.Win.Solvenix.UIService.UserControls;
using Excel = Microsoft.Office.Interop.Excel;

namespace CydaRo.Win.Solvenix.ExcelAddIn.Example
{
    internal static class Program
    {
        // a user of the stand-in's users file
        private const string UserCode = "demo", Password = "demo123";

        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            var show = DXMessage.Prompt;
            DXMessage.Prompt = (text, caption, buttons, icon) => { Console.WriteLine("  [" + caption + "] " + text); return show(text, caption, buttons, icon); };

            // Excel starts with a workbook and loads the add-in; its ribbon is shown
            var excel = new Excel.Application();
            excel.Workbooks.Add();
            var ribbon = ThisAddIn.Start(excel).Ribbon;
            ribbon.PerformLoad();

            Console.WriteLine("1. 登陆状态: activation on a new install");
            User.Answer<FrmCheckAccount>(f => { User.Type(f, "edtUserCode", UserCode); User.Type(f, "edtPassword", Password); User.Type(f, "edtSN", "ABCD-1234"); User.Click(f, "btnOK"); f.Close(); });
            User.AnswerMessage();
            ribbon.登陆状态.PerformClick();
            Console.WriteLine("   button: " + ribbon.登陆状态.Label.Trim() + (ribbon.登陆状态.Enabled ? " (enabled)" : " (disabled)"));

            // behind the licence check, as the App's tries: sign-in through FrmLogon
            Console.WriteLine("   sign-in through FrmLogon as " + UserCode);
            User.Answer<FrmLogon>(f => { User.Type(f, "edtUserCode", UserCode); User.Type(f, "edtPassword", Password); User.Click(f, "btnOK"); });
            using (var logon = new FrmLogon())
                logon.ShowDialog();

            Console.WriteLine("2. 钢铁行业: the main window");
            ribbon.钢铁行业.PerformClick();
            User.Wait(2000);
            var main = Application.OpenForms.OfType<FrmMain>().First();
            var data = (DataUserControl)main.ActiveUI;
            Console.WriteLine("   " + main.Text + ": " + data.GetType().Name + " at " + main.CommandKey);

            Console.WriteLine("3. 刷新数据 on a sheet the Data screen exported");
            var file = Path.Combine(Path.GetTempPath(), "addin-example-" + DateTime.Now.ToString("HHmmss") + ".xlsx");
            data.AddExpList(new[] { "001001001" });
            User.Click(data, "btnGetData");
            User.Wait(1500);
            User.Answer<FrmExportDataImage>(f => User.Click(f, "btnOK"));
            User.AnswerSaveFile(file);
            User.Click(data, "btnExport");
            var sheet = (Excel.Worksheet)excel.Workbooks.Open(file).ActiveSheet;
            var last = Print(sheet, "   exported: ");
            // the sheet as exported two days earlier: its newest two rows are not there yet
            sheet.Cells[last - 1, 1] = sheet.Cells[last - 1, 2] = sheet.Cells[last, 1] = sheet.Cells[last, 2] = null;
            Print(sheet, "   two days earlier: ");
            ribbon.刷新数据.PerformClick();
            Print(sheet, "   after 刷新数据: ");

            User.Wait(2000);
            main.Close();
            excel.Quit();
        }

        /// <summary>Prints the sheet's top rows and its last rows; returns the last row's number.</summary>
        private static int Print(Excel.Worksheet sheet, string title)
        {
            var last = 1;
            while (last < 1000 && (sheet.Cells[last + 1, 1].Text != "" || sheet.Cells[last + 1, 2].Text != ""))
                last++;
            Console.WriteLine(title + last + " rows");
            for (var row = 1; row <= last; row++)
                if (row <= 6 || row > last - 3)
                    Console.WriteLine("     {0,3}: {1} | {2}", row, sheet.Cells[row, 1].Text, sheet.Cells[row, 2].Text);
            return last;
        }
    }

    /// <summary>
    /// The user at the screen: answers the forms that open, in order. Each answer waits until its form
    /// is the top one and has been on screen a moment, then fills it in and presses its buttons.
    /// </summary>
    internal static class User
    {
        private static readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> answers = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        private static readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 1500 };

        static User()
        {
            timer.Tick += (s, e) =>
            {
                var top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                // answered after the tick, so the timer goes on ticking in the dialogs the answer opens
                if (answers.Count > 0 && top != null && answers.Peek().Key(top))
                    top.BeginInvoke(answers.Dequeue().Value, top);
            };
            timer.Start();
        }

        public static void Answer<T>(Action<T> answer) where T : Form
        {
            answers.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f is T, f => answer((T)f)));
        }

        /// <summary>Reads a message box and presses its button.</summary>
        public static void AnswerMessage()
        {
            answers.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f.GetType().Name == "MessageBoxForm", f => f.Close()));
        }

        /// <summary>Types a file name into the save dialog and presses Save.</summary>
        public static void AnswerSaveFile(string path)
        {
            answers.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f.GetType().Name == "DialogForm", f =>
            {
                var label = All(f).OfType<Label>().First(l => l.Text == "File name:");
                All(f).Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => Math.Abs(c.Top - label.Top)).First().Text = path;
                All(f).OfType<Button>().First(b => b.Text == "Save").PerformClick();
            }));
        }

        public static void Type(Control parent, string name, string text)
        {
            parent.Controls.Find(name, true)[0].Text = text;
        }

        /// <summary>Clicks a control (also a button that takes no focus, which PerformClick passes over).</summary>
        public static void Click(Control parent, string name)
        {
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(parent.Controls.Find(name, true)[0], new object[] { EventArgs.Empty });
        }

        /// <summary>Lets the windows draw (and answers what opens) for a while.</summary>
        public static void Wait(int ms)
        {
            for (var end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(20))
                Application.DoEvents();
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var child in All(c))
                    yield return child;
            }
        }
    }
}
