// Stand-in for Microsoft.Office.Interop.Excel.Workbook, Sheets and XlSaveAsAccessMode: a workbook kept
// in a ClosedXML XLWorkbook, saved as a real .xlsx file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1,
        xlShared = 2,
        xlExclusive = 3
    }

    public class Workbook
    {
        private Worksheet active;

        internal Workbook(Application app, XLWorkbook book, string path, string name)
        {
            Application = app;
            Book = book;
            FullName = path;
            Name = name;
            Worksheets = new Sheets(this);
            foreach (var ws in book.Worksheets.OrderBy(x => x.Position))
                Worksheets.Items.Add(new Worksheet(this, ws));
            active = Worksheets.Items.FirstOrDefault(x => x.Sheet.TabActive) ?? Worksheets.Items.FirstOrDefault();
        }

        internal XLWorkbook Book { get; private set; }

        public Application Application { get; private set; }

        public string Name { get; private set; }

        /// <summary>The file the workbook was opened from or last saved to; null while never saved.</summary>
        public string FullName { get; private set; }

        public Sheets Worksheets { get; private set; }

        public object ActiveSheet
        {
            get { return active; }
        }

        internal void Activate(Worksheet sheet)
        {
            active = sheet;
        }

        /// <summary>Writes the workbook back to its file (a never-saved book goes to the current folder).</summary>
        public void Save()
        {
            SaveAs(FullName ?? Path.Combine(Environment.CurrentDirectory, Name + ".xlsx"));
        }

        public void SaveAs(object Filename = null, object FileFormat = null, object Password = null,
            object WriteResPassword = null, object ReadOnlyRecommended = null, object CreateBackup = null,
            XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange, object ConflictResolution = null,
            object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            var path = Path.GetFullPath(Filename as string ?? FullName);
            if (active != null)
                active.Sheet.SetTabActive();
            Book.SaveAs(path);
            FullName = path;
            Name = Path.GetFileName(path);
        }

        /// <summary>Closes the workbook, saving it first only when SaveChanges is true.</summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            if (SaveChanges is bool && (bool)SaveChanges)
                SaveAs(Filename as string ?? FullName);
            Application.Workbooks.Remove(this);
            Book.Dispose();
        }
    }

    public class Sheets : IEnumerable<Worksheet>
    {
        internal readonly List<Worksheet> Items = new List<Worksheet>();
        private readonly Workbook book;

        internal Sheets(Workbook book)
        {
            this.book = book;
        }

        public Application Application
        {
            get { return book.Application; }
        }

        public int Count
        {
            get { return Items.Count; }
        }

        /// <summary>A sheet by its 1-based position or by its name.</summary>
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public object this[object Index]
        {
            get { return get_Item(Index); }
        }

        public object get_Item(object Index)
        {
            var name = Index as string;
            if (name != null)
                return Items.First(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
            return Items[Convert.ToInt32(Index) - 1];
        }

        /// <summary>
        /// Adds a blank sheet before the sheet given as Before, after the one given as After, or else
        /// before the active sheet; the new sheet becomes the active one.
        /// </summary>
        public object Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            var at = Before is Worksheet ? Items.IndexOf((Worksheet)Before)
                : After is Worksheet ? Items.IndexOf((Worksheet)After) + 1
                : Math.Max(0, Items.IndexOf(book.ActiveSheet as Worksheet));
            var n = Items.Count + 1;
            while (Items.Any(x => string.Equals(x.Name, "Sheet" + n, StringComparison.OrdinalIgnoreCase)))
                n++;
            var sheet = new Worksheet(book, book.Book.Worksheets.Add("Sheet" + n, at + 1));
            Items.Insert(at, sheet);
            book.Activate(sheet);
            return sheet;
        }

        public IEnumerator<Worksheet> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
