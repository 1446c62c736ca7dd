// Stand-in for Microsoft.Office.Interop.Excel._Workbook / Workbook, Sheets, _Worksheet / Worksheet
// (Excel's COM object model): a workbook is an NPOI IWorkbook, a worksheet one of its ISheets. Sheets are
// numbered from 1 as in Excel.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public abstract class _Workbook
    {
        internal readonly IWorkbook Book;
        internal string FullName;
        private readonly Dictionary<ISheet, Worksheet> sheets = new Dictionary<ISheet, Worksheet>();

        internal _Workbook(Application app, IWorkbook book, string path, string name)
        {
            Application = app;
            Book = book;
            FullName = path;
            Name = name;
        }

        internal Application Application { get; }
        public string Name { get; private set; }
        public Sheets Sheets => new Sheets((Workbook)this);
        public Sheets Worksheets => Sheets;
        public Worksheet ActiveSheet => Book.NumberOfSheets == 0 ? null : Sheet(Book.GetSheetAt(Book.ActiveSheetIndex));

        internal Worksheet Sheet(ISheet sheet)
        {
            if (!sheets.TryGetValue(sheet, out var ws))
            {
                sheets[sheet] = ws = new Worksheet((Workbook)this, sheet);
            }
            return ws;
        }

        // The book is written in its own format (HSSF for .xls/.xlt, XSSF for .xlsx) whatever FileFormat says.
        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange,
            object ConflictResolution = null, object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            FullName = (string)Filename;
            Name = FileName(FullName);
            Save();
        }

        // A book never saved goes, as in Excel, under its own name into the current folder.
        public void Save()
        {
            Clip.Clear();
            using (var stream = new FileStream(FullName ?? Name, FileMode.Create, FileAccess.Write))
            {
                Book.Write(stream);
            }
        }

        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            if (SaveChanges is bool save && save)
            {
                if (Filename is string name)
                {
                    SaveAs(name);
                }
                else
                {
                    Save();
                }
            }
            var books = Application.Books;
            books.Remove((Workbook)this);
            if (Application.ActiveWorkbook == this)
            {
                Application.ActiveWorkbook = books.Count > 0 ? books[books.Count - 1] : null;
            }
        }

        internal static string FileName(string path) => path.Substring(Math.Max(path.LastIndexOf('\\'), path.LastIndexOf('/')) + 1);
    }

    public class Workbook : _Workbook
    {
        internal Workbook(Application app, IWorkbook book, string path, string name) : base(app, book, path, name)
        {
        }
    }

    public class Sheets
    {
        private readonly Workbook book;

        internal Sheets(Workbook book)
        {
            this.book = book;
        }

        public int Count => book.Book.NumberOfSheets;

        // Named so that the program's get_Item(...) calls find the method below.
        [System.Runtime.CompilerServices.IndexerName("Sheet")]
        public Worksheet this[object Index] => get_Item(Index);

        public Worksheet get_Item(object Index)
        {
            var sheet = Index is string name ? book.Book.GetSheet(name) : book.Book.GetSheetAt(Convert.ToInt32(Index) - 1);
            return book.Sheet(sheet);
        }
    }

    public abstract class _Worksheet
    {
        internal readonly ISheet Sheet;

        internal _Worksheet(Workbook book, ISheet sheet)
        {
            Parent = book;
            Sheet = sheet;
        }

        internal Workbook Parent { get; }
        public Application Application => Parent.Application;
        internal int Index => Parent.Book.GetSheetIndex(Sheet) + 1;

        public string Name
        {
            get => Sheet.SheetName;
            set => Parent.Book.SetSheetName(Index - 1, value);
        }

        public Range Cells => new Range((Worksheet)this, 1, 1, Excel.Range.MaxRows, Excel.Range.MaxColumns, RangeKind.Cells);
        public Range Rows => new Range((Worksheet)this, 1, 1, Excel.Range.MaxRows, Excel.Range.MaxColumns, RangeKind.Rows);
        public RangeIndexer Range => new RangeIndexer(get_Range);

        // Cell1 is an address ("A1", "B2:D5", "3:7", "A:C") or a Range; with Cell2 the result spans both.
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            var a = Cell1 as Range ?? Excel.Range.Parse((Worksheet)this, (string)Cell1);
            if (!(Cell2 is Range) && !(Cell2 is string))
            {
                return a;
            }
            var b = Cell2 as Range ?? Excel.Range.Parse((Worksheet)this, (string)Cell2);
            return new Range((Worksheet)this, Math.Min(a.R1, b.R1), Math.Min(a.C1, b.C1), Math.Max(a.R2, b.R2), Math.Max(a.C2, b.C2), a.Kind);
        }

        public void Select(object Replace = null)
        {
            int i = Index - 1;
            Parent.Book.SetActiveSheet(i);
            Parent.Book.SetSelectedTab(i);
            Application.ActiveWorkbook = Parent;
        }

        // The copy goes before Before or after After (at the end with neither) and is named "Name (2)".
        public void Copy(object Before = null, object After = null)
        {
            var book = Parent.Book;
            var copy = book.CloneSheet(Index - 1);
            int at = Before is Worksheet b ? b.Index - 1 : After is Worksheet a ? a.Index : book.NumberOfSheets - 1;
            book.SetSheetOrder(copy.SheetName, at);
        }

        public void Delete()
        {
            Parent.Book.RemoveSheetAt(Index - 1);
        }

        // Pastes what was copied or cut onto Destination, or onto the selection when there is none.
        public void Paste(object Destination = null, object Link = null)
        {
            (Destination as Range ?? Application.Selection).PasteSpecial();
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(Workbook book, ISheet sheet) : base(book, sheet)
        {
        }
    }
}
