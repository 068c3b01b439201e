/*
 * Tests the Data screen's chart tools and exports, and the index screen, by calling private click
 * handlers through reflection. Each test signs in through FrmLogon, opens FrmMain on a screen and
 * fetches indices. Dialogs opened by a handler are answered from Application.Idle by an ordered
 * queue of steps, including the common file dialog, and exported files are read back with
 * ClosedXML or System.Drawing. Per-test state is the prompt recorder, a temp database, the config
 * snapshot, and the main and data fields that Fetched sets and Dispose releases.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CydaRo.BR.DataAccess;
using CydaRo.Utils;
using CydaRo.Win.Controls;
using CydaRo.Win.Solvenix.UIService;
using CydaRo.Win.Solvenix.UIService.Forms;
using CydaRo.Win.Solvenix.UIService.UserControls;
using DevExpress.XtraCharts;
using Xunit;

namespace CydaRo.Tests
{
    /// <summary>
    /// Chart tools, exports and the index screen, on the Data screen of a user
    /// signed in through FrmLogon (behind the licence check) with indices fetched from the stand-in.
    /// </summary>
    public class ChartExportTests : IDisposable
    {
        /// <summary>
        /// Every prompt text of one test, in order; several tests assert on the last one or search
        /// the whole list.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        private readonly Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> prompt = DXMessage.Prompt;
        /// <summary>
        /// Config text before sign-in; Dispose writes it back.
        /// </summary>
        private readonly string config = File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
        /// <summary>
        /// Set by Fetched or by the index screen test; stays null in tests that open no main
        /// window, which Dispose checks.
        /// </summary>
        private FrmMain main;
        /// <summary>
        /// The Data screen returned by Fetched; Check and the export helpers act on it.
        /// </summary>
        private DataUserControl data;

        public ChartExportTests()
        {
            // answers OK, except to the offer to open an exported file
            DXMessage.Prompt = (text, caption, buttons, icon) => { messages.Add(text); return text.StartsWith("是否打开") ? DialogResult.Cancel : DialogResult.OK; };
            // A new database file per test, so every sign-in syncs into an empty store.
            CommandManager.DataFile = Path.Combine(Path.GetTempPath(), "chart-" + Guid.NewGuid().ToString("N") + ".db");
            Assert.True(SysStatic.SysInit());
        }

        /// <summary>Signs in through FrmLogon as a user does</summary>
        private void SignIn(string user, string password)
        {
            using (var logon = new FrmLogon())
            {
                logon.Show();
                Pump(200);
                Find<Control>(logon, "edtUserCode").Text = user;
                Find<Control>(logon, "edtPassword").Text = password;
                Find<Button>(logon, "btnOK").PerformClick();
                // Unlike AppStartTests.SignIn, this asserts the sign-in here and shows the
                // recorded prompts if it failed.
                Assert.True(logon.IsLogon, string.Join("\n", messages));
            }
        }

        public void Dispose()
        {
            // Only main is disposed; the Data screen is one of its controls.
            if (main != null) main.Dispose();
            CommandManager.DataFile = null;
            DXMessage.Prompt = prompt;
            File.WriteAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, config);
        }

        /// <summary>
        /// Runs the message loop for about ms milliseconds in 20 ms steps.
        /// </summary>
        private static void Pump(int ms)
        {
            for (var end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(20))
                Application.DoEvents();
        }

        /// <summary>
        /// Finds a descendant control by name at any depth; First throws if none has type T.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().First();
        }

        private static object Field(object o, string name)
        {
            // Reads a field of the object's runtime type, public or not, as an object the caller
            // casts.
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);
        }

        /// <summary>Calls a private handler of the control as its button or menu item would</summary>
        private static void Call(object o, string handler, params object[] args)
        {
            // Handlers are looked up by name on the runtime type; a missing name leaves m null and
            // the call throws.
            var m = o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            // With no args, an array of nulls as long as the parameter list is passed, so a
            // (sender, e) handler gets (null, null); given args are passed as they are.
            m.Invoke(o, args.Length == 0 ? new object[m.GetParameters().Length] : args);
        }

        /// <summary>Runs open while the modal dialogs it shows are answered in turn by the steps</summary>
        private static void Answering(Action open, params Func<Form, bool>[] steps)
        {
            // Steps are answered in order; the head step stays queued until a dialog it accepts is
            // on top.
            var queue = new Queue<Func<Form, bool>>(steps);
            // Idle is raised whenever the message loop, including the modal loop of a dialog
            // opened by open, runs out of messages, so the handler runs while open is still
            // blocked.
            EventHandler idle = (s, e) =>
            {
                // The last visible modal form in OpenForms is taken as the dialog now on top.
                var f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal);
                // A step that returns false leaves the queue unchanged; it is tried again on the
                // next idle.
                if (queue.Count > 0 && f != null && queue.Peek()(f)) queue.Dequeue();
            };
            Application.Idle += idle;
            try { open(); }
            finally { Application.Idle -= idle; }
            // Every step must have found its dialog; a step left over fails the test.
            Assert.Empty(queue);
        }

        private static Func<Form, bool> Step<T>(Action<T> answer) where T : Form
        {
            // Wraps an answer for dialogs of type T; any other form returns false without being
            // touched.
            return f => { var t = f as T; if (t == null) return false; answer(t); return true; };
        }

        /// <summary>Types a path into the open/save file dialog and accepts it</summary>
        private static Func<Form, bool> FileStep(string path)
        {
            return f =>
            {
                // The file dialog is recognised as an ownerless form whose class is nested in
                // CommonDialog; other forms are passed over.
                if (!(f.Owner == null && f.GetType().DeclaringType == typeof(CommonDialog))) return false;
                // The path goes into the plain editable combo box (exact type ComboBox, DropDown
                // style), then the dialog's accept button confirms it.
                f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)f.AcceptButton).PerformClick();
                return true;
            };
        }

        /// <summary>
        /// A single-step Answering for one dialog of type T.
        /// </summary>
        private static void WithDialog<T>(Action<T> answer, Action open) where T : Form
        {
            Answering(open, Step(answer));
        }

        /// <summary>The Data screen of category 001 with two daily indices (or the given ones) fetched, after a sign-in</summary>
        private DataUserControl Fetched(string user = "demo", string password = "demo123", params string[] codes)
        {
            SignIn(user, password);
            // the main window opens straight on the Data screen (as a category label does), so
            // the welcome dashboard is never loaded
            main = new FrmMain();
            // Key and command are set before Show, so the first screen built is the Data screen.
            main.CommandKey = "001";
            main.MainCommand = EnumCommand.Data;
            main.Show();
            Pump(300);
            data = Assert.IsType<DataUserControl>(main.ActiveUI);
            data.AddExpList(codes.Length > 0 ? codes : new[] { "001001001", "001001002" });
            // Any prompt after AddExpList means a code was refused.
            Assert.True(messages.Count == 0, string.Join("\n", messages));
            Find<Button>(data, "btnGetData").PerformClick();
            // The pump lets the fetched data reach the grid and chart before the test reads them.
            Pump(200);
            return data;
        }

        /// <summary>
        /// Presses the dialog's OK button, the usual last action of a step.
        /// </summary>
        private static void Ok(Form f)
        {
            Find<Button>(f, "btnOK").PerformClick();
        }

        /// <summary>
        /// Sets a private toggle button of the Data screen; the tests depend on the change of
        /// Checked applying its chart tool.
        /// </summary>
        private void Check(string button, bool on)
        {
            ((CheckButtonControl)Field(data, button)).Checked = on;
        }

        [Fact]
        public void ChartToolsBuildTheChart()
        {
            Fetched();
            var chart = (ChartControl)Field(data, "chartData");
            // One series per fetched index.
            Assert.Equal(2, chart.Series.Count);
            Check("btnBar", true);
            Assert.IsType<SideBySideBarSeriesView>(chart.Series[0].View);
            // the pie has no XY axes, so the date grid menu is refused
            Check("btnPie", true);
            Assert.IsType<PieSeriesView>(chart.Series[0].View);
            Assert.IsType<SimpleDiagram>(chart.Diagram);
            Call(data, "btnDateType_Click");
            // A pie has no XY diagram, so the date grid handler only prompts.
            Assert.Equal("当前图形不支持本操作", messages.Last());
            Check("btnLine", true);
            var diagram = Assert.IsType<XYDiagram>(chart.Diagram);

            // max/min marks: two per series, anchored on the primary axes
            Check("btnMax", true);
            // Two marks (maximum and minimum) for each of the two series makes four annotations.
            Assert.Equal(4, chart.Annotations.Count);
            var anchor = (PaneAnchorPoint)((TextAnnotation)chart.Annotations[0]).AnchorPoint;
            Assert.Same(diagram.AxisY, anchor.AxisYCoordinate.Axis);
            Assert.Same(diagram.AxisX, anchor.AxisXCoordinate.Axis);
            Check("btnMax", false);
            Assert.Empty(chart.Annotations);
            // Turned off then on, so setting true is a change and the zero level is applied.
            Check("btnZero", false);
            Check("btnZero", true);
            Assert.True(diagram.AxisY.WholeRange.AlwaysShowZeroLevel);

            // The title dialog's main title becomes a chart title.
            WithDialog<FrmTitleEdit>(f => { Find<Control>(f, "edtMain").Text = "钢材价格"; Ok(f); }, () => Call(data, "btnTitle_Click"));
            Assert.Contains(chart.Titles.Cast<ChartTitle>(), t => t.Text == "钢材价格");

            Call(data, "itemDTYear_ItemClick");
            // A fixed yearly grid turns AutoGrid off; the auto item turns it back on.
            Assert.False(diagram.AxisX.DateTimeScaleOptions.AutoGrid);
            Assert.Equal(DateTimeGridAlignment.Year, diagram.AxisX.DateTimeScaleOptions.GridAlignment);
            Call(data, "itemDTAuto_ItemClick");
            Assert.True(diagram.AxisX.DateTimeScaleOptions.AutoGrid);

            // A value range 3900 to 4100 becomes one strip on the primary Y axis.
            WithDialog<FrmRangeY>(f => { Find<Control>(f, "edtMin").Text = "3900"; Find<Control>(f, "edtMax").Text = "4100"; Find<Control>(f, "edtText").Text = "区间"; Ok(f); }, () => Call(data, "itemRangeValue_ItemClick"));
            var strip = Assert.Single(diagram.AxisY.Strips.Cast<Strip>());
            Assert.Equal(3900m, strip.MinLimit.AxisValue);
            // A time range from two months ago to one month ago becomes one strip on the X axis.
            WithDialog<FrmRangeX>(f => { Find<DateEdit>(f, "edtMin").DateTime = DateTime.Today.AddMonths(-2); Find<DateEdit>(f, "edtMax").DateTime = DateTime.Today.AddMonths(-1); Ok(f); }, () => Call(data, "itemRangeTime_ItemClick"));
            Assert.Single(diagram.AxisX.Strips.Cast<Strip>());

            Call(data, "itemSubAddLine_ItemClick");
            Call(data, "itemSubDrawRect_ItemClick");
            Call(data, "itemSubDrawCr_ItemClick");
            // The three drawing items add annotations in creation order: index 0 is the line
            // shape, 1 the rectangle, 2 the ellipse; later steps address them by these indices.
            Assert.Equal(new[] { ShapeKind.RoundedRectangle, ShapeKind.Rectangle, ShapeKind.Ellipse }, chart.Annotations.Cast<TextAnnotation>().Select(a => a.ShapeKind).ToArray());

            // a new horizontal line stays on OK and goes on cancel
            WithDialog<FrmAddLineY>(Ok, () => Call(data, "itemSubAddHLine_ItemClick"));
            WithDialog<FrmAddLineX>(f => Find<Button>(f, "btnCancel").PerformClick(), () => Call(data, "itemSubAddVLine_ItemClick"));
            Assert.Single(diagram.AxisY.ConstantLines.Cast<ConstantLine>());
            // Only the horizontal line survives, because the vertical line dialog was cancelled.
            Assert.Empty(diagram.AxisX.ConstantLines.Cast<ConstantLine>());

            Call(data, "btnAddY_Click");
            // A secondary Y axis is added; it is later used as the target of a series move.
            Assert.Single(diagram.SecondaryAxesY.Cast<SecondaryAxisY>());

            // the chart-object window lists each kind
            Call(data, "btnChartObj_Click");
            Pump(200);
            var objects = Application.OpenForms.OfType<FrmChartObject>().Single();
            var tree = Find<DevExpress.XtraTreeList.TreeList>(objects, "treeList1");
            // Groups by index: 0 series, 1 Y axes, 2 drawn shapes, 3 horizontal lines, 4 value
            // ranges, 5 time ranges; the edits below select children of these nodes.
            Assert.Equal(new[] { "图形项", "Y轴", "绘图项", "水平线", "水平区域", "垂直区域" }, tree.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Select(n => n.GetValue(0)).ToArray());
            // edit the rectangle's text there, then delete the value range
            tree.FocusedNode = tree.Nodes[2].Nodes[1];
            WithDialog<FrmShapeEdit>(f => { Find<Control>(f, "edtTxtText").Text = "高位"; Ok(f); }, () => Call(objects, "itemShapeEdit_ItemClick"));
            Assert.Equal("高位", ((TextAnnotation)chart.Annotations[1]).Text);
            tree.FocusedNode = tree.Nodes[2].Nodes[0];
            // The line shape opens its own editor; its connector length is set to 120.
            WithDialog<FrmShapeLineEdit>(f => { ((SpinEdit)Field(f, "edtLength")).Value = 120; Ok(f); }, () => Call(objects, "itemShapeEdit_ItemClick"));
            Assert.Equal(120, ((RelativePosition)((TextAnnotation)chart.Annotations[0]).ShapePosition).ConnectorLength);
            // the horizontal line and the value range are edited there, then the range is deleted
            tree.FocusedNode = tree.Nodes[3].Nodes[0];
            // The horizontal line's value becomes 4000.
            WithDialog<FrmAddLineY>(f => { ((SpinEdit)Field(f, "edtValue")).Value = 4000; Ok(f); }, () => Call(objects, "itemYLEdit_ItemClick"));
            Assert.Equal(4000m, Convert.ToDecimal(((ConstantLine)diagram.AxisY.ConstantLines[0]).AxisValue));
            tree.FocusedNode = tree.Nodes[4].Nodes[0];
            // The range dialog opens with the stored minimum of 3900; the maximum raised to 4200
            // shows on the same strip object.
            WithDialog<FrmRangeY>(f => { Assert.Equal("3900", Find<Control>(f, "edtMin").Text); Find<Control>(f, "edtMax").Text = "4200"; Ok(f); }, () => Call(objects, "itemYREdit_ItemClick"));
            Assert.Equal(4200m, Convert.ToDecimal(strip.MaxLimit.AxisValue));
            Call(objects, "itemYRDel_ItemClick");
            Assert.Empty(diagram.AxisY.Strips.Cast<Strip>());
            // Deleting the range removes it from both the axis and the tree.
            Assert.Empty(tree.Nodes[4].Nodes);
            // the first series moves to the secondary axis; deleting the axis moves it back
            var axis = (SecondaryAxisY)diagram.SecondaryAxesY[0];
            tree.FocusedNode = tree.Nodes[0].Nodes[0];
            // The target axis reaches item_ItemClick through the clicked bar item's Tag; the
            // sender is null.
            Call(objects, "item_ItemClick", null, new DevExpress.XtraBars.ItemClickEventArgs(new DevExpress.XtraBars.BarButtonItem { Tag = axis }, null));
            // The series view is a spline view because line mode was chosen above.
            Assert.Same(axis, ((SplineSeriesView)chart.Series[0].View).AxisY);
            tree.FocusedNode = tree.Nodes[1].Nodes[0];
            Call(objects, "itemYDel_ItemClick");
            Assert.Empty(diagram.SecondaryAxesY.Cast<SecondaryAxisY>());
            Assert.Empty(tree.Nodes[1].Nodes);
            // Deleting the secondary axis moves its series back to the primary Y axis.
            Assert.Same(diagram.AxisY, ((SplineSeriesView)chart.Series[0].View).AxisY);
            // The window is closed so later steps find no extra open form.
            objects.Close();

            // the chart wizard opens on the chart
            WithDialog<Form>(f => { Assert.Equal("图表设置", f.Text); f.Close(); }, () => Call(data, "btnChartSetting_Click"));
        }
    
        private void Export(params Func<Form, bool>[] steps)
        {
            // Clicks the screen's export button while the given steps answer its dialogs in order.
            Answering(() => Call(data, "btnExport_Click"), steps);
        }

        private static string TempFile(string ext)
        {
            // A new file name in the temp folder with the given extension, so exports never
            // collide.
            return Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N") + ext);
        }

        /// <summary>The rows the export writes: titles in rows 2-6 (labels in A), data from row 7</summary>
        private void AssertExported(Func<int, int, string> cell, int first)
        {
            var grid = (DevExpress.XtraPivotGrid.PivotGridControl)Field(data, "gridData");
            // Column first holds the row labels; the first index's title cells are in the columns
            // after it.
            Assert.Equal("指标名称", cell(2, first));
            Assert.Equal("数据来源", cell(3, first));
            Assert.Equal("螺纹钢 HRB400 20mm 上海", cell(2, first + 2));
            Assert.Equal("元/吨", cell(5, first + 1));
            // the newest row of the grid is the last one written
            var last = grid.Cells.RowCount - 1;
            var date = (DateTime)grid.Cells.GetCellInfo(0, last).GetFieldValue((DevExpress.XtraPivotGrid.PivotGridField)Field(data, "gf_ExpDate"));
            // Dates are written as yyyy-MM-dd; the value column matches the grid cell's display
            // text.
            Assert.Equal(date.ToString("yyyy-MM-dd"), cell(7 + last, first));
            Assert.Equal(grid.Cells.GetCellInfo(1, last).DisplayText, cell(7 + last, first + 2));
        }

        [Fact]
        public void DataExportsToNewFileAndNewSheetOfIt()
        {
            Fetched();
            var file = TempFile(".xlsx");
            // The options dialog is accepted with its defaults, then the file dialog receives the
            // path.
            Export(Step<FrmExportDataImage>(Ok), FileStep(file));
            using (var book = new ClosedXML.Excel.XLWorkbook(file))
            {
                var sheet = book.Worksheet(1);
                AssertExported((r, c) => sheet.Cell(r, c).GetString(), 1);
                // Row 1 carries the marker comments (title, index code) that the add-in's refresh
                // looks for.
                Assert.Equal("标题", sheet.Cell(1, 1).Comment.Text);
                Assert.Equal("001001001", sheet.Cell(1, 3).Comment.Text);
            }
            // the same file again, with the chart, into a new sheet
            Export(Step<FrmExportDataImage>(f => { Find<CheckEdit>(f, "edtImage").Checked = true; Find<CheckEdit>(f, "edtNewSheet").Checked = true; Ok(f); }), FileStep(file));
            using (var book = new ClosedXML.Excel.XLWorkbook(file))
            {
                Assert.Equal(2, book.Worksheets.Count);
                // as in Excel, the new sheet goes before the active one
                var sheet = book.Worksheet(1);
                Assert.Equal("Sheet1", book.Worksheet(2).Name);
                AssertExported((r, c) => sheet.Cell(r, c).GetString(), 1);
                // The chart is placed as one picture on the new sheet.
                Assert.Single(sheet.Pictures);
            }
            // The watermark used for the exported picture is gone from the pane after the export.
            Assert.Null(((XYDiagram)((ChartControl)Field(data, "chartData")).Diagram).DefaultPane.BackImage.Image);
        }

        [Fact]
        public void DataExportsIntoHostWorkbook()
        {
            Fetched();
            var app = new Microsoft.Office.Interop.Excel.Application();
            var first = (Microsoft.Office.Interop.Excel.Worksheet)app.Workbooks.Add().ActiveSheet;
            ((Microsoft.Office.Interop.Excel.Range)first.Cells[1, 4]).Select();
            // IsInExcel with this app makes exports write into its workbook, so no file dialog is
            // shown and no file step is queued.
            AppStatic.IsInExcel = true;
            AppStatic.ExcelApp = app;
            try
            {
                // the current sheet at the selected column (D), then a new sheet of the workbook
                Export(Step<FrmExportDataImage>(Ok));
                AssertExported((r, c) => Convert.ToString(((Microsoft.Office.Interop.Excel.Range)first.Cells[r, c]).Value), 4);
                // again at the same column, whose title cells already hold their key comments
                ((Microsoft.Office.Interop.Excel.Range)first.Cells[1, 4]).Select();
                Export(Step<FrmExportDataImage>(Ok));
                AssertExported((r, c) => Convert.ToString(((Microsoft.Office.Interop.Excel.Range)first.Cells[r, c]).Value), 4);
                Export(Step<FrmExportDataImage>(f => { Find<CheckEdit>(f, "edtXlsNewSheet").Checked = true; Ok(f); }));
                // The new-sheet option creates a sheet that becomes active and is filled from
                // column A.
                var added = (Microsoft.Office.Interop.Excel.Worksheet)app.ActiveSheet;
                Assert.NotSame(first, added);
                AssertExported((r, c) => Convert.ToString(((Microsoft.Office.Interop.Excel.Range)added.Cells[r, c]).Value), 1);
            }
            finally
            {
                // Reset in finally so later tests are not routed into this Excel instance.
                AppStatic.IsInExcel = false;
                AppStatic.ExcelApp = null;
            }
        }

        [Fact]
        public void ImageExportWritesTheChartAsPngAndTakesTheWatermarkOffAfter()
        {
            Fetched();
            var chart = (ChartControl)Field(data, "chartData");
            var file = TempFile(".png");
            // With data off and image on, the export writes only a PNG of the chart.
            Export(Step<FrmExportDataImage>(f => { Find<CheckEdit>(f, "edtData").Checked = false; Find<CheckEdit>(f, "edtImage").Checked = true; Ok(f); }), FileStep(file));
            using (var image = System.Drawing.Image.FromFile(file))
            {
                // The image has the chart control's size.
                Assert.Equal(chart.Size, image.Size);
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Png, image.RawFormat);
            }
            // the watermark is on the pane for the export only
            Assert.Null(((XYDiagram)chart.Diagram).DefaultPane.BackImage.Image);
        }

        [Fact]
        public void ChartTabExportsToImageWorkbookAndClipboard()
        {
            Fetched();
            var chart = (ChartControl)Field(data, "chartData");
            var tabs = (DevExpress.XtraTab.XtraTabControl)Field(data, "tabChart");
            // Selecting the chart page changes the export button to the chart export, which opens
            // FrmExportImage.
            tabs.SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)Field(data, "pageChart");
            Assert.Equal("导出图形", Find<Control>(data, "btnExport").Text);

            var png = TempFile(".png");
            Export(Step<FrmExportImage>(Ok), FileStep(png));
            using (var image = System.Drawing.Image.FromFile(png))
                Assert.Equal(chart.Size, image.Size);
            // The offer to open the file is recorded and answered Cancel by the constructor's
            // prompt.
            Assert.Contains("是否打开导出的文件？", messages);

            var xlsx = TempFile(".xlsx");
            // With the Excel option checked, the chart goes into a workbook with the first series
            // name in B1.
            Export(Step<FrmExportImage>(f => { Find<CheckEdit>(f, "edtExcel").Checked = true; Ok(f); }), FileStep(xlsx));
            using (var book = new ClosedXML.Excel.XLWorkbook(xlsx))
            {
                var sheet = book.Worksheet(1);
                Assert.Equal(chart.Series[0].Name, sheet.Cell(1, 2).GetString());
                Assert.Single(sheet.Pictures);
            }

            Clipboard.Clear();
            // Copy to clipboard is called with null sender and event arguments.
            Call(data, "btnCopyClipboard_Click");
            // (Mono's X11 clipboard gives no image back in the same process, so only its kind is read)
            Assert.True(Clipboard.ContainsImage());
        }

        [Fact]
        public void SpentDailyExportQuotaIsRefused()
        {
            // guest may export 50 rows a day (stand-in users file); the two indices have more
            Fetched("guest", "guest123");
            var file = TempFile(".xlsx");
            Export(Step<FrmExportDataImage>(Ok), FileStep(file));
            using (var book = new ClosedXML.Excel.XLWorkbook(file))
            {
                // the newest 50 rows only, under the titles
                var sheet = book.Worksheet(1);
                // Six title rows plus a quota of 50 data rows gives 56 as the last used row.
                Assert.Equal(56, sheet.LastRowUsed().RowNumber());
                var grid = (DevExpress.XtraPivotGrid.PivotGridControl)Field(data, "gridData");
                // Only the newest 50 rows are written, so the first data row is grid row RowCount
                // - 50.
                var date = grid.Cells.GetCellInfo(0, grid.Cells.RowCount - 50).GetFieldValue((DevExpress.XtraPivotGrid.PivotGridField)Field(data, "gf_ExpDate"));
                Assert.Equal(((DateTime)date).ToString("yyyy-MM-dd"), sheet.Cell(7, 1).GetString());
            }
            // The first export is within quota, so the refusal prompt has not appeared yet.
            Assert.DoesNotContain("您今天已经没有导出数据的权限", messages);
            var again = TempFile(".xlsx");
            Export(Step<FrmExportDataImage>(Ok), FileStep(again));
            // The quota was spent by the first export, so the second is refused with a prompt.
            Assert.Contains("您今天已经没有导出数据的权限", messages);
            using (var book = new ClosedXML.Excel.XLWorkbook(again))
            {
                // the titles only
                Assert.Equal("时间区间", book.Worksheet(1).Cell(6, 1).GetString());
                // The refused export still writes the title rows, ending at row 6, with no data
                // from row 7.
                Assert.Equal("", book.Worksheet(1).Cell(7, 1).GetString());
            }
        }

        [Fact]
        public void ExportShorterThanTheDailyQuotaWritesEveryRowAndCountsThose()
        {
            // guest sees 36 months of the monthly index, fewer rows than its daily quota of 50
            Fetched("guest", "guest123", "001015001");
            var grid = (DevExpress.XtraPivotGrid.PivotGridControl)Field(data, "gridData");
            var rows = grid.Cells.RowCount;
            // Fewer grid rows than the quota of 50, so every row is exported.
            Assert.InRange(rows, 2, 49);
            var file = TempFile(".xlsx");
            Export(Step<FrmExportDataImage>(Ok), FileStep(file));
            using (var book = new ClosedXML.Excel.XLWorkbook(file))
            {
                var sheet = book.Worksheet(1);
                // Six title rows plus every grid row; for 36 rows the last used row is 42.
                Assert.Equal(6 + rows, sheet.LastRowUsed().RowNumber());
                var date = grid.Cells.GetCellInfo(0, 0).GetFieldValue((DevExpress.XtraPivotGrid.PivotGridField)Field(data, "gf_ExpDate"));
                // The oldest grid row, row 0, is written first at sheet row 7.
                Assert.Equal(((DateTime)date).ToString("yyyy-MM-dd"), sheet.Cell(7, 1).GetString());
            }
            // Only the exported rows are counted; 36 rows leave 14 of the 50.
            Assert.Equal(50 - rows, CydaRo.Win.Solvenix.DataService.DataInfoStore.GetExportCount());
        }

        [Fact]
        public void IndexScreenFetchesAndExportsItsReports()
        {
            SignIn("demo", "demo123");
            main = new FrmMain();
            main.Show();
            // the top menu's 指数 label opens the index screen
            var label = main.TopMenu.Controls.OfType<CydaRo.Win.Controls.LabelControl>().Single(l => l.Text == "指数");
            // The top menu's private click handler is called with the label as sender, as a real
            // click on it would.
            Call(main.TopMenu, "Button_Click", label, EventArgs.Empty);
            Pump(300);
            var index = Assert.IsType<ExponentUserControl>(main.ActiveUI);
            // The chosen label turns red and the window title ends with its name.
            Assert.Equal(System.Drawing.Color.Red, label.ForeColor);
            Assert.EndsWith("【指数】", main.Text);
            var tree = (DevExpress.XtraTreeList.TreeList)Field(index, "treeData");
            Assert.Equal("钢材综合价格指数", tree.Nodes[0].GetValue(0));
            // The array is wrapped in object[], so it is passed as one argument; a string[] given
            // alone would itself become the args array.
            Call(index, "AddExp", new object[] { new[] { "001011001" } });
            Call(index, "btnGetData_Click");
            var chart = (ChartControl)Field(index, "chartData");
            Assert.NotEmpty(chart.Series[0].Points.Cast<SeriesPoint>());
            // the max/min lines are drawn anew on each fetch
            ((CheckButtonControl)Field(index, "btnMax")).Checked = true;
            Call(index, "btnGetData_Click");
            Call(index, "btnGetData_Click");
            // Two fetches with the maximum/minimum toggle on still leave two constant lines, not
            // four.
            Assert.Equal(2, ((XYDiagram)chart.Diagram).AxisY.ConstantLines.Count);

            // the data as a report (ExportReport), then with the chart (ExportMPReport)
            var file = TempFile(".xlsx");
            // The options dialog and file dialog are answered in turn, as for the Data screen
            // export.
            Answering(() => Call(index, "btnExport_Click"), Step<FrmExportDataImage>(Ok), FileStep(file));
            using (var book = new ClosedXML.Excel.XLWorkbook(file))
                Assert.Contains(book.Worksheet(1).CellsUsed(), c => c.GetString().Contains("钢材综合价格指数"));
            var withChart = TempFile(".xlsx");
            Answering(() => Call(index, "btnExport_Click"), Step<FrmExportDataImage>(f => { Find<CheckEdit>(f, "edtImage").Checked = true; Ok(f); }), FileStep(withChart));
            using (var book = new ClosedXML.Excel.XLWorkbook(withChart))
            {
                Assert.Contains(book.Worksheet(1).CellsUsed(), c => c.GetString().Contains("钢材综合价格指数"));
                Assert.Single(book.Worksheet(1).Pictures);
            }
            // a derived index (no KEY trailer) exported with every heading, 国家 and 价格属性 included
            var viewExp = (DevExpress.XtraGrid.Views.Grid.GridView)Field(index, "viewExp");
            // The first index row is focused, so the computation below applies to it.
            viewExp.FocusedRowHandle = 0;
            // Mode "2" with constant 1.5 creates the derived index, which the next fetch loads.
            WithDialog<FrmConstantCompute>(f => { Find<RadioGroupEdit>(f, "edtMode").EditValue = "2"; Find<Control>(f, "edtConstant").Text = "1.5"; Ok(f); }, () => Call(index, "itemRmCSCompute_ItemClick"));
            Call(index, "btnGetData_Click");
            var derived = TempFile(".xlsx");
            // The dialog's buttonControl1_Click handler is called before OK; the index name then
            // appears in exactly two cells of the sheet.
            Answering(() => Call(index, "btnExport_Click"), Step<FrmExportDataImage>(f => { Call(f, "buttonControl1_Click"); Ok(f); }), FileStep(derived));
            using (var book = new ClosedXML.Excel.XLWorkbook(derived))
                Assert.Equal(2, book.Worksheet(1).CellsUsed().Count(c => c.GetString().Contains("钢材综合价格指数")));
        }
    }
}
