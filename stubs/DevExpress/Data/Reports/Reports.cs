// Stands in for DevExpress.XtraReports (report, bands, picture box, pivot grid and its fields) and
// DevExpress.XtraPrinting: a report is a list of bands whose controls ExportToXlsx writes, band by band,
// into one sheet through ClosedXML (pictures as pictures, a pivot grid as its laid-out table).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI.PivotGrid;

namespace DevExpress.PivotGrid.Printing
{
    // Only imported by the project's files; a namespace needs a type to exist in the assembly.
    internal static class NamespaceMarker { }
}
namespace DevExpress.XtraExport
{
    // Only imported by the project's files; a namespace needs a type to exist in the assembly.
    internal static class NamespaceMarker { }
}
namespace DevExpress.Export
{
    // Only imported by the project's files; a namespace needs a type to exist in the assembly.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraPrinting
{
    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageSizeMode { Normal, StretchImage, AutoSize, CenterImage, ZoomImage, Squeeze, Cover, Tile }

    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi) : this() { Left = left; Right = right; Top = top; Bottom = bottom; Dpi = dpi; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }
    }
}

namespace DevExpress.XtraReports.UI.PivotGrid
{
    public class PrintAppearanceObject { public bool WordWrap { get; set; } }
    public class XRPivotGridFieldAppearances { public PrintAppearanceObject FieldHeader { get; } = new PrintAppearanceObject(); }

    public class XRPivotGridField : Component, IPivotField
    {
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public PivotArea Area { get; set; } = PivotArea.FilterArea;
        public int AreaIndex { get; set; }
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public FormatInfo ValueFormat { get; } = new FormatInfo();
        public int ColumnValueLineCount { get; set; } = 1;
        public int Width { get; set; } = 100;
        public DefaultBoolean UseNativeFormat { get; set; }
        public XRPivotGridFieldAppearances Appearance { get; } = new XRPivotGridFieldAppearances();
    }
}

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component
    {
        public string Name { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public XRControlCollection Controls { get; } = new XRControlCollection();
        public XtraPrinting.PaddingInfo Padding { get; set; }
        public XtraPrinting.TextAlignment TextAlignment { get; set; }

        /// <summary>Writes this control into the sheet from row; returns the next free row.</summary>
        internal virtual int Write(IXLWorksheet ws, int row)
        {
            foreach (XRControl c in Controls) row = c.Write(ws, row);
            return row;
        }
    }

    public class XRControlCollection : List<XRControl> { }

    public class Band : XRControl
    {
        public float HeightF { get; set; }
    }

    public class BandCollection : List<Band> { }

    public class DetailBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }

    public class XRPictureBox : XRControl
    {
        private Image image;

        /// <summary>A copy is kept, so the source image's stream may be closed afterwards.</summary>
        public Image Image { get { return image; } set { image = value == null ? null : new Bitmap(value); } }
        public XtraPrinting.ImageSizeMode Sizing { get; set; }

        internal override int Write(IXLWorksheet ws, int row)
        {
            if (image == null) return row;
            // Only ZoomImage rescales the picture, to fit the control's SizeF; StretchImage and
            // the other modes keep the image's own pixel size in this stub, whereas DevExpress
            // fits the picture to the control's bounds for them.
            float k = Sizing == XtraPrinting.ImageSizeMode.ZoomImage && SizeF.Width > 0 && SizeF.Height > 0 ? Math.Min(SizeF.Width / image.Width, SizeF.Height / image.Height) : 1;
            int w = (int)(image.Width * k), h = (int)(image.Height * k);
            MemoryStream ms = new MemoryStream();
            image.Save(ms, ImageFormat.Png);
            ms.Position = 0;
            ws.AddPicture(ms).MoveTo(ws.Cell(row, 1)).WithSize(w, h);
            return row + (int)Math.Ceiling(h / 20.0) + 1;
        }
    }

    public class XRPivotGridOptionsView
    {
        public bool ShowColumnGrandTotalHeader { get; set; } = true;
        public bool ShowColumnGrandTotals { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowColumnTotals { get; set; } = true;
        public bool ShowDataHeaders { get; set; } = true;
        public bool ShowFilterHeaders { get; set; } = true;
        public bool ShowRowGrandTotalHeader { get; set; } = true;
        public bool ShowRowGrandTotals { get; set; } = true;
        public bool ShowRowTotals { get; set; } = true;
        public bool ShowFilterSeparatorBar { get; set; } = true;
    }

    public class XRPivotGridOptionsPrint { public int FilterSeparatorBarPadding { get; set; } }

    public class XRPivotGridFieldCollection : List<XRPivotGridField> { }

    /// <summary>A pivot table of the report: row field values down, column field values across, data summed in the cells.</summary>
    public class XRPivotGrid : XRControl
    {
        public XRPivotGridFieldCollection Fields { get; } = new XRPivotGridFieldCollection();
        public XRPivotGridOptionsView OptionsView { get; } = new XRPivotGridOptionsView();
        public XRPivotGridOptionsPrint OptionsPrint { get; } = new XRPivotGridOptionsPrint();
        public object DataSource { get; set; }

        /// <summary>
        /// OptionsView and OptionsPrint are never read here, so the Show… header and total switches
        /// have no effect on this export, unlike DevExpress, which honors them.
        /// </summary>
        internal override int Write(IXLWorksheet ws, int row)
        {
            PivotLayout l = new PivotLayout(DataSource, Fields);
            int rf = l.RowFields.Count;
            for (int i = 0; i < rf; i++) { ws.Cell(row, i + 1).Value = l.RowFields[i].Caption; ws.Column(i + 1).Width = 12; }
            for (int c = 0; c < l.ColumnCount; c++)
            {
                IXLCell h = ws.Cell(row, rf + c + 1);
                h.Value = l.ColumnHeader(c);
                h.DataType = XLDataType.Text;
                h.Style.Alignment.WrapText = true;
                XRPivotGridField cf = l.ColumnFields.FirstOrDefault() as XRPivotGridField;
                ws.Column(rf + c + 1).Width = Math.Max(12, (cf == null ? 100 : cf.Width) / 7.0);
            }
            ws.Range(row, 1, row, Math.Max(1, rf + l.ColumnCount)).Style.Font.Bold = true;
            for (int r = 0; r < l.RowCount; r++)
            {
                for (int i = 0; i < rf; i++)
                {
                    IXLCell cell = ws.Cell(row + 1 + r, i + 1);
                    object key = l.RowKeys[r][i];
                    FormatInfo f = l.RowFields[i].ValueFormat;
                    if (key is DateTime) { cell.Value = key; cell.Style.DateFormat.Format = f.FormatString.Length > 0 ? f.FormatString : "yyyy-MM-dd"; }
                    else { cell.Value = PivotLayout.Format(f, key); cell.DataType = XLDataType.Text; }
                }
                for (int c = 0; c < l.ColumnCount; c++)
                {
                    object v = l.Value(c, r);
                    if (v == null) continue;
                    IXLCell cell = ws.Cell(row + 1 + r, rf + c + 1);
                    cell.Value = v;
                    FormatInfo f = l.DataFieldOf(c).CellFormat;
                    // Only N-style numeric cell formats become an Excel number format; any other
                    // FormatString leaves the cell unformatted in this stub, whereas DevExpress
                    // applies the field's CellFormat.
                    if (f.FormatType == FormatType.Numeric && f.FormatString.Length > 1 && "nN".Contains(f.FormatString[0]))
                        cell.Style.NumberFormat.Format = "#,##0." + new string('0', int.Parse(f.FormatString.Substring(1)));
                }
            }
            return row + l.RowCount + 2;
        }
    }

    public class XtraReport : Band, ISupportInitialize
    {
        public BandCollection Bands { get; } = new BandCollection();
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public string Version { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>Writes the report header, then the detail band, into one sheet of a new .xlsx.</summary>
        public void ExportToXlsx(string path)
        {
            using (XLWorkbook wb = new XLWorkbook())
            {
                IXLWorksheet ws = wb.Worksheets.Add("Sheet");
                int row = 1;
                // Only ReportHeaderBand and DetailBand contents are written, headers first; margin
                // and any other bands are skipped, unlike DevExpress, which exports the controls
                // of every band.
                foreach (Band b in Bands.OfType<ReportHeaderBand>().Cast<Band>().Concat(Bands.OfType<DetailBand>()))
                    row = b.Write(ws, row);
                using (FileStream fs = File.Create(path)) wb.SaveAs(fs);
            }
        }
    }
}
