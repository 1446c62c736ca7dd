// Stand-in for Microsoft.Office.Interop.Excel._Application / Application / ApplicationClass and
// Workbooks (Excel's COM object model): an Excel "instance" that holds the workbooks it opened, read
// and written through NPOI. There is no Excel window: Visible and UserControl only hold their values.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public abstract class _Application
    {
        internal readonly List<Workbook> Books = new List<Workbook>();
        internal int NewBooks;

        public Workbooks Workbooks => new Workbooks((Application)this);
        public Workbook ActiveWorkbook { get; internal set; }
        internal Worksheet ActiveSheet => ActiveWorkbook?.ActiveSheet;
        public Range Cells => ActiveSheet.Cells;
        public Range Selection { get; internal set; }
        public RangeIndexer Range => new RangeIndexer((a, b) => ActiveSheet.get_Range(a, b));
        public string Version => "14.0";
        public bool Visible { get; set; }
        public bool UserControl { get; set; }
        public bool DisplayAlerts { get; set; } = true;
        public bool UseSystemSeparators { get; set; } = true;
        public string DecimalSeparator { get; set; } = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

        public Range get_Range(object Cell1, object Cell2 = null) => ActiveSheet.get_Range(Cell1, Cell2);

        // Excel closes its workbooks unsaved when told to quit with alerts off; with no window to ask
        // in, the same is done here either way.
        public void Quit()
        {
            Books.Clear();
            ActiveWorkbook = null;
            Selection = null;
        }

        internal Workbook Take(IWorkbook book, string path, string name)
        {
            var wb = new Workbook((Application)this, book, path, name);
            Books.Add(wb);
            ActiveWorkbook = wb;
            Clip.Clear();
            return wb;
        }
    }

    public class Application : _Application
    {
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private readonly Application app;

        internal Workbooks(Application app)
        {
            this.app = app;
        }

        public Workbook this[object Index] =>
            Index is string name ? app.Books.Find(b => string.Equals(b.Name, name, StringComparison.OrdinalIgnoreCase)) : app.Books[Convert.ToInt32(Index) - 1];

        // .xls/.xlt files are read with HSSF, .xlsx with XSSF (NPOI picks by the file's content). The
        // file is read whole, so it is not held open.
        public Workbook Open(object Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null,
            object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null, object Editable = null,
            object Notify = null, object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            string path = (string)Filename;
            return app.Take(Load(path), path, Workbook.FileName(path));
        }

        // A workbook made from a template is a new, unsaved book named after the template; with no
        // template it has one empty sheet.
        public Workbook Add(object Template = null)
        {
            int n = ++app.NewBooks;
            if (Template is string path)
            {
                return app.Take(Load(path), null, Path.GetFileNameWithoutExtension(Workbook.FileName(path)) + n);
            }
            var book = new HSSFWorkbook();
            book.CreateSheet("Sheet1");
            return app.Take(book, null, "Book" + n + ".xls");
        }

        private static IWorkbook Load(string path)
        {
            using (var stream = new MemoryStream(File.ReadAllBytes(path)))
            {
                return WorkbookFactory.Create(stream);
            }
        }
    }
}
