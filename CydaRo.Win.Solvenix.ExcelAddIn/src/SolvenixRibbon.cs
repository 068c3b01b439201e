/*
 * Handles the add-in's ribbon clicks inside Excel. Each category button first passes the logon
 * gate, then shows the single main form and hands it the button's designer Tag as the key of a
 * left-tree command. The refresh button scans row 1 of the active sheet for title-marked columns
 * and rewrites each block's data from the date row downward, using codes read from cell comments.
 * MainForm builds one FrmMain on demand and forgets it when it closes. DoLogon is shared by all
 * actions and, on success, locks the status button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using CydaRo.Utils;
using CydaRo.Win.Controls;
using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Solvenix.UIService;
using CydaRo.Win.Solvenix.UIService.Forms;
using CydaRo.Win.Solvenix.UIService.UserControls;
using Excel = Microsoft.Office.Interop.Excel;
namespace CydaRo.Win.Solvenix.ExcelAddIn
{
    public partial class SolvenixRibbon
    {
        /// <summary>
        /// Null until MainForm is first read, and again once the form starts closing.
        /// </summary>
        private FrmMain fMainForm;
        public FrmMain MainForm
        {
            get
            {
                if (fMainForm == null)
                {
                    fMainForm = new FrmMain();
                    // Clearing the field on close means a closed form is never reused, so the next
                    // read of MainForm constructs a fresh FrmMain.
                    fMainForm.FormClosing += (param0, param1) => fMainForm = null;
                }
                // This runs on every read, so any use of MainForm, even to set a property, puts a
                // minimized or restored window back to maximized.
                fMainForm.WindowState = FormWindowState.Maximized;
                return fMainForm;
            }
        }


        /// <summary>
        /// Show followed by Activate brings the existing instance forward instead of opening a
        /// second window.
        /// </summary>
        public void ShowMainFrm()
        {
            MainForm.WindowState = FormWindowState.Maximized;
            MainForm.Show();
            MainForm.Activate();
        }

        private void SolvenixRibbon_Load(object sender, RibbonUIEventArgs e)
        {
            // Stores the host Excel application in AppStatic when the ribbon loads, before any
            // button can be clicked.
            AppStatic.ExcelApp = Globals.ThisAddIn.Application;
        }
        //Excel打开左侧菜单
        private void 钢铁行业_Click(object sender, RibbonControlEventArgs e)
        {
            // Short-circuit: DoLogon runs only when not already logged on, and a failed or
            // cancelled logon ends the click with nothing shown.
            if (!AppStatic.IsLogon && !DoLogon()) return;
            ShowMainFrm();
            // The designer sets this button's Tag to "001"; the other category buttons differ only
            // in their Tag, such as "001001" or "005".
            this.MainForm.CommandKey = this.钢铁行业.Tag.ToString();
            this.MainForm.MainCommand = EnumCommand.LeftTreeNodeClick;
            // Focus is moved only when the active view is a HandleControlBase; any other view is
            // left as it is.
            var uc = MainForm.ActiveUI as HandleControlBase;
            if (uc != null) uc.FocusKey();
        }

        private void 普碳钢_Click(object sender, RibbonControlEventArgs e)
        {
            if (!AppStatic.IsLogon && !DoLogon()) return;
            ShowMainFrm();
            this.MainForm.CommandKey = this.普碳钢.Tag.ToString();
            this.MainForm.MainCommand = EnumCommand.LeftTreeNodeClick;
            var uc = MainForm.ActiveUI as HandleControlBase;
            if (uc != null) uc.FocusKey();
        }

        private void 不锈钢_Click(object sender, RibbonControlEventArgs e)
        {
            if (!AppStatic.IsLogon && !DoLogon()) return;
            ShowMainFrm();
            this.MainForm.CommandKey = this.不锈钢.Tag.ToString();
            this.MainForm.MainCommand = EnumCommand.LeftTreeNodeClick;
            var uc = MainForm.ActiveUI as HandleControlBase;
            if (uc != null) uc.FocusKey();
        }

        private void 国际钢铁_Click(object sender, RibbonControlEventArgs e)
        {
            if (!AppStatic.IsLogon && !DoLogon()) return;
            ShowMainFrm();
            this.MainForm.CommandKey = this.国际钢铁.Tag.ToString();
            this.MainForm.MainCommand = EnumCommand.LeftTreeNodeClick;
            var uc = MainForm.ActiveUI as HandleControlBase;
            if (uc != null) uc.FocusKey();
        }

        private void 铁矿石_Click(object sender, RibbonControlEventArgs e)
        {
            if (!AppStatic.IsLogon && !DoLogon()) return;
            ShowMainFrm();
            this.MainForm.CommandKey = this.铁矿石.Tag.ToString();
            this.MainForm.MainCommand = EnumCommand.LeftTreeNodeClick;
            var uc = MainForm.ActiveUI as HandleControlBase;
            if (uc != null) uc.FocusKey();
        }

        private void 钢厂_Click(object sender, RibbonControlEventArgs e)
        {
            if (!AppStatic.IsLogon && !DoLogon()) return;
            ShowMainFrm();
            this.MainForm.CommandKey = this.钢厂.Tag.ToString();
            this.MainForm.MainCommand = EnumCommand.LeftTreeNodeClick;
            var uc = MainForm.ActiveUI as HandleControlBase;
            if (uc != null) uc.FocusKey();
        }

        private void 指数_Click(object sender, RibbonControlEventArgs e)
        {
            if (!AppStatic.IsLogon && !DoLogon()) return;
            ShowMainFrm();
            this.MainForm.CommandKey = this.指数.Tag.ToString();
            this.MainForm.MainCommand = EnumCommand.LeftTreeNodeClick;
            var uc = MainForm.ActiveUI as HandleControlBase;
            if (uc != null) uc.FocusKey();
        }

        private void 国内宏观_Click(object sender, RibbonControlEventArgs e)
        {
            if (!AppStatic.IsLogon && !DoLogon()) return;
            ShowMainFrm();
            this.MainForm.CommandKey = this.国内宏观.Tag.ToString();
            this.MainForm.MainCommand = EnumCommand.LeftTreeNodeClick;
            var uc = MainForm.ActiveUI as HandleControlBase;
            if (uc != null) uc.FocusKey();
        }

        private void 国际宏观_Click(object sender, RibbonControlEventArgs e)
        {
            if (!AppStatic.IsLogon && !DoLogon()) return;
            ShowMainFrm();
            this.MainForm.CommandKey = this.国际宏观.Tag.ToString();
            this.MainForm.MainCommand = EnumCommand.LeftTreeNodeClick;
            var uc = MainForm.ActiveUI as HandleControlBase;
            if (uc != null) uc.FocusKey();
        }

        private void 相关行业_Click(object sender, RibbonControlEventArgs e)
        {
            if (!AppStatic.IsLogon && !DoLogon()) return;
            ShowMainFrm();
            this.MainForm.CommandKey = this.相关行业.Tag.ToString();
            this.MainForm.MainCommand = EnumCommand.LeftTreeNodeClick;
            var uc = MainForm.ActiveUI as HandleControlBase;
            if (uc != null) uc.FocusKey();
        }

        private void 刷新数据_Click(object sender, RibbonControlEventArgs e)
        {
            if (!AppStatic.IsLogon && !DoLogon()) return;
            // Reads the sheet through the host application; a null sheet ends the refresh.
            var sheet = (Excel.Worksheet)Globals.ThisAddIn.Application.ActiveSheet;
            if (sheet == null)
                return;
            // Columns 1 to 99 of row 1 are checked. Every column whose cell comment reads exactly
            // "标题" is refreshed as its own block, so one sheet can hold several blocks.
            for (var i = 1; i < 100; i++)
            {
                string des;
                // A cell with no comment is treated as an empty description and is skipped.
                if ((sheet.Cells[1, i] as Excel.Range).Comment != null)
                    des = (sheet.Cells[1, i] as Excel.Range).Comment.Text();
                else
                    des = string.Empty;
                if (des == "标题")
                {
                    InnerRefreshData(sheet, i);
                }
            }
        }

        /// <summary>
        /// position is the title column. It holds the date marker and the dates, and the code
        /// columns lie to its right.
        /// </summary>
        private void InnerRefreshData(Excel.Worksheet sheet, int position)
        {
            // The date marker is searched for from row 2 down to row 21 in the title column. The
            // start date is read from the cell just below the marker, and fetched values are
            // written from that cell down (the query takes dates on or after the start date).
            var i = 2;
            string date;

            var comment1 = sheet.Cells[i, position] as Excel.Range;
            if (comment1.Comment != null)
                date = comment1.Comment.Text();
            else
                date = string.Empty;
            // date is never null here, so the loop ends only when the marker is found or the row
            // limit is passed.
            while (date != null)
            {
                if (date.Contains("日期"))
                    break;
                string des1;
                i++;
                var comment2 = sheet.Cells[i, position] as Excel.Range;
                if (comment2.Comment != null)
                    des1 = comment2.Comment.Text();
                else
                    des1 = string.Empty;
                date = des1;
                if (i > 20)
                    break;
            }
            // If no comment within the searched rows holds the marker, the block is left
            // untouched.
            if (!date.Contains("日期")) return;
            // Range.Text is the cell's displayed text, so the date is parsed as Excel formats it,
            // not from the stored value.
            date = ((sheet.Cells[i + 1, position] as Excel.Range).Text as string).ToString();
            DateTime b;
            try
            {
                b = DateTime.Parse(date);
            }
            catch
            {
                // An unparsable start date shows a message and stops only this block; the outer
                // loop goes on to later title columns.
                DXMessage.Info("日期格式错误");
                return;
            }
            // Maps each code, taken from the row-1 comment of a column, to that column's number.
            var data = new Dictionary<string, int>();
            var column = 1;
            var codes = ((sheet.Cells[2, position + column] as Excel.Range).Text as string).ToString();
            // The walk ends at the first column whose row-2 text is blank, so any columns beyond
            // that gap are not read.
            while (!string.IsNullOrWhiteSpace(codes))
            {
                string item;
                var comment3 = sheet.Cells[1, position + column] as Excel.Range;
                if (comment3.Comment != null)
                    item = comment3.Comment.Text();
                else
                    item = string.Empty;
                // A column without a comment is skipped but does not stop the walk. A repeated
                // code keeps the first column it was found in.
                if (!string.IsNullOrWhiteSpace(item) && !data.ContainsKey(item))
                    data.Add(item, position + column);
                column++;
                // Every column is probed on row 2, the first title row under the codes.
                codes = ((sheet.Cells[2, position + column] as Excel.Range).Text as string).ToString();
            }
            // With no codes, no query is sent.
            if (data.Count == 0) return;
            // Reformatting the parsed date as yyyy-MM-dd hands the store one fixed format,
            // whatever format the cell showed.
            RefreshData(position, data, DateTime.Parse(date).ToString("yyyy-MM-dd"), sheet, i);
        }

        /// <summary>
        /// Fetches rows for all codes at once and writes them below the start row. If the store
        /// call fails or returns no rows, the sheet is left unchanged and the returned exception is
        /// not shown.
        /// </summary>
        private void RefreshData(int position, Dictionary<string, int> dic, string date, Excel.Worksheet sheet, int rowIndex)
        {
            Exception ex;
            DataTable dt = null;
            if (AddInDataStore.GetRefreshData(dic.Keys.ToArray(), date, out dt, out ex))
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    var curRows = new Dictionary<string, int>();
                    var row = rowIndex;
                    foreach (DataRow dataRow in dt.Rows)
                    {
                        // Every returned ExpCode must be one of the requested keys, because
                        // dic[code] is indexed without a check. ExpDate must hold a DateTime for
                        // the cast to succeed.
                        var code = dataRow.ToPure("ExpCode");
                        var cdate = ((DateTime)dataRow["ExpDate"]).ToString("yyyy-MM-dd");
                        var value = dataRow.ToPure("ExpValue");
                        // Each distinct ExpDate gets its own sheet row in the order the dates
                        // first appear in the results. Values that share a date land on one row,
                        // each in its code's column. The row counter moves forward before the
                        // first write, so output starts at rowIndex + 1, the start date's own row.
                        if (!curRows.ContainsKey(cdate))
                        {
                            // Worked case: rowIndex 4 and results (A,d1), (B,d1), (A,d2). d1 fills
                            // row 5 with A and B in their columns, and d2 goes to row 6.
                            curRows.Add(cdate, row);
                            row++;
                        }
                        sheet.Cells[row, position] = cdate;
                        sheet.Cells[row, dic[code]] = value;
                    }
                }
            }
        }

        /// <summary>
        /// Once logged on, the status button does nothing. A successful logon from here also opens
        /// the main form.
        /// </summary>
        private void 登陆状态_Click(object sender, RibbonControlEventArgs e)
        {
            if (AppStatic.IsLogon) return;
            if (DoLogon())
            {
                ShowMainFrm();
            }
        }


        private bool DoLogon()
        {
            // The system must initialise and report itself active before the logon dialog is
            // shown; if either check fails, the logon counts as failed.
            if (!SysStatic.SysInit()) return false;
            if (!SysStatic.SystemActive()) return false;
            // The using block disposes the dialog after it closes, whatever the result.
            using (var logon = new FrmLogon())
            {
                logon.ShowDialog();
                if (logon.IsLogon)
                {
                    // Disabling the status button and relabelling it shows the logged-on state on
                    // the ribbon and stops a second logon from this button.
                    this.登陆状态.Enabled = false;
                    this.登陆状态.Label = "已登陆";
                    AppStatic.IsInExcel = true;
                    return true;
                }
            }
            return false;
        }
    }
}
