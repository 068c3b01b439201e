// Stands in for DevExpress.XtraCharts drawing: lays out titles, legend, axes, strips, series (line,
// spline, bar, point, pie), constant lines and annotations with GDI+ and keeps the geometry for hit tests.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    /// <summary>One value scale: data value to pixel.</summary>
    internal sealed class Scale
    {
        public double Min, Max;
        public float P0, P1;   // pixel of Min and of Max
        public float ToPix(double v) { return Max == Min ? P0 : (float)(P0 + (v - Min) / (Max - Min) * (P1 - P0)); }

        /// <summary>Widens the range to round steps; returns the step.</summary>
        public double Nice(int ticks)
        {
            if (Max == Min) { double d = Math.Abs(Max) > 0 ? Math.Abs(Max) * 0.1 : 1; Min -= d; Max += d; }
            double raw = (Max - Min) / Math.Max(1, ticks), mag = Math.Pow(10, Math.Floor(Math.Log10(raw))), f = raw / mag;
            double step = (f <= 1 ? 1 : f <= 2 ? 2 : f <= 2.5 ? 2.5 : f <= 5 ? 5 : 10) * mag;
            Min = Math.Floor(Min / step) * step;
            Max = Math.Ceiling(Max / step) * step;
            return step;
        }
    }

    internal sealed class ChartPainter
    {
        internal static readonly Color[] Palette =
        {
            Color.FromArgb(79, 129, 189), Color.FromArgb(192, 80, 77), Color.FromArgb(155, 187, 89), Color.FromArgb(128, 100, 162),
            Color.FromArgb(75, 172, 198), Color.FromArgb(247, 150, 70), Color.FromArgb(44, 77, 117), Color.FromArgb(119, 44, 42)
        };

        private readonly ChartControl chart;
        private readonly Font font = new Font("Tahoma", 8F);
        internal enum ArgKind { Number, Date, Text }
        internal ArgKind Kind;
        internal readonly List<object> Categories = new List<object>();
        internal Scale X;
        internal readonly Dictionary<AxisYBase, Scale> Y = new Dictionary<AxisYBase, Scale>();
        internal RectangleF Plot;
        // geometry for hit tests
        internal readonly List<KeyValuePair<RectangleF, object>> Areas = new List<KeyValuePair<RectangleF, object>>();
        internal readonly List<KeyValuePair<RectangleF, object>> Front = new List<KeyValuePair<RectangleF, object>>();   // drawn last, hit first
        internal readonly List<KeyValuePair<PointF[], Series>> Lines = new List<KeyValuePair<PointF[], Series>>();
        internal readonly List<KeyValuePair<PointF[], Annotation>> Connectors = new List<KeyValuePair<PointF[], Annotation>>();
        internal readonly Dictionary<Annotation, PointF> Anchors = new Dictionary<Annotation, PointF>();
        internal readonly List<KeyValuePair<RectangleF, Series>> LegendBoxes = new List<KeyValuePair<RectangleF, Series>>();

        public ChartPainter(ChartControl chart) { this.chart = chart; }

        internal Color ColorOf(Series s, int index)
        {
            return s.View != null && !s.View.Color.IsEmpty ? s.View.Color : Palette[index % Palette.Length];
        }

        internal AxisYBase AxisOf(Series s, XYDiagram d)
        {
            XYDiagramSeriesViewBase v = s.View as XYDiagramSeriesViewBase;
            return v != null && v.AxisY != null && (v.AxisY == d.AxisY || d.SecondaryAxesY.Contains(v.AxisY)) ? v.AxisY : d.AxisY;
        }

        internal double ArgValue(object arg)
        {
            if (arg == null || arg == DBNull.Value) return double.NaN;
            if (Kind == ArgKind.Text) { int i = Categories.IndexOf(arg); return i; }
            if (arg is DateTime) return ((DateTime)arg).ToOADate();
            try { return Convert.ToDouble(arg, CultureInfo.InvariantCulture); }
            catch (Exception) { return double.NaN; }
        }

        internal static string ArgText(object a)
        {
            return a is DateTime ? ((DateTime)a).ToString(((DateTime)a).TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture) : Convert.ToString(a, CultureInfo.CurrentCulture);
        }

        internal static double ToDouble(object v)
        {
            if (v == null || v == DBNull.Value) return double.NaN;
            if (v is DateTime) return ((DateTime)v).ToOADate();
            try { return Convert.ToDouble(v, CultureInfo.InvariantCulture); }
            catch (Exception) { return double.NaN; }
        }

        public void Paint(Graphics g, Rectangle bounds)
        {
            Areas.Clear(); Front.Clear(); Lines.Clear(); Connectors.Clear(); Anchors.Clear(); LegendBoxes.Clear(); Y.Clear();
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Text is always antialiased here, so ChartTitle.Antialiasing has no effect.
            // DevExpress draws a title without antialiasing when that property is false.
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            g.FillRectangle(Brushes.White, bounds);
            RectangleF r = new RectangleF(bounds.X + 4, bounds.Y + 4, bounds.Width - 8, bounds.Height - 8);
            foreach (ChartTitle t in chart.Titles.Where(t => t.Visible && !string.IsNullOrEmpty(t.Text)))
                r = DrawTitle(g, t, r);
            List<Series> series = chart.Series.Where(s => s.Visible).ToList();
            r = DrawLegend(g, r);
            if (series.Count == 0 || series.All(s => s.Points.Count == 0))
            {
                string empty = chart.EmptyChartText.Text ?? "";
                using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    g.DrawString(empty, font, Brushes.Gray, r, sf);
                Plot = r;
            }
            XYDiagram xy = chart.Diagram as XYDiagram;
            if (xy != null && !series.All(s => s.View is PieSeriesView))
                PaintXY(g, xy, series.Where(s => !(s.View is PieSeriesView)).ToList(), r);
            else if (series.Count > 0)
                PaintPies(g, series, r);
            else if (xy != null)
                PaintXY(g, xy, series, r);
            PaintAnnotations(g, xy);
        }

        private RectangleF DrawTitle(Graphics g, ChartTitle t, RectangleF r)
        {
            SizeF sz = g.MeasureString(t.Text, t.Font, (int)Math.Max(1, r.Width));
            // Only Bottom is handled on its own here. Left and Right titles are stacked at the top
            // like Top ones, whereas DevExpress docks them along that side of the chart.
            RectangleF tr = t.Dock == ChartTitleDockStyle.Bottom ? new RectangleF(r.X, r.Bottom - sz.Height, r.Width, sz.Height)
                : new RectangleF(r.X, r.Y, r.Width, sz.Height);
            using (SolidBrush b = new SolidBrush(t.TextColor))
            using (StringFormat sf = new StringFormat { Alignment = t.Alignment })
                g.DrawString(t.Text, t.Font, b, tr, sf);
            Areas.Add(new KeyValuePair<RectangleF, object>(tr, t));
            return t.Dock == ChartTitleDockStyle.Bottom ? new RectangleF(r.X, r.Y, r.Width, r.Height - sz.Height - 2)
                : new RectangleF(r.X, r.Y + sz.Height + 2, r.Width, r.Height - sz.Height - 2);
        }

        /// <summary>Series and constant lines named in the legend, with the text CustomDrawSeries gives.</summary>
        private List<Tuple<string, Color, object>> LegendItems()
        {
            List<Tuple<string, Color, object>> items = new List<Tuple<string, Color, object>>();
            bool pie = !(chart.Diagram is XYDiagram) || chart.Series.Count > 0 && chart.Series.All(s => s.View is PieSeriesView);
            if (pie && chart.Series.Count > 0)
            {
                Series s = chart.Series[0];
                for (int i = 0; i < s.Points.Count; i++)
                    items.Add(Tuple.Create(ArgText(s.Points[i].Argument), Palette[i % Palette.Length], (object)s));
                return items;
            }
            for (int i = 0; i < chart.Series.Count; i++)
            {
                Series s = chart.Series[i];
                if (!s.ShowInLegend) continue;
                items.Add(Tuple.Create(chart.LegendTextOf(s), ColorOf(s, i), (object)s));
            }
            XYDiagram xy = chart.Diagram as XYDiagram;
            if (xy != null)
                foreach (AxisBase a in new AxisBase[] { xy.AxisX, xy.AxisY }.Concat(xy.SecondaryAxesY))
                    foreach (ConstantLine c in a.ConstantLines.Where(c => c.ShowInLegend && c.Visible))
                        items.Add(Tuple.Create(c.LegendText ?? c.Name ?? "", c.Color, (object)c));
            return items;
        }

        private RectangleF DrawLegend(Graphics g, RectangleF r)
        {
            Legend lg = chart.Legend;
            if (lg.Visibility == DefaultBoolean.False) return r;
            List<Tuple<string, Color, object>> items = LegendItems();
            if (items.Count == 0) return r;
            Font f = lg.Font ?? font;
            float box = f.Height, gap = 10;
            // The layout is chosen from AlignmentVertical alone: rows for TopOutside and
            // BottomOutside, one column for every other value. In DevExpress the legend's
            // Direction also decides how the items flow.
            bool horizontal = lg.AlignmentVertical == LegendAlignmentVertical.BottomOutside || lg.AlignmentVertical == LegendAlignmentVertical.TopOutside;
            List<SizeF> sizes = items.Select(i => { SizeF s = g.MeasureString(i.Item1, f); return new SizeF(s.Width + box + 6 + (lg.UseCheckBoxes ? box + 2 : 0), Math.Max(s.Height, box)); }).ToList();
            RectangleF area;
            if (horizontal)
            {
                // rows of items, centred
                List<List<int>> rows = new List<List<int>> { new List<int>() };
                float w = 0;
                for (int i = 0; i < items.Count; i++)
                {
                    if (w + sizes[i].Width > r.Width && rows[rows.Count - 1].Count > 0) { rows.Add(new List<int>()); w = 0; }
                    rows[rows.Count - 1].Add(i); w += sizes[i].Width + gap;
                }
                // items that do not fit in half the chart are left out, so the diagram keeps its room
                int fit = Math.Max(1, (int)(r.Height / 2 / (box + 4)));
                if (rows.Count > fit) rows.RemoveRange(fit, rows.Count - fit);
                float h = rows.Count * (box + 4);
                float y = lg.AlignmentVertical == LegendAlignmentVertical.BottomOutside ? r.Bottom - h : r.Y;
                area = new RectangleF(r.X, y, r.Width, h);
                foreach (List<int> row in rows)
                {
                    float rw = row.Sum(i => sizes[i].Width + gap) - gap;
                    // Only Center centres a row. Right and RightOutside rows still start at the
                    // left edge, unlike DevExpress, which places the legend on the right.
                    float x = lg.AlignmentHorizontal == LegendAlignmentHorizontal.Center ? r.X + (r.Width - rw) / 2 : r.X;
                    foreach (int i in row) { DrawLegendItem(g, items[i], x, y, box, f); x += sizes[i].Width + gap; }
                    y += box + 4;
                }
                return lg.AlignmentVertical == LegendAlignmentVertical.BottomOutside ? new RectangleF(r.X, r.Y, r.Width, r.Height - h - 4)
                    : new RectangleF(r.X, r.Y + h + 4, r.Width, r.Height - h - 4);
            }
            float lw = Math.Min(r.Width / 3, sizes.Max(s => s.Width) + 4);
            float ly = r.Y;
            // The column always starts at the top of the area, whatever AlignmentVertical says,
            // and Center sends it to the right edge. DevExpress centres or bottom-aligns the
            // legend as AlignmentVertical asks and centres it for Center.
            float lx = lg.AlignmentHorizontal == LegendAlignmentHorizontal.LeftOutside || lg.AlignmentHorizontal == LegendAlignmentHorizontal.Left ? r.X : r.Right - lw;
            for (int i = 0; i < items.Count; i++) { DrawLegendItem(g, items[i], lx, ly, box, f); ly += box + 4; }
            return lx == r.X ? new RectangleF(r.X + lw + 4, r.Y, r.Width - lw - 4, r.Height) : new RectangleF(r.X, r.Y, r.Width - lw - 4, r.Height);
        }

        private void DrawLegendItem(Graphics g, Tuple<string, Color, object> item, float x, float y, float box, Font f)
        {
            Series s = item.Item3 as Series;
            if (chart.Legend.UseCheckBoxes && s != null && !(s.View is PieSeriesView))
            {
                RectangleF cb = new RectangleF(x, y + 1, box - 2, box - 2);
                g.DrawRectangle(Pens.Gray, cb.X, cb.Y, cb.Width, cb.Height);
                if (s.Visible) g.DrawLines(Pens.Black, new[] { new PointF(cb.X + 2, cb.Y + cb.Height / 2), new PointF(cb.X + cb.Width / 2.5f, cb.Bottom - 2), new PointF(cb.Right - 2, cb.Y + 2) });
                LegendBoxes.Add(new KeyValuePair<RectangleF, Series>(cb, s));
                x += box + 2;
            }
            using (SolidBrush b = new SolidBrush(item.Item2)) g.FillRectangle(b, x, y + 2, box - 2, box - 4);
            g.DrawString(item.Item1, f, Brushes.Black, x + box + 2, y);
        }

        // ---------------- XY diagram ----------------

        private void PaintXY(Graphics g, XYDiagram d, List<Series> series, RectangleF r)
        {
            // argument kind and categories
            List<object> args = series.SelectMany(s => s.Points.Select(p => p.Argument)).Where(a => a != null && a != DBNull.Value).ToList();
            Kind = args.Count > 0 && args.All(a => a is DateTime) ? ArgKind.Date
                : args.All(a => a is IConvertible && !(a is string) && !(a is DateTime)) ? ArgKind.Number : ArgKind.Text;
            if (args.Count == 0 && d.AxisX.ConstantLines.Any(c => c.AxisValue is DateTime)) Kind = ArgKind.Date;
            Categories.Clear();
            if (Kind == ArgKind.Text) foreach (object a in args) if (!Categories.Contains(a)) Categories.Add(a);

            // ranges
            X = new Scale { Min = double.MaxValue, Max = double.MinValue };
            foreach (double v in args.Select(ArgValue).Concat(d.AxisX.ConstantLines.Where(c => c.Visible).Select(c => ArgValue(c.AxisValue)))
                .Concat(d.AxisX.Strips.Where(s => s.Visible).SelectMany(s => new[] { ArgValue(s.MinLimit.AxisValue), ArgValue(s.MaxLimit.AxisValue) })))
                if (!double.IsNaN(v)) { X.Min = Math.Min(X.Min, v); X.Max = Math.Max(X.Max, v); }
            if (X.Min > X.Max) { X.Min = 0; X.Max = Kind == ArgKind.Date ? 1 : 10; if (Kind == ArgKind.Date) { X.Min = DateTime.Today.AddDays(-30).ToOADate(); X.Max = DateTime.Today.ToOADate(); } }
            bool bars = series.Any(s => s.View is BarSeriesView);
            double slot = MinGap(series);
            if (Kind == ArgKind.Text || bars) { X.Min -= slot / 2; X.Max += slot / 2; }
            else if (X.Min == X.Max) { X.Min -= 1; X.Max += 1; }

            List<AxisYBase> axes = new List<AxisYBase> { d.AxisY };
            axes.AddRange(d.SecondaryAxesY);
            foreach (AxisYBase a in axes)
            {
                Scale s = new Scale { Min = double.MaxValue, Max = double.MinValue };
                IEnumerable<double> vals = series.Where(x => AxisOf(x, d) == a).SelectMany(x => x.Points.Select(p => p.Value))
                    .Concat(a.ConstantLines.Where(c => c.Visible).Select(c => ToDouble(c.AxisValue)))
                    .Concat(a.Strips.Where(x => x.Visible).SelectMany(x => new[] { ToDouble(x.MinLimit.AxisValue), ToDouble(x.MaxLimit.AxisValue) }));
                foreach (double v in vals) if (!double.IsNaN(v) && !double.IsInfinity(v)) { s.Min = Math.Min(s.Min, v); s.Max = Math.Max(s.Max, v); }
                if (s.Min > s.Max) { s.Min = 0; s.Max = 1; }
                if (a.WholeRange.AlwaysShowZeroLevel || bars) { s.Min = Math.Min(s.Min, 0); s.Max = Math.Max(s.Max, 0); }
                Y[a] = s;
            }

            // axis bands
            float lh = font.Height + 6;
            RectangleF plot = r;
            plot.Height -= lh + (TitleShown(d.AxisX) ? d.AxisX.Title.Font.Height + 2 : 0);
            Dictionary<AxisYBase, double> steps = new Dictionary<AxisYBase, double>();
            foreach (AxisYBase a in axes) steps[a] = Y[a].Nice(Math.Max(2, (int)(plot.Height / 45)));
            Dictionary<AxisYBase, float> widths = axes.ToDictionary(a => a, a => (a.Visible ? Enumerable.Range(0, 2).Select(i => g.MeasureString(FormatValue(i == 0 ? Y[a].Min : Y[a].Max, steps[a]), font).Width).Max() + 8 : 0) + (TitleShown(a) ? a.Title.Font.Height + 2 : 0));
            plot.X += widths[d.AxisY]; plot.Width -= widths[d.AxisY];
            foreach (SecondaryAxisY a in d.SecondaryAxesY) plot.Width -= widths[a];
            plot.Width = Math.Max(10, plot.Width - 6); plot.Height = Math.Max(10, plot.Height);
            Plot = plot;
            X.P0 = plot.Left; X.P1 = plot.Right;
            foreach (AxisYBase a in axes) { Y[a].P0 = plot.Bottom; Y[a].P1 = plot.Top; }

            // background, watermark, strips, grid
            if (d.DefaultPane.BackImage.Image != null) DrawFitted(g, d.DefaultPane.BackImage.Image, plot);
            foreach (Strip s in d.AxisX.Strips.Where(s => s.Visible)) DrawStrip(g, s, X, true);
            foreach (AxisYBase a in axes) foreach (Strip s in a.Strips.Where(s => s.Visible)) DrawStrip(g, s, Y[a], false);
            Scale y0 = Y[d.AxisY];
            using (Pen grid = new Pen(Color.FromArgb(225, 225, 225)))
                for (double v = y0.Min; v <= y0.Max + steps[d.AxisY] / 2; v += steps[d.AxisY])
                    g.DrawLine(grid, plot.Left, y0.ToPix(v), plot.Right, y0.ToPix(v));
            g.DrawRectangle(Pens.DarkGray, plot.X, plot.Y, plot.Width, plot.Height);

            // Y axes: primary on the left, secondary ones on the right
            float right = plot.Right;
            foreach (AxisYBase a in axes)
            {
                bool left = a == d.AxisY;
                RectangleF band = left ? new RectangleF(r.X, plot.Y, plot.X - r.X, plot.Height) : new RectangleF(right, plot.Y, widths[a], plot.Height);
                if (!left) right += widths[a];
                Areas.Add(new KeyValuePair<RectangleF, object>(band, a));
                if (!a.Visible) continue;
                Scale s = Y[a];
                using (StringFormat sf = new StringFormat { Alignment = left ? StringAlignment.Far : StringAlignment.Near, LineAlignment = StringAlignment.Center })
                    for (double v = s.Min; v <= s.Max + steps[a] / 2; v += steps[a])
                    {
                        float py = s.ToPix(v);
                        g.DrawString(FormatValue(v, steps[a]), font, Brushes.DimGray, new RectangleF(band.X + (left ? 0 : 6), py - font.Height, band.Width - 6 - (TitleShown(a) ? a.Title.Font.Height : 0), font.Height * 2), sf);
                    }
                if (!left) g.DrawLine(Pens.DarkGray, band.X, plot.Top, band.X, plot.Bottom);
                if (TitleShown(a)) DrawVertical(g, a.Title.Text, a.Title.Font, left ? band.X : band.Right - a.Title.Font.Height, band);
            }
            RectangleF xband = new RectangleF(plot.X, plot.Bottom, plot.Width, lh);
            Areas.Add(new KeyValuePair<RectangleF, object>(xband, d.AxisX));
            if (d.AxisX.Visible) DrawArgumentLabels(g, d.AxisX, xband);
            if (TitleShown(d.AxisX))
                using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center })
                    g.DrawString(d.AxisX.Title.Text, d.AxisX.Title.Font, Brushes.Black, new RectangleF(plot.X, xband.Bottom, plot.Width, d.AxisX.Title.Font.Height + 2), sf);

            // series
            GraphicsState st = g.Save();
            g.SetClip(RectangleF.Inflate(plot, 1, 1));
            List<Series> barSeries = series.Where(s => s.View is BarSeriesView).ToList();
            float slotPix = (float)(Math.Abs(X.ToPix(slot) - X.ToPix(0)));
            for (int i = 0; i < series.Count; i++)
            {
                Series s = series[i];
                Scale ys = Y[AxisOf(s, d)];
                Color c = ColorOf(s, chart.Series.IndexOf(s));
                List<PointF> pts = s.Points.Select(p => new PointF(X.ToPix(ArgValue(p.Argument)), ys.ToPix(p.Value)))
                    .Where(p => !float.IsNaN(p.X) && !float.IsNaN(p.Y)).OrderBy(p => p.X).ToList();
                if (s.View is BarSeriesView)
                {
                    int bi = barSeries.IndexOf(s);
                    float bw = Math.Max(1, slotPix * 0.8f / barSeries.Count);
                    float zero = ys.ToPix(Math.Max(ys.Min, Math.Min(ys.Max, 0)));
                    using (SolidBrush b = new SolidBrush(c))
                        foreach (PointF p in pts)
                        {
                            RectangleF br = new RectangleF(p.X - slotPix * 0.4f + bi * bw, Math.Min(p.Y, zero), bw, Math.Abs(zero - p.Y));
                            g.FillRectangle(b, br);
                            Front.Add(new KeyValuePair<RectangleF, object>(br, s));
                        }
                }
                else if (s.View is LineSeriesView)
                {
                    LineSeriesView lv = (LineSeriesView)s.View;
                    using (Pen pen = new Pen(c, Math.Max(1, lv.LineStyle.Thickness)) { DashStyle = ToDash(lv.LineStyle.DashStyle) })
                    {
                        if (pts.Count > 2 && s.View is SplineSeriesView) g.DrawCurve(pen, pts.ToArray(), 0.5f);
                        else if (pts.Count > 1) g.DrawLines(pen, pts.ToArray());
                    }
                    if (lv.MarkerVisibility == DefaultBoolean.True || pts.Count == 1) DrawMarkers(g, pts, c, 3);
                }
                else DrawMarkers(g, pts, c, 4);
                Lines.Add(new KeyValuePair<PointF[], Series>(pts.ToArray(), s));
                if (s.LabelsVisibility == DefaultBoolean.True)
                    using (SolidBrush lb = new SolidBrush(s.Label.TextColor))
                    using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far })
                        foreach (SeriesPoint p in s.Points)
                            g.DrawString(p.Value.ToString("0.##", CultureInfo.CurrentCulture), font, lb, X.ToPix(ArgValue(p.Argument)), ys.ToPix(p.Value) - 3, sf);
            }
            g.Restore(st);

            // constant lines
            DrawConstantLines(g, d.AxisX, X, true);
            foreach (AxisYBase a in axes) DrawConstantLines(g, a, Y[a], false);
        }

        private static bool TitleShown(AxisBase a) { return a.Title.Visibility == DefaultBoolean.True && !string.IsNullOrEmpty(a.Title.Text); }

        private void DrawVertical(Graphics g, string text, Font f, float x, RectangleF band)
        {
            GraphicsState st = g.Save();
            g.TranslateTransform(x, band.Y + band.Height / 2);
            g.RotateTransform(-90);
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center })
                g.DrawString(text, f, Brushes.Black, new RectangleF(-band.Height / 2, 0, band.Height, f.Height + 2), sf);
            g.Restore(st);
        }

        /// <summary>The smallest distance between two arguments, in argument units (1 when there is none).</summary>
        private double MinGap(List<Series> series)
        {
            if (Kind == ArgKind.Text) return 1;
            List<double> xs = series.SelectMany(s => s.Points.Select(p => ArgValue(p.Argument))).Where(v => !double.IsNaN(v)).Distinct().OrderBy(v => v).ToList();
            double gap = double.MaxValue;
            for (int i = 1; i < xs.Count; i++) gap = Math.Min(gap, xs[i] - xs[i - 1]);
            return gap == double.MaxValue || gap <= 0 ? 1 : gap;
        }

        private static string FormatValue(double v, double step)
        {
            int dec = 0;
            while (dec < 6 && Math.Abs(step * Math.Pow(10, dec) - Math.Round(step * Math.Pow(10, dec))) > 1e-6) dec++;
            return v.ToString("N" + dec, CultureInfo.CurrentCulture);
        }

        private void DrawArgumentLabels(Graphics g, AxisXBase axis, RectangleF band)
        {
            int maxLabels = Math.Max(2, (int)(band.Width / 80));
            List<KeyValuePair<double, string>> ticks = new List<KeyValuePair<double, string>>();
            if (Kind == ArgKind.Text)
            {
                int step = Math.Max(1, (int)Math.Ceiling(Categories.Count / (double)maxLabels));
                for (int i = 0; i < Categories.Count; i += step) ticks.Add(new KeyValuePair<double, string>(i, ArgText(Categories[i])));
            }
            else if (Kind == ArgKind.Date) ticks = DateTicks(axis.DateTimeScaleOptions, maxLabels);
            else
            {
                Scale s = new Scale { Min = X.Min, Max = X.Max };
                double step = s.Nice(maxLabels);
                for (double v = s.Min; v <= s.Max + step / 2; v += step) if (v >= X.Min && v <= X.Max) ticks.Add(new KeyValuePair<double, string>(v, FormatValue(v, step)));
            }
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center })
            using (Pen grid = new Pen(Color.FromArgb(235, 235, 235)))
                foreach (KeyValuePair<double, string> t in ticks)
                {
                    float px = X.ToPix(t.Key);
                    if (px < band.Left - 1 || px > band.Right + 1) continue;
                    g.DrawLine(grid, px, Plot.Top, px, Plot.Bottom - 1);
                    g.DrawLine(Pens.DarkGray, px, band.Top, px, band.Top + 3);
                    g.DrawString(t.Value, font, Brushes.DimGray, px, band.Top + 4, sf);
                }
        }

        /// <summary>Date ticks at whole days, weeks, months, quarters or years; AutoGrid picks the unit from the span.</summary>
        private List<KeyValuePair<double, string>> DateTicks(DateTimeScaleOptions o, int maxLabels)
        {
            DateTime min = DateTime.FromOADate(X.Min), max = DateTime.FromOADate(X.Max);
            DateTimeGridAlignment unit = o.GridAlignment;
            double days = X.Max - X.Min;
            // AutoGrid picks only years (span over 730 days), months (over 62 days) or days. A
            // fixed GridAlignment below Day is raised to Day on the next line, so no hour, minute,
            // second or millisecond ticks ever appear. DevExpress also spaces date grids by those
            // smaller units.
            if (o.AutoGrid) unit = days > 730 ? DateTimeGridAlignment.Year : days > 62 ? DateTimeGridAlignment.Month : DateTimeGridAlignment.Day;
            if (unit < DateTimeGridAlignment.Day) unit = DateTimeGridAlignment.Day;
            string fmt = unit == DateTimeGridAlignment.Year ? "yyyy" : unit == DateTimeGridAlignment.Month || unit == DateTimeGridAlignment.Quarter ? "yyyy-MM" : "yyyy-MM-dd";
            Func<DateTime, int, DateTime> next = (dt, k) => unit == DateTimeGridAlignment.Year ? dt.AddYears(k) : unit == DateTimeGridAlignment.Quarter ? dt.AddMonths(3 * k)
                : unit == DateTimeGridAlignment.Month ? dt.AddMonths(k) : unit == DateTimeGridAlignment.Week ? dt.AddDays(7 * k) : dt.AddDays(k);
            DateTime first = unit == DateTimeGridAlignment.Year ? new DateTime(min.Year, 1, 1)
                : unit == DateTimeGridAlignment.Quarter ? new DateTime(min.Year, (min.Month - 1) / 3 * 3 + 1, 1)
                : unit == DateTimeGridAlignment.Month ? new DateTime(min.Year, min.Month, 1)
                : unit == DateTimeGridAlignment.Week ? min.Date.AddDays(-(((int)min.DayOfWeek + 6) % 7)) : min.Date;
            int count = 0;
            for (DateTime t = first; t <= max && count < 100000; t = next(t, 1)) count++;
            int step = Math.Max(1, (int)Math.Ceiling(count / (double)maxLabels));
            List<KeyValuePair<double, string>> ticks = new List<KeyValuePair<double, string>>();
            for (DateTime t = first; t <= max; t = next(t, step))
                if (t >= min) ticks.Add(new KeyValuePair<double, string>(t.ToOADate(), t.ToString(fmt, CultureInfo.InvariantCulture)));
            return ticks;
        }

        private void DrawStrip(Graphics g, Strip s, Scale scale, bool onX)
        {
            double a = onX ? ArgValue(s.MinLimit.AxisValue) : ToDouble(s.MinLimit.AxisValue), b = onX ? ArgValue(s.MaxLimit.AxisValue) : ToDouble(s.MaxLimit.AxisValue);
            if (double.IsNaN(a)) a = scale.Min;
            if (double.IsNaN(b)) b = scale.Max;
            float p0 = scale.ToPix(a), p1 = scale.ToPix(b);
            RectangleF rr = onX ? RectangleF.FromLTRB(Math.Max(Plot.Left, Math.Min(p0, p1)), Plot.Top, Math.Min(Plot.Right, Math.Max(p0, p1)), Plot.Bottom)
                : RectangleF.FromLTRB(Plot.Left, Math.Max(Plot.Top, Math.Min(p0, p1)), Plot.Right, Math.Min(Plot.Bottom, Math.Max(p0, p1)));
            if (rr.Width <= 0 || rr.Height <= 0) return;
            using (SolidBrush br = new SolidBrush(s.Color.A == 255 ? Color.FromArgb(70, s.Color) : s.Color)) g.FillRectangle(br, rr);
            if (s.ShowAxisLabel && !string.IsNullOrEmpty(s.AxisLabelText)) g.DrawString(s.AxisLabelText, font, Brushes.DimGray, rr.X + 2, rr.Y + 2);
            Areas.Add(new KeyValuePair<RectangleF, object>(rr, s));
        }

        private void DrawConstantLines(Graphics g, AxisBase axis, Scale scale, bool onX)
        {
            foreach (ConstantLine c in axis.ConstantLines.Where(c => c.Visible))
            {
                double v = onX ? ArgValue(c.AxisValue) : ToDouble(c.AxisValue);
                if (double.IsNaN(v)) continue;
                float p = scale.ToPix(v);
                PointF a = onX ? new PointF(p, Plot.Top) : new PointF(Plot.Left, p), b = onX ? new PointF(p, Plot.Bottom) : new PointF(Plot.Right, p);
                using (Pen pen = new Pen(c.Color, Math.Max(1, c.LineStyle.Thickness)) { DashStyle = ToDash(c.LineStyle.DashStyle) })
                    g.DrawLine(pen, a, b);
                Front.Add(new KeyValuePair<RectangleF, object>(onX ? new RectangleF(p - 3, Plot.Top, 6, Plot.Height) : new RectangleF(Plot.Left, p - 3, Plot.Width, 6), c));
                if (!c.Title.Visible || string.IsNullOrEmpty(c.Title.Text)) continue;
                SizeF sz = g.MeasureString(c.Title.Text, c.Title.Font);
                using (SolidBrush tb = new SolidBrush(c.Title.TextColor))
                    if (onX) g.DrawString(c.Title.Text, c.Title.Font, tb, c.Title.ShowBelowLine ? p - sz.Width - 2 : p + 2, Plot.Top + 2);
                    else g.DrawString(c.Title.Text, c.Title.Font, tb, Plot.Right - sz.Width - 2, c.Title.ShowBelowLine ? p + 2 : p - sz.Height - 1);
            }
        }

        private static void DrawMarkers(Graphics g, List<PointF> pts, Color c, float rad)
        {
            using (SolidBrush b = new SolidBrush(c))
                foreach (PointF p in pts) g.FillEllipse(b, p.X - rad, p.Y - rad, rad * 2, rad * 2);
        }

        internal static System.Drawing.Drawing2D.DashStyle ToDash(DashStyle d)
        {
            switch (d)
            {
                case DashStyle.Dash: return System.Drawing.Drawing2D.DashStyle.Dash;
                case DashStyle.Dot: return System.Drawing.Drawing2D.DashStyle.Dot;
                case DashStyle.DashDot: return System.Drawing.Drawing2D.DashStyle.DashDot;
                case DashStyle.DashDotDot: return System.Drawing.Drawing2D.DashStyle.DashDotDot;
                default: return System.Drawing.Drawing2D.DashStyle.Solid;
            }
        }

        private static void DrawFitted(Graphics g, Image img, RectangleF r)
        {
            float k = Math.Min(r.Width / img.Width, r.Height / img.Height);
            if (k > 1) k = 1;
            float w = img.Width * k, h = img.Height * k;
            g.DrawImage(img, r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h);
        }

        // ---------------- pies ----------------

        private void PaintPies(Graphics g, List<Series> series, RectangleF r)
        {
            Plot = r;
            int n = series.Count, cols = (int)Math.Ceiling(Math.Sqrt(n)), rows = (int)Math.Ceiling(n / (double)cols);
            float cw = r.Width / cols, ch = r.Height / rows;
            for (int i = 0; i < n; i++)
            {
                Series s = series[i];
                RectangleF cell = new RectangleF(r.X + (i % cols) * cw, r.Y + (i / cols) * ch, cw, ch);
                float d = Math.Max(10, Math.Min(cell.Width, cell.Height - font.Height - 4) - 30);
                RectangleF pie = new RectangleF(cell.X + (cell.Width - d) / 2, cell.Y + font.Height + 4 + (cell.Height - font.Height - 4 - d) / 2, d, d);
                using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center })
                    g.DrawString(s.Name ?? "", font, Brushes.Black, new RectangleF(cell.X, cell.Y, cell.Width, font.Height + 2), sf);
                double total = s.Points.Sum(p => Math.Abs(p.Value));
                if (total <= 0) continue;
                float start = -90;
                for (int k = 0; k < s.Points.Count; k++)
                {
                    float sweep = (float)(Math.Abs(s.Points[k].Value) / total * 360);
                    using (SolidBrush b = new SolidBrush(Palette[k % Palette.Length])) g.FillPie(b, pie.X, pie.Y, pie.Width, pie.Height, start, sweep);
                    g.DrawPie(Pens.White, pie.X, pie.Y, pie.Width, pie.Height, start, sweep);
                    if (s.LabelsVisibility == DefaultBoolean.True && sweep > 8)
                    {
                        double mid = (start + sweep / 2) * Math.PI / 180;
                        string txt = (Math.Abs(s.Points[k].Value) / total).ToString("P1", CultureInfo.CurrentCulture);
                        g.DrawString(txt, font, Brushes.Black, pie.X + pie.Width / 2 + (float)Math.Cos(mid) * d * 0.35f - 12, pie.Y + pie.Height / 2 + (float)Math.Sin(mid) * d * 0.35f - 6);
                    }
                    start += sweep;
                }
                Areas.Add(new KeyValuePair<RectangleF, object>(pie, s));
            }
        }

        // ---------------- annotations ----------------

        internal PointF? AnchorOf(Annotation a, XYDiagram d)
        {
            ChartAnchorPoint cp = a.AnchorPoint as ChartAnchorPoint;
            if (cp != null) return new PointF(cp.X, cp.Y);
            PaneAnchorPoint pp = a.AnchorPoint as PaneAnchorPoint;
            if (pp == null || d == null || X == null) return null;
            Scale ys;
            if (!Y.TryGetValue(pp.AxisYCoordinate.Axis ?? d.AxisY, out ys)) ys = Y.ContainsKey(d.AxisY) ? Y[d.AxisY] : null;
            double xv = ArgValue(pp.AxisXCoordinate.AxisValue), yv = ToDouble(pp.AxisYCoordinate.AxisValue);
            if (ys == null || double.IsNaN(xv) || double.IsNaN(yv)) return null;
            return new PointF(X.ToPix(xv), ys.ToPix(yv));
        }

        private void PaintAnnotations(Graphics g, XYDiagram d)
        {
            foreach (TextAnnotation a in chart.Annotations.OfType<TextAnnotation>().Where(x => x.Visible))
            {
                PointF? anchor = AnchorOf(a, d);
                if (anchor == null) continue;
                PointF p = anchor.Value;
                Anchors[a] = p;
                RelativePosition rp = a.ShapePosition as RelativePosition ?? new RelativePosition();
                double ang = rp.Angle * Math.PI / 180;
                PointF c = new PointF(p.X + (float)(Math.Cos(ang) * rp.ConnectorLength), p.Y - (float)(Math.Sin(ang) * rp.ConnectorLength));
                SizeF sz = a.AutoSize ? g.MeasureString(a.Text ?? "", a.Font) + new SizeF(6, 4) : new SizeF(a.Width, a.Height);
                RectangleF box = new RectangleF(c.X - sz.Width / 2, c.Y - sz.Height / 2, sz.Width, sz.Height);
                bool border = a.Border.Visibility != DefaultBoolean.False;
                using (Pen pen = new Pen(a.Border.Color, Math.Max(1, a.Border.Thickness)))
                {
                    // Line, Arrow and Tail all draw the same plain segment here, while DevExpress
                    // adds an arrowhead for Arrow and a tail shape for Tail.
                    if (a.ConnectorStyle != AnnotationConnectorStyle.None && rp.ConnectorLength > 0)
                    {
                        g.DrawLine(pen, p, c);
                        Connectors.Add(new KeyValuePair<PointF[], Annotation>(new[] { p, c }, a));
                    }
                    using (GraphicsPath path = ShapePath(a.ShapeKind, box))
                    {
                        if (a.BackColor.A > 0) using (SolidBrush b = new SolidBrush(a.BackColor)) g.FillPath(b, path);
                        if (border) g.DrawPath(pen, path);
                    }
                }
                if (!string.IsNullOrEmpty(a.Text))
                    using (SolidBrush tb = new SolidBrush(a.TextColor))
                    using (StringFormat sf = new StringFormat { Alignment = a.TextAlignment, LineAlignment = StringAlignment.Center })
                        g.DrawString(a.Text, a.Font, tb, box, sf);
                Front.Add(new KeyValuePair<RectangleF, object>(RectangleF.Inflate(box, 2, 2), a));
            }
        }

        private static GraphicsPath ShapePath(ShapeKind kind, RectangleF r)
        {
            GraphicsPath path = new GraphicsPath();
            if (kind == ShapeKind.Ellipse) path.AddEllipse(r);
            else if (kind == ShapeKind.RoundedRectangle && r.Width > 8 && r.Height > 8)
            {
                float k = Math.Min(12, Math.Min(r.Width, r.Height) / 2);
                path.AddArc(r.X, r.Y, k, k, 180, 90); path.AddArc(r.Right - k, r.Y, k, k, 270, 90);
                path.AddArc(r.Right - k, r.Bottom - k, k, k, 0, 90); path.AddArc(r.X, r.Bottom - k, k, k, 90, 90);
                path.CloseFigure();
            }
            else path.AddRectangle(r);
            return path;
        }

        // ---------------- hit test ----------------

        private static float SegDist(PointF p, PointF a, PointF b)
        {
            float dx = b.X - a.X, dy = b.Y - a.Y, len = dx * dx + dy * dy;
            float t = len == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / len));
            float x = a.X + t * dx - p.X, y = a.Y + t * dy - p.Y;
            return (float)Math.Sqrt(x * x + y * y);
        }

        public ChartHitInfo HitTest(Point pt)
        {
            ChartHitInfo h = new ChartHitInfo();
            foreach (KeyValuePair<PointF[], Annotation> c in Connectors)
                if (SegDist(pt, c.Key[0], c.Key[1]) <= 4) { h.Annotation = c.Value; return h; }
            for (int i = Front.Count - 1; i >= 0; i--)
            {
                KeyValuePair<RectangleF, object> a = Front[i];
                if (!a.Key.Contains(pt)) continue;
                if (a.Value is Annotation) { h.Annotation = (Annotation)a.Value; return h; }
                if (a.Value is ConstantLine) { h.ConstantLine = (ConstantLine)a.Value; return h; }
                if (a.Value is Series) { h.Series = (Series)a.Value; return h; }
            }
            foreach (KeyValuePair<PointF[], Series> l in Lines)
            {
                PointF[] p = l.Key;
                bool line = l.Value.View is LineSeriesView;
                for (int i = 0; i < p.Length; i++)
                    if (SegDist(pt, p[i], p[i]) <= 5 || line && i > 0 && SegDist(pt, p[i - 1], p[i]) <= 4) { h.Series = l.Value; return h; }
            }
            foreach (KeyValuePair<RectangleF, object> a in Areas)
            {
                if (!a.Key.Contains(pt)) continue;
                if (a.Value is Series) { h.Series = (Series)a.Value; return h; }
                if (a.Value is AxisBase) { h.Axis = (AxisBase)a.Value; return h; }
                if (a.Value is Strip) { h.Strip = (Strip)a.Value; return h; }
                if (a.Value is ChartTitle) { h.ChartTitle = (ChartTitle)a.Value; return h; }
            }
            return h;
        }
    }
}
