// Stand-in for Microsoft.Office.Interop.Excel.Application and Workbooks: an Excel instance that holds
// in-memory workbooks (ClosedXML) instead of driving a running Excel through COM.
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
            DisplayAlerts = true;
        }

        /// <summary>
        /// Only stores the flag; in Excel it shows or hides the application window.
        /// </summary>
        public bool Visible { get; set; }

        public bool DisplayAlerts { get; set; }

        public Workbooks Workbooks { get; private set; }

        /// <summary>The workbook opened or added last and not yet closed.</summary>
        public Workbook ActiveWorkbook
        {
            get { return Workbooks.Active; }
        }

        public Sheets Worksheets
        {
            get { return ActiveWorkbook == null ? null : ActiveWorkbook.Worksheets; }
        }

        public object ActiveSheet
        {
            get { return ActiveWorkbook == null ? null : ActiveWorkbook.ActiveSheet; }
        }

        public Range ActiveCell
        {
            get
            {
                var sheet = ActiveSheet as Worksheet;
                return sheet == null ? null : sheet.ActiveCell;
            }
        }

        /// <summary>Closes every open workbook without saving.</summary>
        public void Quit()
        {
            foreach (var book in Workbooks.ToList())
                book.Close(false);
        }
    }

    public class Workbooks : IEnumerable<Workbook>
    {
        private readonly List<Workbook> books = new List<Workbook>();
        private int created;

        internal Workbooks(Application app)
        {
            Application = app;
        }

        public Application Application { get; private set; }

        public int Count
        {
            get { return books.Count; }
        }

        internal Workbook Active
        {
            get { return books.Count == 0 ? null : books[books.Count - 1]; }
        }

        /// <summary>A new blank workbook with one sheet, which becomes the active workbook.</summary>
        public Workbook Add(object Template = null)
        {
            // Template is ignored here, unlike Excel, so the book is always blank.
            var xl = new XLWorkbook();
            xl.AddWorksheet("Sheet1");
            created++;
            return Track(new Workbook(Application, xl, null, "Book" + created));
        }

        /// <summary>Reads an .xlsx file into a new workbook, which becomes the active workbook.</summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            // Only Filename is read; ReadOnly, Password and the other arguments are ignored,
            // unlike Excel, and ClosedXML opens Open XML files such as .xlsx but not legacy .xls.
            var path = System.IO.Path.GetFullPath(Filename);
            return Track(new Workbook(Application, new XLWorkbook(path), path, System.IO.Path.GetFileName(path)));
        }

        private Workbook Track(Workbook book)
        {
            books.Add(book);
            return book;
        }

        internal void Remove(Workbook book)
        {
            books.Remove(book);
        }

        public IEnumerator<Workbook> GetEnumerator()
        {
            return books.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
