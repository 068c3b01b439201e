// Stands in for DevExpress.XtraCharts.ChartControl: builds one series per SeriesDataMember value from
// its DataSource, draws itself with GDI+, raises hot-track and custom-draw events, lets shapes be dragged,
// and exports to an image or (with ClosedXML) to a workbook holding the data and the picture.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control, ISupportInitialize
    {
        private object dataSource;
        private string bound;                          // what the generated series were built from
        private readonly List<Series> generated = new List<Series>();
        private readonly ChartPainter painter;
        private object hotObject;
        private Annotation dragged;
        private bool dragAnchor;
        private readonly Timer refresh = new Timer { Interval = 400 };

        public ChartControl()
        {
            painter = new ChartPainter(this);
            SeriesTemplate = new SeriesBase { Chart = this };
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Diagram = new XYDiagram();
            // The chart's parts are plain objects the callers change directly, so it redraws while shown.
            refresh.Tick += (s, e) => { if (Visible) Invalidate(); };
        }

        internal static SeriesViewBase CreateView(ViewType t)
        {
            switch (t)
            {
                case ViewType.Bar: return new SideBySideBarSeriesView();
                case ViewType.Point: return new PointSeriesView();
                case ViewType.Spline: return new SplineSeriesView();
                case ViewType.Pie: return new PieSeriesView();
                default: return new LineSeriesView();
            }
        }

        public Diagram Diagram { get; set; }
        public Legend Legend { get; } = new Legend();
        public SeriesBase SeriesTemplate { get; private set; }
        private readonly SeriesCollection series = new SeriesCollection();

        /// <summary>The chart's series, with those built from the DataSource.</summary>
        public SeriesCollection Series { get { EnsureSeries(); return series; } }
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public AnnotationCollection Annotations { get; } = new AnnotationCollection();
        public ChartTextBase EmptyChartText { get; } = new ChartTextBase();
        public ChartTextBase SmallChartText { get; } = new ChartTextBase();
        public string SeriesDataMember { get; set; }
        public ElementSelectionMode SelectionMode { get; set; }
        public bool AutoBindingSettingsEnabled { get; set; }
        public bool AutoLayoutSettingsEnabled { get; set; }
        public object DataSource { get { return dataSource; } set { dataSource = value; bound = null; Invalidate(); } }
        public Series[] SeriesSerializable
        {
            get { return series.Except(generated).ToArray(); }
            set { series.RemoveAll(s => !generated.Contains(s)); if (value != null) series.AddRange(value); }
        }

        public event HotTrackEventHandler ObjectHotTracked;
        public event CustomDrawSeriesEventHandler CustomDrawSeries;

        /// <summary>
        /// Both are empty in this stub, so nothing is held back between them; in DevExpress they
        /// bracket the chart's initialization and defer its updates until EndInit.
        /// </summary>
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>Forces the series to be built again from the DataSource.</summary>
        public void RefreshData() { bound = null; Invalidate(); }

        private XYDiagram lastXY;

        /// <summary>Pie views need a diagram without axes; the XY diagram is kept to come back to.</summary>
        internal void SyncDiagram()
        {
            bool pie = SeriesTemplate.View is PieSeriesView;
            if (pie && Diagram is XYDiagram) { lastXY = (XYDiagram)Diagram; Diagram = new SimpleDiagram(); }
            else if (!pie && !(Diagram is XYDiagram)) Diagram = lastXY ?? new XYDiagram();
        }

        // ---------------- data ----------------

        internal static IEnumerable<object> Rows(object source)
        {
            if (source is DataSet) source = ((DataSet)source).Tables.Count > 0 ? ((DataSet)source).Tables[0] : null;
            if (source is DataTable) return ((DataTable)source).Rows.Cast<object>();
            if (source is IListSource) source = ((IListSource)source).GetList();
            if (source is IEnumerable && !(source is string)) return ((IEnumerable)source).Cast<object>();
            return Enumerable.Empty<object>();
        }

        internal static object Field(object item, string member)
        {
            if (item == null || string.IsNullOrEmpty(member)) return null;
            DataRowView rv = item as DataRowView;
            DataRow r = rv != null ? rv.Row : item as DataRow;
            if (r != null) return r.Table.Columns.Contains(member) ? r[member] : null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(item).Find(member, true);
            return pd == null ? null : pd.GetValue(item);
        }

        /// <summary>Builds one series per distinct SeriesDataMember value, points sorted by argument, views copied from the template.</summary>
        private void EnsureSeries()
        {
            string key = string.Join("|", SeriesDataMember, SeriesTemplate.ArgumentDataMember, SeriesTemplate.ValueDataMembersSerializable,
                SeriesTemplate.View == null ? "" : SeriesTemplate.View.GetType().Name + SeriesTemplate.View.GetHashCode(), SeriesTemplate.LabelsVisibility);
            if (key == bound) return;
            bound = key;
            foreach (Series s in generated) series.Remove(s);
            generated.Clear();
            if (dataSource == null) return;
            string valueMember = (SeriesTemplate.ValueDataMembersSerializable ?? "").Split(';')[0].Trim();
            Dictionary<string, Series> byName = new Dictionary<string, Series>();
            foreach (object row in Rows(dataSource))
            {
                string name = string.IsNullOrEmpty(SeriesDataMember) ? valueMember : Convert.ToString(Field(row, SeriesDataMember));
                double v = ChartPainter.ToDouble(Field(row, valueMember));
                object arg = Field(row, SeriesTemplate.ArgumentDataMember);
                Series s;
                if (!byName.TryGetValue(name ?? "", out s))
                {
                    s = new Series { Name = name, View = SeriesTemplate.View == null ? new LineSeriesView() : SeriesTemplate.View.CloneView() };
                    s.LabelsVisibility = SeriesTemplate.LabelsVisibility;
                    s.ArgumentDataMember = SeriesTemplate.ArgumentDataMember;
                    s.ValueDataMembersSerializable = SeriesTemplate.ValueDataMembersSerializable;
                    byName[name ?? ""] = s;
                    generated.Add(s);
                }
                if (!double.IsNaN(v) && arg != null && arg != DBNull.Value) s.Points.Add(new SeriesPoint(arg, v));
            }
            foreach (Series s in generated)
            {
                List<SeriesPoint> sorted = s.Points.OrderBy(p => p.Argument is IComparable ? p.Argument : p.Argument.ToString()).ToList();
                s.Points.Clear();
                s.Points.AddRange(sorted);
            }
            series.AddRange(generated);
        }

        internal string LegendTextOf(Series s)
        {
            CustomDrawSeriesEventArgs e = new CustomDrawSeriesEventArgs(s, s.LegendText ?? s.Name);
            if (CustomDrawSeries != null) CustomDrawSeries(this, e);
            return e.LegendText;
        }

        // ---------------- drawing ----------------

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            EnsureSeries();
            painter.Paint(e.Graphics, ClientRectangle);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            refresh.Enabled = Visible && !DesignMode;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) refresh.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>The chart drawn on a bitmap of the control's size (800x500 when it has none).</summary>
        private Bitmap Render()
        {
            EnsureSeries();
            int w = Width > 10 ? Width : 800, h = Height > 10 ? Height : 500;
            Bitmap bmp = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(bmp))
                painter.Paint(g, new Rectangle(0, 0, w, h));
            return bmp;
        }

        public void ExportToImage(string filePath, ImageFormat format)
        {
            // through a managed stream, so a path written with '\' is mapped (MONO_IOMAP) as for other files
            using (FileStream fs = File.Create(filePath)) ExportToImage(fs, format);
        }

        public void ExportToImage(Stream stream, ImageFormat format)
        {
            using (Bitmap bmp = Render()) bmp.Save(stream, format);
        }

        /// <summary>
        /// Here ExportToXlsx and ExportToXls write the same Office Open XML file, unlike
        /// DevExpress, whose ExportToXls writes the binary Excel 97-2003 format.
        /// </summary>
        public void ExportToXlsx(string filePath) { ExportWorkbook(filePath); }

        /// <summary>Writes the same workbook as ExportToXlsx (Office Open XML) under the given name.</summary>
        public void ExportToXls(string filePath) { ExportWorkbook(filePath); }

        /// <summary>A sheet with one row per argument and one column per series, and the chart picture beside it.</summary>
        private void ExportWorkbook(string filePath)
        {
            EnsureSeries();
            using (XLWorkbook wb = new XLWorkbook())
            {
                IXLWorksheet ws = wb.Worksheets.Add("Chart");
                List<Series> series = Series.Where(s => s.Visible).ToList();
                List<object> args = series.SelectMany(s => s.Points.Select(p => p.Argument)).Distinct().OrderBy(a => a is IComparable ? a : a.ToString()).ToList();
                ws.Cell(1, 1).Value = SeriesTemplate.ArgumentDataMember ?? "";
                for (int c = 0; c < series.Count; c++) ws.Cell(1, c + 2).Value = LegendTextOf(series[c]);
                for (int r = 0; r < args.Count; r++)
                {
                    ws.Cell(r + 2, 1).Value = args[r];
                    if (args[r] is DateTime) ws.Cell(r + 2, 1).Style.DateFormat.Format = "yyyy-MM-dd";
                    for (int c = 0; c < series.Count; c++)
                    {
                        SeriesPoint p = series[c].Points.FirstOrDefault(x => Equals(x.Argument, args[r]));
                        if (p != null) ws.Cell(r + 2, c + 2).Value = p.Value;
                    }
                }
                ws.Columns(1, series.Count + 1).AdjustToContents();
                using (MemoryStream img = new MemoryStream())
                {
                    ExportToImage(img, ImageFormat.Png);
                    img.Position = 0;
                    ws.AddPicture(img).MoveTo(ws.Cell(1, series.Count + 3));
                    using (FileStream fs = File.Create(filePath)) wb.SaveAs(fs);
                }
            }
        }

        // ---------------- hit testing and mouse ----------------

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (dragged != null && e.Button == MouseButtons.Left) { Drag(e.Location); return; }
            ChartHitInfo hit = painter.HitTest(e.Location);
            if (!Equals(hit.Object, hotObject))
            {
                hotObject = hit.Object;
                if (ObjectHotTracked != null) ObjectHotTracked(this, new HotTrackEventArgs(hotObject, hit));
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            foreach (KeyValuePair<RectangleF, Series> b in painter.LegendBoxes)
                if (b.Key.Contains(e.Location)) { b.Value.Visible = !b.Value.Visible; Invalidate(); }
            ChartHitInfo hit = painter.HitTest(e.Location);
            dragged = null;
            if (e.Button == MouseButtons.Left && hit.Annotation != null)
            {
                PointF a;
                dragAnchor = hit.Annotation.RuntimeAnchoring && hit.Annotation.AnchorPoint is ChartAnchorPoint
                    && painter.Anchors.TryGetValue(hit.Annotation, out a) && Math.Abs(a.X - e.X) <= 6 && Math.Abs(a.Y - e.Y) <= 6;
                if (dragAnchor || hit.Annotation.RuntimeMoving) dragged = hit.Annotation;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e) { dragged = null; base.OnMouseUp(e); }

        /// <summary>Moves the dragged annotation's anchor, or its shape around the anchor.</summary>
        private void Drag(Point p)
        {
            ChartAnchorPoint cp = dragged.AnchorPoint as ChartAnchorPoint;
            PointF a;
            if (dragAnchor && cp != null) { cp.X = p.X; cp.Y = p.Y; }
            else if (painter.Anchors.TryGetValue(dragged, out a))
            {
                double dx = p.X - a.X, dy = a.Y - p.Y;
                dragged.ShapePosition = new RelativePosition(Math.Atan2(dy, dx) * 180 / Math.PI, Math.Sqrt(dx * dx + dy * dy));
            }
            Invalidate();
        }
    }
}
