// Stands in for DevExpress.XtraCharts (the chart's elements): diagram, axes, series and views,
// constant lines, strips, titles, legend and annotations as plain objects that ChartControl draws.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraCharts.Native
{
    // Only imported by the project's files; a namespace needs a type to exist in the assembly.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, Point, Line, Spline, Pie }
    public enum DashStyle { Empty, Solid, Dash, Dot, DashDot, DashDotDot }
    public enum ShapeKind { Rectangle, RoundedRectangle, Ellipse }
    public enum ChartTitleDockStyle { Top, Bottom, Left, Right }
    public enum LegendDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }
    public enum LegendAlignmentHorizontal { LeftOutside, Left, Center, Right, RightOutside }
    public enum LegendAlignmentVertical { TopOutside, Top, Center, Bottom, BottomOutside }
    public enum DateTimeGridAlignment { Millisecond, Second, Minute, Hour, Day, Week, Month, Quarter, Year }
    public enum AnnotationConnectorStyle { None, Line, Arrow, Tail }
    public enum ElementSelectionMode { None, Single, Multiple, Extended }

    /// <summary>A chart part that can be removed from the chart.</summary>
    public abstract class ChartElement : IDisposable
    {
        public string Name { get; set; }
        public object Tag { get; set; }
        public virtual void Dispose() { }
        public override string ToString() { return Name ?? ""; }
    }

    public class ChartTextBase { public string Text { get; set; } }

    public class ChartTitle : ChartElement
    {
        public string Text { get; set; }
        public StringAlignment Alignment { get; set; } = StringAlignment.Center;
        public Font Font { get; set; } = new Font("Tahoma", 14F);
        public ChartTitleDockStyle Dock { get; set; }
        public Color TextColor { get; set; } = Color.Black;
        public bool Antialiasing { get; set; } = true;
        public bool Visible { get; set; } = true;
    }

    public class ChartTitleCollection : List<ChartTitle> { }

    public class Legend
    {
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside;
        public LegendAlignmentVertical AlignmentVertical { get; set; } = LegendAlignmentVertical.Top;
        /// <summary>
        /// This painter never reads Direction or EquallySpacedItems. Items run left to right in
        /// rows, or top to bottom in a column, each as wide as its own text. DevExpress orders the
        /// items by Direction and spaces them equally when EquallySpacedItems is set.
        /// </summary>
        public LegendDirection Direction { get; set; }
        public bool EquallySpacedItems { get; set; } = true;
        public bool UseCheckBoxes { get; set; }
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
        public Font Font { get; set; } = new Font("Tahoma", 8F);
    }

    // ---- diagrams and axes ----

    public abstract class Diagram : ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>The diagram of a pie chart: no axes.</summary>
    public class SimpleDiagram : Diagram { }

    public class BackgroundImage { public Image Image { get; set; } }

    public class XYDiagramPane { public BackgroundImage BackImage { get; } = new BackgroundImage(); }

    public class XYDiagram : Diagram
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public SecondaryAxisYCollection SecondaryAxesY { get; } = new SecondaryAxisYCollection();
        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane();
    }

    public class WholeAxisRange
    {
        public bool AlwaysShowZeroLevel { get; set; } = true;
    }

    public class AxisTitle
    {
        public string Text { get; set; }
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
        public Font Font { get; set; } = new Font("Tahoma", 9F);
    }

    public abstract class AxisBase : ChartElement
    {
        public ConstantLineCollection ConstantLines { get; } = new ConstantLineCollection();
        public StripCollection Strips { get; } = new StripCollection();
        public WholeAxisRange WholeRange { get; } = new WholeAxisRange();
        public AxisTitle Title { get; } = new AxisTitle();
        public string VisibleInPanesSerializable { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class DateTimeScaleOptions
    {
        public bool AutoGrid { get; set; } = true;
        public DateTimeGridAlignment GridAlignment { get; set; } = DateTimeGridAlignment.Day;
    }

    public abstract class AxisXBase : AxisBase
    {
        public DateTimeScaleOptions DateTimeScaleOptions { get; } = new DateTimeScaleOptions();
    }
    public class AxisX : AxisXBase { }

    public abstract class AxisYBase : AxisBase { }
    public class AxisY : AxisYBase { }

    public class SecondaryAxisY : AxisYBase
    {
        public SecondaryAxisY() { WholeRange.AlwaysShowZeroLevel = true; }
        public SecondaryAxisY(string name) : this() { Name = name; }
    }

    public class SecondaryAxisYCollection : List<SecondaryAxisY>
    {
        public bool Contains(AxisYBase axis) { return IndexOf(axis) >= 0; }
        public int IndexOf(AxisYBase axis) { return FindIndex(a => ReferenceEquals(a, axis)); }
    }

    public class LineStyle
    {
        public DashStyle DashStyle { get; set; } = DashStyle.Solid;
        public int Thickness { get; set; } = 1;
    }

    public class ConstantLineTitle
    {
        public string Text { get; set; } = "Constant Line";
        public bool Visible { get; set; } = true;
        public Color TextColor { get; set; } = Color.Black;
        public Font Font { get; set; } = new Font("Tahoma", 8F);
        public bool ShowBelowLine { get; set; }
    }

    /// <summary>A horizontal (on a Y axis) or vertical (on the X axis) line at AxisValue.</summary>
    public class ConstantLine : ChartElement
    {
        public ConstantLine() { }
        public ConstantLine(string name) { Name = name; }
        public ConstantLine(string name, object axisValue) { Name = name; AxisValue = axisValue; }
        public ConstantLineTitle Title { get; } = new ConstantLineTitle();
        public LineStyle LineStyle { get; } = new LineStyle();
        public object AxisValue { get; set; }
        public string LegendText { get; set; }
        public bool ShowInLegend { get; set; } = true;
        public Color Color { get; set; } = Color.DarkRed;
        public bool Visible { get; set; } = true;
    }

    public class ConstantLineCollection : List<ConstantLine> { }

    public class StripLimit { public object AxisValue { get; set; } }

    /// <summary>A shaded band between MinLimit and MaxLimit of an axis.</summary>
    public class Strip : ChartElement
    {
        public Strip() { }
        public Strip(string name, object minValue, object maxValue) { Name = name; MinLimit.AxisValue = minValue; MaxLimit.AxisValue = maxValue; }
        public StripLimit MinLimit { get; } = new StripLimit();
        public StripLimit MaxLimit { get; } = new StripLimit();
        public string AxisLabelText { get; set; }
        public bool ShowAxisLabel { get; set; }
        public Color Color { get; set; } = Color.SteelBlue;
        public bool Visible { get; set; } = true;
    }

    public class StripCollection : List<Strip> { }

    // ---- series ----

    public class SeriesLabelBase
    {
        public Color TextColor { get; set; } = Color.Black;
    }

    public abstract class SeriesViewBase : ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public Color Color { get; set; } = Color.Empty;
        /// <summary>A new view of the same kind for a series built from the template.</summary>
        internal virtual SeriesViewBase CloneView() { return (SeriesViewBase)MemberwiseClone(); }
    }

    public abstract class XYDiagramSeriesViewBase : SeriesViewBase
    {
        public AxisXBase AxisX { get; set; }
        public AxisYBase AxisY { get; set; }
    }

    public class LineSeriesView : XYDiagramSeriesViewBase
    {
        public LineStyle LineStyle { get; } = new LineStyle { Thickness = 2 };
        public DefaultBoolean MarkerVisibility { get; set; } = DefaultBoolean.Default;
    }
    public class SplineSeriesView : LineSeriesView { }
    public class PointSeriesView : XYDiagramSeriesViewBase { }
    public class BarSeriesView : XYDiagramSeriesViewBase { }
    public class SideBySideBarSeriesView : BarSeriesView { }
    public class PieSeriesView : SeriesViewBase { }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, double value) { Argument = argument; Value = value; }
        public object Argument { get; private set; }
        public double Value { get; private set; }
    }

    public class SeriesBase : ChartElement
    {
        private SeriesViewBase view = new LineSeriesView();
        internal ChartControl Chart;   // set on a chart's SeriesTemplate

        /// <summary>The series' view; on the template, a pie view gives the chart a SimpleDiagram and any other an XYDiagram.</summary>
        public SeriesViewBase View { get { return view; } set { view = value; if (Chart != null) Chart.SyncDiagram(); } }

        public void ChangeView(ViewType viewType) { View = ChartControl.CreateView(viewType); }
        public string ArgumentDataMember { get; set; }
        public string ValueDataMembersSerializable { get; set; }
        public SeriesLabelBase Label { get; } = new SeriesLabelBase();
        public DefaultBoolean LabelsVisibility { get; set; } = DefaultBoolean.Default;
        public bool Visible { get; set; } = true;
        public bool ShowInLegend { get; set; } = true;
    }

    public class Series : SeriesBase
    {
        public Series() { }
        public Series(string name, ViewType viewType) { Name = name; View = ChartControl.CreateView(viewType); }
        public List<SeriesPoint> Points { get; } = new List<SeriesPoint>();
        public string LegendText { get; set; }
    }

    public class SeriesCollection : List<Series>
    {
        /// <summary>The series of that name, or null.</summary>
        public Series this[string name] { get { return Find(s => s.Name == name); } }
    }

    // ---- annotations ----

    public abstract class AnnotationAnchorPoint { }

    /// <summary>A point of the chart in pixels.</summary>
    public class ChartAnchorPoint : AnnotationAnchorPoint
    {
        public ChartAnchorPoint() { }
        public ChartAnchorPoint(int x, int y) { X = x; Y = y; }
        public int X { get; set; }
        public int Y { get; set; }
    }

    public abstract class AxisCoordinate { public object AxisValue { get; set; } }
    public class AxisXCoordinate : AxisCoordinate { public AxisXBase Axis { get; set; } }
    public class AxisYCoordinate : AxisCoordinate { public AxisYBase Axis { get; set; } }

    /// <summary>A point given by an argument and a value on the diagram's axes.</summary>
    public class PaneAnchorPoint : AnnotationAnchorPoint
    {
        public AxisXCoordinate AxisXCoordinate { get; } = new AxisXCoordinate();
        public AxisYCoordinate AxisYCoordinate { get; } = new AxisYCoordinate();
    }

    public abstract class AnnotationShapePosition { }

    /// <summary>The shape sits ConnectorLength pixels from the anchor, Angle degrees counter-clockwise from the right.</summary>
    public class RelativePosition : AnnotationShapePosition
    {
        public RelativePosition() { }
        public RelativePosition(double angle, double connectorLength) { Angle = angle; ConnectorLength = connectorLength; }
        public double Angle { get; set; }
        public double ConnectorLength { get; set; }
    }

    public class RectangularBorder
    {
        public Color Color { get; set; } = Color.Black;
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
        public int Thickness { get; set; } = 1;
    }

    public abstract class Annotation : ChartElement
    {
        public AnnotationAnchorPoint AnchorPoint { get; set; } = new ChartAnchorPoint(0, 0);
        public AnnotationShapePosition ShapePosition { get; set; } = new RelativePosition(45, 30);
        public int Width { get; set; } = 100;
        public int Height { get; set; } = 30;
        public bool AutoSize { get; set; } = true;
        public Color BackColor { get; set; } = Color.White;
        public AnnotationConnectorStyle ConnectorStyle { get; set; } = AnnotationConnectorStyle.Line;
        public bool RuntimeAnchoring { get; set; }
        public bool RuntimeMoving { get; set; }
        public bool RuntimeResizing { get; set; }
        public bool RuntimeRotation { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class TextAnnotation : Annotation
    {
        public TextAnnotation() { }
        public TextAnnotation(string name, string text) { Name = name; Text = text; }
        public string Text { get; set; }
        public ShapeKind ShapeKind { get; set; } = ShapeKind.Rectangle;
        public RectangularBorder Border { get; } = new RectangularBorder();
        public Font Font { get; set; } = new Font("Tahoma", 8F);
        public Color TextColor { get; set; } = Color.Black;
        public StringAlignment TextAlignment { get; set; } = StringAlignment.Center;
    }

    public class AnnotationCollection : List<Annotation>
    {
        public TextAnnotation AddTextAnnotation(string name, string text)
        {
            TextAnnotation a = new TextAnnotation(name, text);
            Add(a);
            return a;
        }
    }

    // ---- events ----

    /// <summary>What lies under a point of the chart.</summary>
    public class ChartHitInfo
    {
        public Series Series { get; internal set; }
        public Annotation Annotation { get; internal set; }
        public ConstantLine ConstantLine { get; internal set; }
        public Strip Strip { get; internal set; }
        public AxisBase Axis { get; internal set; }
        public ChartTitle ChartTitle { get; internal set; }
        public bool InSeries { get { return Series != null; } }
        public bool InAnnotation { get { return Annotation != null; } }
        public bool InAxis { get { return Axis != null; } }
        internal object Object { get { return (object)Annotation ?? (object)ConstantLine ?? (object)Series ?? (object)Axis ?? (object)Strip ?? ChartTitle; } }
    }

    public class HotTrackEventArgs : EventArgs
    {
        public HotTrackEventArgs(object obj, ChartHitInfo hitInfo) { Object = obj; HitInfo = hitInfo; }
        public object Object { get; private set; }
        public ChartHitInfo HitInfo { get; private set; }
    }
    public delegate void HotTrackEventHandler(object sender, HotTrackEventArgs e);

    public class CustomDrawSeriesEventArgs : EventArgs
    {
        public CustomDrawSeriesEventArgs(Series series, string legendText) { Series = series; LegendText = legendText; }
        public Series Series { get; private set; }
        public string LegendText { get; set; }
    }
    public delegate void CustomDrawSeriesEventHandler(object sender, CustomDrawSeriesEventArgs e);
}
