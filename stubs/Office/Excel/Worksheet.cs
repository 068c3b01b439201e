// Stand-in for Microsoft.Office.Interop.Excel.Worksheet, its Range accessor, Pictures and Shapes: one
// sheet of an in-memory workbook (a ClosedXML worksheet); pictures are embedded in the saved .xlsx.
using System;
using Microsoft.Office.Core;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Worksheet
    {
        internal const int MaxRow = 1048576;
        internal const int MaxColumn = 16384;

        internal Worksheet(Workbook book, IXLWorksheet sheet)
        {
            Parent = book;
            Sheet = sheet;
        }

        internal IXLWorksheet Sheet { get; private set; }

        public Workbook Parent { get; private set; }

        public Application Application
        {
            get { return Parent.Application; }
        }

        public string Name
        {
            get { return Sheet.Name; }
            set { Sheet.Name = value; }
        }

        /// <summary>Every cell of the sheet; Cells[row, column] is 1-based like Excel's.</summary>
        public Range Cells
        {
            get { return new Range(this, 1, 1, MaxRow, MaxColumn); }
        }

        /// <summary>The selected cell (A1 until a range is selected).</summary>
        internal Range ActiveCell
        {
            get
            {
                var cell = Sheet.ActiveCell;
                return cell == null ? new Range(this, 1, 1, 1, 1)
                    : new Range(this, cell.Address.RowNumber, cell.Address.ColumnNumber, cell.Address.RowNumber, cell.Address.ColumnNumber);
            }
        }

        /// <summary>The range an address names ("B1", "A1:Z1"), or the block spanning Cell1 and Cell2.</summary>
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            var a = ToRange(Cell1);
            var b = Cell2 == null || Cell2 is System.Reflection.Missing ? a : ToRange(Cell2);
            return new Range(this, Math.Min(a.Row1, b.Row1), Math.Min(a.Column1, b.Column1),
                Math.Max(a.Row2, b.Row2), Math.Max(a.Column2, b.Column2));
        }

        private Range ToRange(object cell)
        {
            var range = cell as Range;
            if (range != null)
                return range;
            var address = Sheet.Range(Convert.ToString(cell)).RangeAddress;
            return new Range(this, address.FirstAddress.RowNumber, address.FirstAddress.ColumnNumber,
                address.LastAddress.RowNumber, address.LastAddress.ColumnNumber);
        }

        public RangeAccessor Range
        {
            get { return new RangeAccessor(this); }
        }

        public object Pictures(object Index = null)
        {
            return new Pictures(this);
        }

        public Shapes Shapes
        {
            get { return new Shapes(this); }
        }

        /// <summary>Saves the workbook that holds this sheet under a new name.</summary>
        public void SaveAs(string Filename, object FileFormat = null, object Password = null,
            object WriteResPassword = null, object ReadOnlyRecommended = null, object CreateBackup = null,
            object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            Parent.SaveAs(Filename);
        }

        /// <summary>Places a picture file with its top-left corner at the given point (points, as Excel measures).</summary>
        internal object AddPicture(string file, double left, double top, double width, double height)
        {
            var picture = Sheet.AddPicture(file).MoveTo(ToPixels(left), ToPixels(top));
            if (width > 0 && height > 0)
                picture.WithSize(ToPixels(width), ToPixels(height));
            return picture;
        }

        private static int ToPixels(double points)
        {
            return (int)Math.Round(points * 96 / 72);
        }
    }

    /// <summary>What Worksheet.Range["A1", "Z1"] indexes.</summary>
    public class RangeAccessor
    {
        private readonly Worksheet sheet;

        internal RangeAccessor(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        public Range this[object Cell1, object Cell2 = null]
        {
            get { return sheet.get_Range(Cell1, Cell2); }
        }
    }

    public class Pictures
    {
        private readonly Worksheet sheet;

        internal Pictures(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>Inserts a picture at the selected cell, in its own size.</summary>
        public object Insert(string Filename, object Converter = null)
        {
            var cell = sheet.ActiveCell;
            return sheet.AddPicture(Filename, Convert.ToDouble(cell.Left), Convert.ToDouble(cell.Top), 0, 0);
        }
    }

    public class Shapes
    {
        private readonly Worksheet sheet;

        internal Shapes(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>
        /// Adds a picture at Left/Top with Width/Height (points; a size below zero keeps the picture's
        /// own). The picture is always embedded: an .xlsx written here cannot link to the file.
        /// </summary>
        public object AddPicture(string Filename, MsoTriState LinkToFile, MsoTriState SaveWithDocument,
            float Left, float Top, float Width, float Height)
        {
            return sheet.AddPicture(Filename, Left, Top, Width, Height);
        }
    }
}
