// Stand-in for Microsoft.Office.Interop.Excel.Range, Font and Comment: a block of cells of an in-memory
// sheet (ClosedXML), with values, displayed text, cell comments, font size, widths and heights.
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Range
    {
        internal readonly int Row1, Column1, Row2, Column2;

        internal Range(Worksheet sheet, int row1, int column1, int row2, int column2)
        {
            Worksheet = sheet;
            Row1 = row1;
            Column1 = column1;
            Row2 = row2;
            Column2 = column2;
        }

        public Worksheet Worksheet { get; private set; }

        private IXLWorksheet Sheet
        {
            get { return Worksheet.Sheet; }
        }

        internal IXLRange XL
        {
            get { return Sheet.Range(Row1, Column1, Row2, Column2); }
        }

        internal IXLCell First
        {
            get { return Sheet.Cell(Row1, Column1); }
        }

        /// <summary>
        /// The cell at a 1-based row and column counted from this range's top-left cell; setting it sets
        /// that cell's value.
        /// </summary>
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get { return Cell(RowIndex, ColumnIndex); }
            set { Cell(RowIndex, ColumnIndex).Value2 = (object)value; }
        }

        private Range Cell(object rowIndex, object columnIndex)
        {
            var letters = columnIndex as string;
            var row = Row1 + Convert.ToInt32(rowIndex) - 1;
            var column = Column1 - 1 + (letters != null && !char.IsDigit(letters, 0)
                ? XLHelper.GetColumnNumberFromLetter(letters) : Convert.ToInt32(columnIndex));
            if (row < 1 || column < 1 || row > Worksheet.MaxRow || column > Worksheet.MaxColumn)
                throw new COMException("Exception from HRESULT: 0x800A03EC", unchecked((int)0x800A03EC));
            return new Range(Worksheet, row, column, row, column);
        }

        public int Row
        {
            get { return Row1; }
        }

        public int Column
        {
            get { return Column1; }
        }

        /// <summary>Dates read back as DateTime; a block of cells reads as a 1-based object[,].</summary>
        public object Value
        {
            get { return Read(false); }
            set { Write(value); }
        }

        /// <summary>Like Value, but dates read back as numbers (OLE automation dates).</summary>
        public object Value2
        {
            get { return Read(true); }
            set { Write(value); }
        }

        private object Read(bool dateAsNumber)
        {
            if (Row1 == Row2 && Column1 == Column2)
                return CellValue(First, dateAsNumber);
            var values = Array.CreateInstance(typeof(object), new[] { Row2 - Row1 + 1, Column2 - Column1 + 1 }, new[] { 1, 1 });
            for (var r = Row1; r <= Row2; r++)
                for (var c = Column1; c <= Column2; c++)
                    values.SetValue(CellValue(Sheet.Cell(r, c), dateAsNumber), r - Row1 + 1, c - Column1 + 1);
            return values;
        }

        private static object CellValue(IXLCell cell, bool dateAsNumber)
        {
            if (cell.IsEmpty())
                return null;
            var value = cell.Value;
            return dateAsNumber && value is DateTime ? ((DateTime)value).ToOADate() : value;
        }

        /// <summary>
        /// Sets every cell of the range: a string stays text, numbers, dates and booleans keep their type,
        /// another Range gives its value, null (or Missing) empties the cells.
        /// </summary>
        private void Write(object value)
        {
            var other = value as Range;
            if (other != null)
                value = other.Value2;
            if (value == null || value is System.Reflection.Missing)
            {
                XL.Clear(XLClearOptions.Contents);
                return;
            }
            foreach (var cell in XL.Cells())
                cell.SetValue(value);
        }

        /// <summary>The top-left cell's value as it is displayed.</summary>
        public object Text
        {
            get
            {
                if (First.DataType != XLDataType.DateTime)
                    return First.GetFormattedString();
                // Dates are shown through their number format (a built-in date format shows the short date).
                var format = First.Style.NumberFormat.Format;
                return string.IsNullOrEmpty(format) ? First.GetDateTime().ToShortDateString()
                    : new ExcelNumberFormat.NumberFormat(format).Format(First.GetDateTime(), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>The top-left cell's comment, or null when it has none.</summary>
        public Comment Comment
        {
            get { return First.HasComment ? new Comment(First.Comment) : null; }
        }

        /// <summary>Gives the top-left cell a hidden comment; a cell that has one already refuses.</summary>
        public Comment AddComment(object Text = null)
        {
            if (First.HasComment)
                throw new COMException("Exception from HRESULT: 0x800A03EC", unchecked((int)0x800A03EC));
            var comment = First.Comment;
            if (Text != null && !(Text is System.Reflection.Missing))
                comment.AddText(Convert.ToString(Text));
            comment.Visible = false;
            return new Comment(comment);
        }

        public void ClearComments()
        {
            XL.Clear(XLClearOptions.Comments);
        }

        public Font Font
        {
            get { return new Font(this); }
        }

        /// <summary>Width of the range's columns, in characters of the standard font.</summary>
        public object ColumnWidth
        {
            get { return Sheet.Column(Column1).Width; }
            set { Sheet.Columns(Column1, Column2).Width = Convert.ToDouble(value); }
        }

        /// <summary>Height of the range's rows, in points.</summary>
        public object RowHeight
        {
            get { return Sheet.Row(Row1).Height; }
            set { Sheet.Rows(Row1, Row2).Height = Convert.ToDouble(value); }
        }

        public object WrapText
        {
            get { return First.Style.Alignment.WrapText; }
            set { XL.Style.Alignment.WrapText = Convert.ToBoolean(value); }
        }

        /// <summary>Distance in points from the sheet's left edge to the range (a column of w characters is 7w+5 pixels).</summary>
        public object Left
        {
            get
            {
                double points = 0;
                for (var c = 1; c < Column1; c++)
                    points += (Sheet.Column(c).Width * 7 + 5) * 0.75;
                return points;
            }
        }

        /// <summary>Distance in points from the sheet's top edge to the range.</summary>
        public object Top
        {
            get
            {
                double points = 0;
                for (var r = 1; r < Row1; r++)
                    points += Sheet.Row(r).Height;
                return points;
            }
        }

        /// <summary>Makes the range the selection: its top-left cell becomes the active cell of an active sheet.</summary>
        public object Select()
        {
            XL.Select();
            First.SetActive();
            Worksheet.Parent.Activate(Worksheet);
            return true;
        }
    }

    public class Font
    {
        private readonly Range range;

        internal Font(Range range)
        {
            this.range = range;
        }

        /// <summary>Font size in points (read from the top-left cell).</summary>
        public object Size
        {
            get { return range.First.Style.Font.FontSize; }
            set { range.XL.Style.Font.FontSize = Convert.ToDouble(value); }
        }
    }

    public class Comment
    {
        private readonly IXLComment comment;

        internal Comment(IXLComment comment)
        {
            this.comment = comment;
        }

        /// <summary>Returns the comment's text; given a Text, it first replaces the text with it.</summary>
        public string Text(object Text = null, object Start = null, object Overwrite = null)
        {
            var text = Text as string;
            if (text != null)
            {
                comment.ClearText();
                comment.AddText(text);
            }
            return comment.Text;
        }

        public bool Visible
        {
            get { return comment.Visible; }
            set { comment.Visible = value; }
        }
    }
}
