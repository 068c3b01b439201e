// Stands in for DevExpress.XtraPivotGrid: a read-only DataGridView that lays out its DataSource with the
// row-area field values down the side, the column-area field values across the top and the sum of the
// data-area fields in the cells; cells can be selected, summed through Cells and copied.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
    [Flags] public enum PivotGridAllowedAreas { All = 0, RowArea = 1, ColumnArea = 2, FilterArea = 4, DataArea = 8 }
    public enum PivotSortMode { Default, Value, DisplayText, Custom, Key, None }
    [Flags] public enum PivotGridBestFitMode { None = 0, FieldValue = 1, FieldHeader = 2, Cell = 4, Default = 7 }

    /// <summary>What a pivot field needs for the layout: where it stands, what it reads and how it shows values.</summary>
    public interface IPivotField
    {
        string FieldName { get; }
        PivotArea Area { get; }
        int AreaIndex { get; }
        string Caption { get; }
        FormatInfo CellFormat { get; }
        FormatInfo ValueFormat { get; }
    }

    /// <summary>The cells of a pivot table computed from a data source and its fields.</summary>
    public sealed class PivotLayout
    {
        public readonly List<IPivotField> RowFields, ColumnFields, DataFields;
        public readonly List<object[]> RowKeys, ColumnKeys;
        private readonly Dictionary<string, object> sums = new Dictionary<string, object>();

        public PivotLayout(object dataSource, IEnumerable<IPivotField> fields)
        {
            List<IPivotField> all = fields.ToList();
            RowFields = all.Where(f => f.Area == PivotArea.RowArea).OrderBy(f => f.AreaIndex).ToList();
            ColumnFields = all.Where(f => f.Area == PivotArea.ColumnArea).OrderBy(f => f.AreaIndex).ToList();
            DataFields = all.Where(f => f.Area == PivotArea.DataArea).OrderBy(f => f.AreaIndex).ToList();
            List<object> items = ChartControl.Rows(dataSource).ToList();
            RowKeys = Keys(items, RowFields);
            ColumnKeys = Keys(items, ColumnFields);
            foreach (object it in items)
            {
                string rk = Key(RowFields.Select(f => ChartControl.Field(it, f.FieldName))), ck = Key(ColumnFields.Select(f => ChartControl.Field(it, f.FieldName)));
                for (int d = 0; d < DataFields.Count; d++)
                {
                    object v = ChartControl.Field(it, DataFields[d].FieldName);
                    if (v == null || v == DBNull.Value) continue;
                    string k = rk + "\u0001" + ck + "\u0001" + d;
                    object s;
                    sums[k] = !sums.TryGetValue(k, out s) ? v : s is decimal && v is decimal ? (decimal)s + (decimal)v : (object)(ChartPainter.ToDouble(s) + ChartPainter.ToDouble(v));
                }
            }
        }

        private static string Key(IEnumerable<object> values) { return string.Join("\u0002", values.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture))); }

        private static List<object[]> Keys(List<object> items, List<IPivotField> fields)
        {
            List<object[]> keys = items.Select(it => fields.Select(f => ChartControl.Field(it, f.FieldName)).ToArray())
                .GroupBy(k => Key(k)).Select(g => g.First()).ToList();
            keys.Sort((a, b) =>
            {
                for (int i = 0; i < a.Length; i++)
                {
                    int c = a[i] is IComparable && b[i] != null && a[i].GetType() == b[i].GetType() ? ((IComparable)a[i]).CompareTo(b[i])
                        : string.Compare(Convert.ToString(a[i]), Convert.ToString(b[i]), StringComparison.CurrentCulture);
                    if (c != 0) return c;
                }
                return 0;
            });
            return keys;
        }

        public int RowCount { get { return DataFields.Count == 0 ? 0 : RowKeys.Count; } }
        public int ColumnCount { get { return ColumnKeys.Count * DataFields.Count; } }
        public IPivotField DataFieldOf(int column) { return DataFields[column % DataFields.Count]; }
        public object[] ColumnKeyOf(int column) { return ColumnKeys[column / DataFields.Count]; }

        public object Value(int column, int row)
        {
            object v;
            return sums.TryGetValue(Key(RowKeys[row]) + "\u0001" + Key(ColumnKeyOf(column)) + "\u0001" + (column % DataFields.Count), out v) ? v : null;
        }

        public static string Format(FormatInfo f, object v) { return v == null ? "" : f == null ? Convert.ToString(v) : f.GetDisplayText(v); }

        /// <summary>The text over a cell column: its column field values, and the data field when there are several.</summary>
        public string ColumnHeader(int column)
        {
            object[] key = ColumnKeyOf(column);
            string text = string.Join(" | ", key.Select((v, i) => Format(ColumnFields[i].ValueFormat, v)));
            return DataFields.Count > 1 ? (text.Length > 0 ? text + " - " : "") + DataFieldOf(column).Caption : text;
        }
    }

    public class PivotGridFieldAppearances { public AppearanceObject Header { get; } = new AppearanceObject(); public AppearanceObject Value { get; } = new AppearanceObject(); public AppearanceObject Cell { get; } = new AppearanceObject(); }

    public class PivotGridFieldOptions
    {
        public bool ShowCustomTotals { get; set; } = true;
        public bool ShowGrandTotal { get; set; } = true;
        public bool ShowTotals { get; set; } = true;
    }

    public class PivotGridField : Component, IPivotField
    {
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public PivotArea Area { get; set; } = PivotArea.FilterArea;
        public int AreaIndex { get; set; }
        public PivotGridAllowedAreas AllowedAreas { get; set; }
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public FormatInfo ValueFormat { get; } = new FormatInfo();
        public PivotGridFieldAppearances Appearance { get; } = new PivotGridFieldAppearances();
        public PivotGridFieldOptions Options { get; } = new PivotGridFieldOptions();
        public int ColumnValueLineCount { get; set; } = 1;
        public int Width { get; set; } = 100;
        public PivotSortMode SortMode { get; set; }
        public int GroupIntervalNumericRange { get; set; } = 10;
        public override string ToString() { return Caption ?? FieldName ?? ""; }
    }

    public class PivotGridFieldCollection : List<PivotGridField> { }

    /// <summary>
    /// None of these options is read, and the layout never adds total or grand-total rows or
    /// columns, unlike the DevExpress pivot grid, which shows totals and grand totals with these
    /// options left as they are.
    /// </summary>
    public class PivotGridOptionsView
    {
        public bool ShowColumnGrandTotalHeader { get; set; } = true;
        public bool ShowColumnGrandTotals { get; set; } = true;
        public bool ShowColumnTotals { get; set; } = true;
        public bool ShowDataHeaders { get; set; } = true;
        public bool ShowFilterHeaders { get; set; } = true;
        public bool ShowRowGrandTotalHeader { get; set; } = true;
        public bool ShowRowGrandTotals { get; set; } = true;
        public bool ShowRowTotals { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
    }

    public class PivotGridOptionsMenu
    {
        public bool EnableFieldValueMenu { get; set; } = true;
        public bool EnableHeaderAreaMenu { get; set; } = true;
        public bool EnableHeaderMenu { get; set; } = true;
    }

    public class PivotGridOptionsCustomization
    {
        public bool AllowDrag { get; set; } = true;
        public bool AllowEdit { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    public class PivotGridOptionsBehavior { public PivotGridBestFitMode BestFitMode { get; set; } }
    public class PivotGridOptionsSelection { public bool CellSelection { get; set; } = true; public bool MultiSelect { get; set; } = true; }

    public class PivotCellBaseEventArgs : EventArgs
    {
        private readonly PivotLayout layout;

        internal PivotCellBaseEventArgs(PivotLayout layout, int column, int row)
        {
            this.layout = layout;
            ColumnIndex = column;
            RowIndex = row;
            Value = layout.Value(column, row);
            DataField = layout.DataFieldOf(column) as PivotGridField;
            DisplayText = PivotLayout.Format(layout.DataFieldOf(column).CellFormat, Value);
        }

        public int ColumnIndex { get; private set; }
        public int RowIndex { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; private set; }
        public PivotGridField DataField { get; private set; }

        /// <summary>The value of a row or column field at this cell.</summary>
        public object GetFieldValue(PivotGridField field)
        {
            int i = layout.RowFields.IndexOf(field);
            if (i >= 0) return layout.RowKeys[RowIndex][i];
            i = layout.ColumnFields.IndexOf(field);
            return i >= 0 ? layout.ColumnKeyOf(ColumnIndex)[i] : null;
        }
    }

    public class PivotCellEventArgs : PivotCellBaseEventArgs
    {
        internal PivotCellEventArgs(PivotLayout layout, int column, int row, bool selected) : base(layout, column, row) { Selected = selected; }
        public bool Selected { get; private set; }
    }

    public class PivotGridCells
    {
        private readonly PivotGridControl grid;
        internal PivotGridCells(PivotGridControl grid) { this.grid = grid; }

        public int RowCount { get { return grid.Layout.RowCount; } }
        public int ColumnCount { get { return grid.Layout.ColumnCount; } }

        /// <summary>The cell at (column, row), or null outside the table.</summary>
        public PivotCellEventArgs GetCellInfo(int columnIndex, int rowIndex)
        {
            if (columnIndex < 0 || rowIndex < 0 || columnIndex >= ColumnCount || rowIndex >= RowCount) return null;
            return new PivotCellEventArgs(grid.Layout, columnIndex, rowIndex, grid.IsCellSelected(columnIndex, rowIndex));
        }

        /// <summary>Puts the selected cells on the clipboard as tab-separated text, one line per row.</summary>
        public void CopySelectionToClipboard()
        {
            List<DataGridViewCell> cells = grid.SelectedCells.Cast<DataGridViewCell>().ToList();
            if (cells.Count == 0) return;
            StringBuilder sb = new StringBuilder();
            foreach (IGrouping<int, DataGridViewCell> row in cells.GroupBy(c => c.RowIndex).OrderBy(g => g.Key))
                sb.AppendLine(string.Join("\t", row.OrderBy(c => c.ColumnIndex).Select(c => Convert.ToString(c.FormattedValue))));
            Clipboard.SetText(sb.ToString());
        }
    }

    public class PivotGridControl : DataGridView
    {
        private object dataSource;
        private PivotLayout layout;

        public PivotGridControl()
        {
            Cells = new PivotGridCells(this);
            VirtualMode = true;
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            BackgroundColor = Color.White;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
        }

        public PivotGridFieldCollection Fields { get; } = new PivotGridFieldCollection();
        public PivotGridCells Cells { get; private set; }
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public PivotGridOptionsMenu OptionsMenu { get; } = new PivotGridOptionsMenu();
        public PivotGridOptionsCustomization OptionsCustomization { get; } = new PivotGridOptionsCustomization();
        public PivotGridOptionsBehavior OptionsBehavior { get; } = new PivotGridOptionsBehavior();
        public PivotGridOptionsSelection OptionsSelection { get; } = new PivotGridOptionsSelection();

        internal PivotLayout Layout { get { return layout ?? (layout = new PivotLayout(dataSource, Fields)); } }

        public new object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; RefreshData(); }
        }

        /// <summary>Lays the table out again from the DataSource.</summary>
        public void RefreshData()
        {
            layout = null;
            PivotLayout l = Layout;
            RowCount = 0;
            Columns.Clear();
            int lines = 1;
            foreach (IPivotField f in l.RowFields)
                Columns.Add(new DataGridViewTextBoxColumn { HeaderText = f.Caption, Width = ((PivotGridField)f).Width, Frozen = true, SortMode = DataGridViewColumnSortMode.NotSortable, DefaultCellStyle = { BackColor = Color.FromArgb(240, 240, 240) } });
            foreach (PivotGridField f in l.ColumnFields.Cast<PivotGridField>()) lines = Math.Max(lines, f.ColumnValueLineCount);
            int width = l.ColumnFields.Count > 0 ? ((PivotGridField)l.ColumnFields[0]).Width : 100;
            for (int c = 0; c < l.ColumnCount; c++)
                Columns.Add(new DataGridViewTextBoxColumn { HeaderText = l.ColumnHeader(c), Width = width, SortMode = DataGridViewColumnSortMode.NotSortable, DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleRight } });
            ColumnHeadersHeight = Math.Max(22, lines * Font.Height + 8);
            ColumnHeadersVisible = Columns.Count > 0;
            RowCount = l.RowCount;
        }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValueNeeded(e);
            PivotLayout l = Layout;
            int rf = l.RowFields.Count;
            if (e.RowIndex >= l.RowCount) return;
            e.Value = e.ColumnIndex < rf ? PivotLayout.Format(l.RowFields[e.ColumnIndex].ValueFormat, l.RowKeys[e.RowIndex][e.ColumnIndex])
                : PivotLayout.Format(l.DataFieldOf(e.ColumnIndex - rf).CellFormat, l.Value(e.ColumnIndex - rf, e.RowIndex));
        }

        internal bool IsCellSelected(int column, int row)
        {
            int c = column + Layout.RowFields.Count;
            return row < RowCount && c < ColumnCount && base.Rows[row].Cells[c].Selected;
        }
    }
}
