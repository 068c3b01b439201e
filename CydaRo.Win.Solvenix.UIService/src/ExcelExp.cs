/*
 * Writes the contents of a DevExpress pivot grid into an Excel worksheet through COM interop, plus
 * a few helpers for pictures, saving and the host Excel session. An instance either starts its own
 * hidden Excel through Open (a template workbook or a blank one) or writes into a worksheet handed
 * to the sheet constructor, such as one from CreateSheet or GetActiveSheet. Callers set Grid,
 * RowField, ColumnField, ExpList, Titles and StartPosition before Export. Export writes a header
 * block of indicator attributes and then the newest grid rows allowed by a daily quota from
 * DataInfoStore. SaveFile and Dispose then close Excel and release the COM objects, but only when
 * IsExit is true; WriteExcel is a separate static helper that fills a template from a DataTable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Text.RegularExpressions;
using Microsoft.Office.Interop.Excel;
using System.IO;
using System.Runtime.InteropServices;
using DevExpress.XtraPivotGrid;
using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Solvenix.DataService.Model;
using System.Reflection;
using CydaRo.Win.Controls;
using CydaRo.Utils;

namespace CydaRo.Win.Solvenix.UIService
{
    public class ExcelExp
    {
        #region 参数

        /// <summary>
        /// Indicator entities matched by name against each grid column's description in
        /// ExportTitle; must be set whenever Titles is non-empty.
        /// </summary>
        public List<ExpEntity> ExpList { get; set; }
        #endregion

        #region 字段
        private Dictionary<string, int> dic = new Dictionary<string, int>();
        /// <summary>
        /// COM objects for the Excel session, kept as fields so Close and Dispose can reach them
        /// after Export and SaveFile.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Application m_objExcel = null;
        private Workbooks m_objBooks = null;
        private Workbook m_objBook = null;
        private Sheets m_objSheets = null;
        private Worksheet m_objSheet = null;
        private Range m_objRange = null;
        /// <summary>
        /// Passed for every optional COM parameter so Excel uses its own default for that argument.
        /// </summary>
        private object m_objOpt = Missing.Value;
        #endregion

        #region 构造函数
        public ExcelExp()
        {
            // IsExit controls whether Close and Dispose shut down Excel. Instances built from an
            // existing sheet leave it false, so a running Excel is left open.
            IsExit = true;

            // Column 1 (A) holds the attribute labels and dates, so grid columns start in column
            // B.
            StartPosition = 1;
        }
        /// <summary>
        /// Only the target sheet is set; no Excel application or workbook is created here, so this
        /// instance is meant for Export and InsertPicture on that sheet.
        /// </summary>
        public ExcelExp(Worksheet sheet)
        {
            m_objSheet = sheet;
            StartPosition = 1;
        }
        #endregion

        #region 属性
        /// <summary>
        /// Source of the exported cells; Cells.GetCellInfo is called with the column index first
        /// and the row index second.
        /// </summary>
        public PivotGridControl Grid { get; set; }

        /// <summary>
        /// Read on each data row as a DateTime and written as the row's date.
        /// </summary>
        public PivotGridField RowField { get; set; }

        /// <summary>
        /// Its value on each column is a CRLF-separated description that names the indicator and
        /// may carry a KEY line.
        /// </summary>
        public PivotGridField ColumnField { get; set; }
        #endregion

        #region 方法

        #region 打开
        /// <summary>
        /// 打开模板
        /// </summary>
        public void Open()
        {
            // An empty path fails File.Exists, so this overload always builds a new blank
            // workbook.
            Open(string.Empty);
        }
        /// <summary>
        /// 打开模板
        /// </summary>
        /// <param name="TemplateFilePath">模板文件物理路径</param>
        public void Open(string TemplateFilePath)
        {
            // Starts a new Excel process; Close and Dispose are what end it.
            m_objExcel = new Microsoft.Office.Interop.Excel.Application();

            m_objExcel.Visible = false;

            // Suppresses Excel prompts, such as the overwrite question during SaveAs.
            m_objExcel.DisplayAlerts = false;

            m_objBooks = (Workbooks)m_objExcel.Workbooks;

            if (File.Exists(TemplateFilePath))
            {
                //3.打开工作表
                m_objBook = (Workbook)m_objBooks.Open(TemplateFilePath, m_objOpt,
                     m_objOpt, m_objOpt, m_objOpt, m_objOpt, m_objOpt, m_objOpt,
                     m_objOpt, m_objOpt, m_objOpt, m_objOpt, m_objOpt, m_objOpt, m_objOpt);
            }
            if (File.Exists(TemplateFilePath))
            {

                //3.打开工作表
                m_objBook = (Workbook)m_objBooks.Open(TemplateFilePath, m_objOpt,
                     m_objOpt, m_objOpt, m_objOpt, m_objOpt, m_objOpt, m_objOpt,
                     m_objOpt, m_objOpt, m_objOpt, m_objOpt, m_objOpt, m_objOpt, m_objOpt);

                m_objSheets = (Sheets)m_objBook.Worksheets;
                // With no Before or After argument, Excel inserts the new sheet before the active
                // one, and that new sheet becomes the export target.
                m_objSheet = (Worksheet)m_objSheets.Add(m_objOpt, m_objOpt, m_objOpt, m_objOpt);

            }
            else//模板不存在则创建一个新的空工作簿
            {
                m_objBook = (Workbook)m_objBooks.Add(m_objOpt);
                m_objSheets = (Sheets)m_objBook.Worksheets;

                // Excel collections are 1-based, so this is the blank workbook's first sheet.
                m_objSheet = (Worksheet)m_objSheets.get_Item(1);
            }
        }
        #endregion

        #region 插入图片
        /// <summary>
        /// 插入图片
        /// </summary>
        /// <param name="RangeName">范围</param>
        /// <param name="PicturePath">图片物理路径</param>
        public void InsertPicture(string RangeName, string PicturePath)
        {
            // RangeName is an A1-style address, for example "B1".
            m_objRange = (Range)m_objSheet.get_Range(RangeName, m_objOpt);

            // The range is selected first so that Pictures.Insert places the picture at the
            // selected cell.
            m_objRange.Select();

            Pictures objPictures = (Pictures)m_objSheet.Pictures(m_objOpt);

            objPictures.Insert(PicturePath, m_objOpt);

        }

        /// <summary>
        /// 插入图片
        /// </summary>
        /// <param name="RangeName">范围</param>
        /// <param name="PicturePath">图片物理路径</param>
        /// <param name="PictuteWidth">图片宽度</param>
        /// <param name="PictureHeight">图片高度</param>
        public void InsertPicture(string RangeName, string PicturePath,
            float PictuteWidth, float PictureHeight)
        {
            m_objRange = (Range)m_objSheet.get_Range(RangeName, m_objOpt);

            m_objRange.Select();
            // Left and Top are in points from the sheet's top-left corner and become the picture's
            // anchor.
            float X = Convert.ToSingle(m_objRange.Left);
            float Y = Convert.ToSingle(m_objRange.Top);
            // LinkToFile is msoFalse and SaveWithDocument is msoTrue, so the image is embedded in
            // the workbook rather than linked to the file.
            m_objSheet.Shapes.AddPicture(PicturePath,
                Microsoft.Office.Core.MsoTriState.msoFalse,
                Microsoft.Office.Core.MsoTriState.msoTrue, X, Y,
                PictuteWidth, PictureHeight);
            // ColumnWidth is measured in standard character widths while RowHeight is in points.
            m_objRange.ColumnWidth = PictuteWidth;
            m_objRange.RowHeight = PictureHeight;
        }

        public void AddImage(string file)
        {
            // A null, empty or blank path inserts nothing.
            if (string.IsNullOrWhiteSpace(file)) return;
            InsertPicture("B1", file, 245, 180);
        }
        #endregion

        #region 导出


        /// <summary>
        /// Attribute labels to show above the data; null or empty writes no header, ExportTitle
        /// then returns 1, and ExportData stops at its start &lt; 2 check.
        /// </summary>
        public List<string> Titles { get; set; }

        /// <summary>
        /// 导出EXCEL
        /// </summary>
        public void Export()
        {
            // With three selected attributes, ExportTitle fills rows 2 to 4 and returns 4, so data
            // starts on row 5.
            int start = 1;

            start = ExportTitle(start);

            ExportData(start);
        }

        /// <summary>
        /// Reads the first cell of each grid column, finds the indicator named in its description,
        /// and writes the chosen attributes into rows start+1 onward; returns the last attribute
        /// row, or start when nothing matched.
        /// </summary>
        private int ExportTitle(int start)
        {
            int strart1 = start;
            int rowCount = this.Grid.Cells.RowCount;
            int columnCount = this.Grid.Cells.ColumnCount;
            if (Titles == null || Titles.Count == 0)
            {
                return start;
            }
            PivotCellBaseEventArgs info = null;
            object obj = null;
            string desc = null;
            for (int i = 0; i < columnCount; i++)
            {
                string name = null;
                // Row 0 is enough because the column field value is the same down a whole column.
                info = this.Grid.Cells.GetCellInfo(i, 0);
                obj = info.GetFieldValue(ColumnField);
                if (obj == null)
                {
                    continue;
                }
                desc = obj.ToString();
                var strs = Regex.Split(desc, "\r\n");
                // Takes the line that starts with "指标名称：" and strips that prefix to get the
                // indicator name.
                name = strs.ToList().Where(x => x.StartsWith("指标名称：")).FirstOrDefault().Replace("指标名称：", "");
                // Columns whose name matches no ExpList entry are skipped and get no header cells.
                var expEntity = ExpList.Where(x => x.ExpName == name).FirstOrDefault();
                if (null == expEntity)
                {
                    continue;
                }
                Dictionary<string, string> dicForOut = new Dictionary<string, string>();
                if (Titles.Contains("指标名称"))
                {
                    dicForOut.Add("指标名称", expEntity.ExpName);
                }
                // The title checked is "来源", but the label written to the sheet is "数据来源".
                if (Titles.Contains("来源"))
                {
                    dicForOut.Add("数据来源", expEntity.ExpSource);
                }
                if (Titles.Contains("频率"))
                {
                    dicForOut.Add("频率", expEntity.ExpRate);
                }
                if (Titles.Contains("单位"))
                {
                    dicForOut.Add("单位", expEntity.ExpUnit);
                }
                if (Titles.Contains("国家"))
                {
                    dicForOut.Add("国家", expEntity.Country);
                }
                if (Titles.Contains("价格属性"))
                {
                    dicForOut.Add("价格属性", expEntity.JGSX);
                }
                if (Titles.Contains("时间区间"))
                {
                    // With both dates set this yields "2020-01-01—2020-12-31"; with only a start
                    // date "2020-01-01—"; with no start date it stays empty even if an end date
                    // exists.
                    string StartTime = !expEntity.StartTime.HasValue ? "" : expEntity.StartTime.Value.ToString("yyyy-MM-dd");
                    StartTime = string.IsNullOrWhiteSpace(StartTime) ? "" : StartTime + "—";
                    StartTime = string.IsNullOrWhiteSpace(StartTime) ? "" : StartTime + (!expEntity.EndTime.HasValue ? "" : expEntity.EndTime.Value.ToString("yyyy-MM-dd"));
                    dicForOut.Add("时间区间", StartTime);
                }
                
                List<string> str1 = new List<string>();
                string key = null;
                string temp = null;
                foreach (string str in strs)
                {
                    temp = str;
                    if (string.IsNullOrWhiteSpace(temp))
                    { }
                    else if (temp.StartsWith("KEY"))
                    {
                        // Substring(4) skips "KEY" and one separator character, so a line
                        // "KEY:abc" gives "abc"; a later KEY line overwrites an earlier one.
                        key = temp.Substring(4);
                    }
                    else str1.Add(temp);
                }

                strs = str1.ToArray();
                int v = 0;
                foreach (var item in dicForOut)
                {
                    // Labels go in the StartPosition column and values in column i + 1 +
                    // StartPosition, so grid column 0 lands just right of the labels.
                    m_objSheet.Cells[start + v + 1, this.StartPosition].ColumnWidth = 12;
                    m_objSheet.Cells[start + v + 1, this.StartPosition] = item.Key;
                    m_objSheet.Cells[start + v + 1, i + 1 + this.StartPosition].Font.Size = 10;
                    m_objSheet.Cells[start + v + 1, i + 1 + this.StartPosition] = item.Value;
                    v++;
                    // Every matched column writes the same number of rows, so this ends as start
                    // plus the number of selected attributes.
                    strart1 = start + v;
                }
                // A hidden "日期" comment goes on the label cell of the row just below the
                // attributes, which is the row where ExportData writes the first date.
                m_objSheet.Cells[start + v + 1, this.StartPosition].ClearComments();
                m_objSheet.Cells[start + v + 1, this.StartPosition].AddComment("日期");
                m_objSheet.Cells[start + v + 1, this.StartPosition].Comment.Visible = false; ;
                // Row 1 is a marker row: A1 gets a hidden "标题" comment and each column's row-1
                // cell may hold its KEY as a hidden comment.
                m_objSheet.Cells[1, this.StartPosition].ClearComments();
                m_objSheet.Cells[1, this.StartPosition].AddComment("标题");
                m_objSheet.Cells[1, this.StartPosition].Comment.Visible = false;

                m_objSheet.Cells[1, i + 1 + this.StartPosition].Font.Size = 10;
                m_objSheet.Cells[1, i + 1 + this.StartPosition].ColumnWidth = 25;
                if (!string.IsNullOrWhiteSpace(key))
                {
                    // The existing comment is cleared first because Excel raises an error when
                    // AddComment targets a cell that already has one.
                    m_objSheet.Cells[1, i + 1 + this.StartPosition].ClearComments();
                    m_objSheet.Cells[1, i + 1 + this.StartPosition].AddComment(key);
                    m_objSheet.Cells[1, i + 1 + this.StartPosition].Comment.Visible = false;
                }
            }
            m_objSheet.Range["A1", "Z1"].WrapText = false;
            return strart1;
        }

        private int GetExportStartRow()
        {

            foreach (var item in ExpList)
            {

            }
            return this.Grid.Cells.RowCount;
        }

        /// <summary>
        /// Writes the last exportCount grid rows below the header, one sheet row per grid row, and
        /// then reports the rows used to DataInfoStore.
        /// </summary>
        private void ExportData(int start)
        {
            // A start below 2 means ExportTitle wrote no header, so nothing is exported and the
            // quota is left alone.
            if (start < 2) return;
            // A count of int.MaxValue means no limit, and 0 means the daily allowance is used up,
            // which shows a message and writes nothing.
            int exportCount = DataInfoStore.GetExportCount();
            if (exportCount == 0)
            {
                DXMessage.Info("您今天已经没有导出数据的权限");
                return;
            }
            int rowCount = this.Grid.Cells.RowCount;
            int columnCount = this.Grid.Cells.ColumnCount;
            bool IsUnlimited = false;
            if (exportCount == int.MaxValue)
            {
                IsUnlimited = true;
                exportCount = rowCount;
            }
            // The quota keeps only the newest rows. With 100 grid rows and a quota of 30, startRow
            // is 70, so rows 70 to 99 are written; a quota above the row count writes every row and
            // counts only those. A negative quota makes startRow equal rowCount, so no rows are
            // written.
            int startRow = 0;
            if (exportCount > 0)
            {
                exportCount = Math.Min(exportCount, rowCount);
                startRow = rowCount - exportCount;
            }
            else
            {
                startRow = rowCount;
            }
            PivotCellEventArgs info = null;
            for (int i = startRow; i < rowCount; i++)
            {
                for (int j = 0; j < columnCount; j++)
                {
                    info = this.Grid.Cells.GetCellInfo(j, i);
                    if (info == null)
                    {
                        continue;
                    }
                    // Sheet row is start + (i - startRow) + 1; with start 4 and startRow 70, grid
                    // row 70 goes to sheet row 5.
                    m_objSheet.Cells[start + i - startRow + 1, j + 1 + this.StartPosition].Font.Size = 10;
                    m_objSheet.Cells[start + i - startRow + 1, j + 1 + this.StartPosition] = info.DisplayText;
                }
                // The date for the row comes from its first cell and fills the StartPosition
                // column, which the grid values never use.
                info = this.Grid.Cells.GetCellInfo(0, i);
                var dt = (DateTime)info.GetFieldValue(RowField);
                m_objSheet.Cells[start + i - startRow + 1, this.StartPosition].Font.Size = 10;
                m_objSheet.Cells[start + i - startRow + 1, this.StartPosition] = dt.ToString("yyyy-MM-dd");
            }
            // Unlimited users are not recorded; otherwise the number of rows written, capped at
            // the grid row count, is passed on.
            if (!IsUnlimited)
            {
                DataInfoStore.SetExportCount(exportCount);
            }
        }

        /// <summary>
        /// 导出EXCEL
        /// </summary>
        /// <param name="OutputFilePath"></param>
        public void SaveFile(string OutputFilePath)
        {
            // When the path already exists, Save writes the workbook to the location it was opened
            // from, not to OutputFilePath; otherwise SaveAs writes it to OutputFilePath.
            if (File.Exists(OutputFilePath))
            {
                m_objBook.Save();
                Close();
            }
            else
            {
                // xlNoChange keeps the workbook's access mode. Both branches close Excel
                // afterwards when IsExit allows.
                m_objBook.SaveAs(OutputFilePath, m_objOpt, m_objOpt, m_objOpt, m_objOpt, m_objOpt, XlSaveAsAccessMode.xlNoChange, m_objOpt, m_objOpt, m_objOpt, m_objOpt, m_objOpt);
                Close();
            }
        }
        #endregion

        #region 位置
        /// <summary>
        /// 1-based sheet column for labels and dates; GetSelectPosition can supply the active
        /// cell's column.
        /// </summary>
        public int StartPosition { get; set; }
        #endregion

        #region 导出时创建Sheet
        /// <summary>
        /// Only when running inside Excel does this add a sheet to the host's active workbook;
        /// otherwise it returns null.
        /// </summary>
        public static Worksheet CreateSheet()
        {
            if (!AppStatic.IsInExcel) return null;
            var app = AppStatic.ExcelApp as Microsoft.Office.Interop.Excel.Application;
            if (app == null) return null;

            Microsoft.Office.Interop.Excel.Worksheet sheet = (Microsoft.Office.Interop.Excel.Worksheet)app.Worksheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);

            return sheet;
        }
        #endregion
        #region 获取当前Excel活动的sheet
        public static Worksheet GetActiveSheet()
        {
            if (!AppStatic.IsInExcel) return null;
            var app = AppStatic.ExcelApp as Microsoft.Office.Interop.Excel.Application;
            if (app == null) return null;
            return (Worksheet)app.ActiveSheet;
        }
        #endregion

        #region 获取选定位置
        /// <summary>
        /// Outside Excel this returns 1, the same value the constructors give StartPosition.
        /// </summary>
        public static int GetSelectPosition()
        {
            if (!AppStatic.IsInExcel) return 1;
            var app = AppStatic.ExcelApp as Microsoft.Office.Interop.Excel.Application;
            if (app == null) return 1;
            else return app.Worksheets.Application.ActiveCell.Column;
        }
        #endregion

        #region 关闭
        /// <summary>
        /// 关闭Excel进程
        /// </summary>
        private void Close()
        {
            // The workbook is closed without saving, since SaveFile has already saved it, and then
            // the Excel process is told to quit.
            if (!this.IsExit) return;
            m_objBook.Close(false, m_objOpt, m_objOpt);
            m_objExcel.Quit();
        }
        #endregion

        #region 释放资源
        public void Dispose()
        {
            // COM references are released from the child objects up to the application, and the
            // two GC calls let any remaining runtime wrappers finalize so the Excel process can
            // exit.
            if (!this.IsExit) return;
            ReleaseObj(m_objSheets);
            ReleaseObj(m_objBook);
            ReleaseObj(m_objBooks);
            ReleaseObj(m_objExcel);
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

        public bool IsExit { get; set; }

        private void ReleaseObj(object o)
        {
            try
            {
                // Any exception from the release, for example on a null argument, is swallowed so
                // the remaining objects are still released.
                Marshal.ReleaseComObject(o);
            }
            catch { }
            finally
            {
                o = null;
            }
        }
        #endregion

        /// <summary>
        /// Opens the template at modePath in a new Excel, writes every DataTable cell as text from
        /// row 5 and column A on, so template rows 1 to 4 are kept, saves to savePath and quits.
        /// </summary>
        public static bool WriteExcel(string savePath, string modePath, DataTable date)
        {
            Microsoft.Office.Interop.Excel.Application myExcel = new Microsoft.Office.Interop.Excel.Application();
            if (myExcel == null)
            {
                return false;
            }
            Workbook theWorkbook = myExcel.Workbooks.Open(modePath, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
     Missing.Value);
            Worksheet sheet = (Worksheet)theWorkbook.Worksheets[1];
            for (int i = 0; i < date.Rows.Count; i++)
            {
                int j = 0;
                for (j = 0; j < date.Columns.Count; j++)
                {
                    // DataTable row i goes to sheet row i + 5; DBNull values become empty strings
                    // through ToString.
                    sheet.Cells[i + 5, j + 1] = (date.Rows[i][j]).ToString();
                }
            }
            // Worksheet.SaveAs saves the whole workbook to savePath.
            sheet.SaveAs(savePath, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
            myExcel.Quit();
            myExcel = null;
            return true;
        }
        #endregion

    }
}
