// Stand-in for Microsoft.Office.Interop.Excel.Range (Excel's COM object model): a block of cells of one
// worksheet, 1-based as in Excel, read and written through NPOI. Entire rows and columns (Rows[...],
// EntireRow, EntireColumn) count their rows or columns, as in Excel. What Copy or Cut puts on the
// clipboard is held in Clip for the process, so it can be pasted into another workbook or instance.
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    internal enum RangeKind
    {
        Cells,
        Rows,
        Columns
    }

    // Excel's parameterized Range property: x.Range[Cell1] or x.Range[Cell1, Cell2].
    public class RangeIndexer
    {
        private readonly Func<object, object, Range> get;

        internal RangeIndexer(Func<object, object, Range> get)
        {
            this.get = get;
        }

        public Range this[object Cell1, object Cell2 = null] => get(Cell1, Cell2);
    }

    // The sheet and corners of a range. It also gives Range its member Range[...], which a class cannot
    // declare under its own name.
    public abstract class RangeArea
    {
        internal readonly Worksheet Ws;
        internal readonly int R1, C1, R2, C2;
        internal readonly RangeKind Kind;

        internal RangeArea(Worksheet ws, int r1, int c1, int r2, int c2, RangeKind kind)
        {
            Ws = ws;
            R1 = r1;
            C1 = c1;
            R2 = r2;
            C2 = c2;
            Kind = kind;
        }

        // An address is taken relative to this range's first cell; Range arguments stand as they are.
        public RangeIndexer Range => new RangeIndexer((a, b) =>
        {
            var r = Ws.get_Range(a, b);
            return a is string ? new Range(Ws, r.R1 + R1 - 1, r.C1 + C1 - 1, r.R2 + R1 - 1, r.C2 + C1 - 1, r.Kind) : r;
        });
    }

    internal static class Clip
    {
        internal static Range Source;
        internal static bool Cut;
        private static readonly Dictionary<Tuple<IWorkbook, ICellStyle>, ICellStyle> styles = new Dictionary<Tuple<IWorkbook, ICellStyle>, ICellStyle>();

        internal static void Clear()
        {
            Source = null;
        }

        // A style of another workbook is cloned into this one once and then reused.
        internal static ICellStyle Style(ICellStyle style, IWorkbook from, IWorkbook to)
        {
            if (from == to)
            {
                return style;
            }
            var key = Tuple.Create(to, style);
            if (!styles.TryGetValue(key, out var copy))
            {
                copy = to.CreateCellStyle();
                copy.CloneStyleFrom(style);
                styles[key] = copy;
            }
            return copy;
        }
    }

    public class Range : RangeArea
    {
        /// <summary>
        /// Whole rows and columns end at the .xls limits, even for a workbook read from .xlsx,
        /// whose sheets Excel sizes at 1,048,576 rows by 16,384 columns.
        /// </summary>
        internal const int MaxRows = 65536, MaxColumns = 256;

        internal Range(Worksheet ws, int r1, int c1, int r2, int c2, RangeKind kind) : base(ws, r1, c1, r2, c2, kind)
        {
        }

        internal ISheet S => Ws.Sheet;
        internal IWorkbook Book => Ws.Parent.Book;

        internal Application Application => Ws.Application;
        public int Row => R1;
        public int Column => C1;
        public int Count => Kind == RangeKind.Rows ? R2 - R1 + 1 : Kind == RangeKind.Columns ? C2 - C1 + 1 : (R2 - R1 + 1) * (C2 - C1 + 1);
        public Range EntireRow => new Range(Ws, R1, 1, R2, MaxColumns, RangeKind.Rows);
        public Range EntireColumn => new Range(Ws, 1, C1, MaxRows, C2, RangeKind.Columns);
        public Font Font => new Font(this);
        public Interior Interior => new Interior(this);

        // [row, column] is a cell counted from this range's first cell; a single number counts rows of
        // Rows, columns of Columns, and otherwise cells left to right, then down; a text is an address.
        public Range this[object RowIndex, object ColumnIndex = null]
        {
            get
            {
                if (RowIndex is string address)
                {
                    return Range[address];
                }
                int i = Convert.ToInt32(RowIndex) - 1;
                if (Given(ColumnIndex))
                {
                    return Cell(R1 + i, C1 + Convert.ToInt32(ColumnIndex) - 1);
                }
                if (Kind == RangeKind.Rows)
                {
                    return new Range(Ws, R1 + i, 1, R1 + i, MaxColumns, RangeKind.Rows);
                }
                if (Kind == RangeKind.Columns)
                {
                    return new Range(Ws, 1, C1 + i, MaxRows, C1 + i, RangeKind.Columns);
                }
                int width = C2 - C1 + 1;
                return Cell(R1 + i / width, C1 + i % width);
            }
        }

        // One cell gives its value (dates as DateTime; Value2 gives them as numbers); more cells give
        // a 1-based object[,] as Excel does. Setting takes one value for every cell or a 2-D array.
        public dynamic Value
        {
            get => Read(false);
            set => Write(value);
        }

        public dynamic Value2
        {
            get => Read(true);
            set => Write(value);
        }

        public dynamic get_Value(object RangeValueDataType = null) => Read(false);

        // Excel's Resize is a parameterized property; the program calls it both as Resize[...] and as
        // Resize(...), so it is handed out as an object that takes either.
        public dynamic Resize => new Resizer(this);

        public Range get_Resize(object RowSize = null, object ColumnSize = null) =>
            new Range(Ws, R1, C1, Given(RowSize) ? R1 + Convert.ToInt32(RowSize) - 1 : R2, Given(ColumnSize) ? C1 + Convert.ToInt32(ColumnSize) - 1 : C2, Kind);

        // The block of filled cells around the first cell, bounded by empty rows and columns.
        public Range CurrentRegion
        {
            get
            {
                int r1 = R1, c1 = C1, r2 = R1, c2 = C1;
                bool grew = true;
                while (grew)
                {
                    grew = false;
                    if (r1 > 1 && Filled(r1 - 1, r1 - 1, c1 - 1, c2 + 1)) { r1--; grew = true; }
                    if (Filled(r2 + 1, r2 + 1, c1 - 1, c2 + 1)) { r2++; grew = true; }
                    if (c1 > 1 && Filled(r1 - 1, r2 + 1, c1 - 1, c1 - 1)) { c1--; grew = true; }
                    if (Filled(r1 - 1, r2 + 1, c2 + 1, c2 + 1)) { c2++; grew = true; }
                }
                return new Range(Ws, r1, c1, r2, c2, RangeKind.Cells);
            }
        }

        // Only the last cell is asked for: the corner of the rows and columns that hold cells.
        public Range SpecialCells(XlCellType Type, object Value = null)
        {
            Used(S, out int rows, out int columns);
            return Cell(Math.Max(rows, 1), Math.Max(columns, 1));
        }

        // Searches the cell texts (formulas with LookIn xlFormulas) for What, where * and ? are wildcards
        // and ~ quotes them, starting after After and going round; null when nothing matches.
        public Range Find(object What, object After = null, object LookIn = null, object LookAt = null, object SearchOrder = null,
            XlSearchDirection SearchDirection = XlSearchDirection.xlNext, object MatchCase = null, object MatchByte = null, object SearchFormat = null)
        {
            Box(out int r2, out int c2);
            int h = r2 - R1 + 1, w = c2 - C1 + 1, n = h * w;
            bool byColumns = Given(SearchOrder) && Convert.ToInt32(SearchOrder) == 2;
            bool formulas = !Given(LookIn) || Convert.ToInt32(LookIn) != (int)XlFindLookIn.xlValues;
            var pattern = Pattern(What.ToString(), Given(LookAt) && Convert.ToInt32(LookAt) == 1, MatchCase is bool m && m);
            int start = 0;
            if (After is Range a)
            {
                start = byColumns ? (a.C1 - C1) * h + a.R1 - R1 : (a.R1 - R1) * w + a.C1 - C1;
            }
            int step = SearchDirection == XlSearchDirection.xlPrevious ? -1 : 1;
            for (int k = 1; k <= n; k++)
            {
                int p = ((start + step * k) % n + n) % n;
                int r = byColumns ? R1 + p % h : R1 + p / w, c = byColumns ? C1 + p / h : C1 + p % w;
                string text = Text(GetCell(r, c, false), formulas);
                if (text != null && pattern.IsMatch(text))
                {
                    return Cell(r, c);
                }
            }
            return null;
        }

        public void Select()
        {
            Ws.Select();
            Application.Selection = this;
        }

        public void Copy(object Destination = null)
        {
            Clip.Source = this;
            Clip.Cut = false;
            if (Destination is Range to)
            {
                to.PasteSpecial();
            }
        }

        public void Cut(object Destination = null)
        {
            Copy(Destination);
            Clip.Cut = Clip.Source != null;
        }

        // Pastes the copied cells at this range's first cell (repeated down when this range is a whole
        // multiple of them): xlPasteAll values and formats, xlPasteFormats the formats only,
        // xlPasteFormulasAndNumberFormats values and number formats, keeping the other formatting here.
        public void PasteSpecial(XlPasteType Paste = XlPasteType.xlPasteAll, XlPasteSpecialOperation Operation = XlPasteSpecialOperation.xlPasteSpecialOperationNone,
            object SkipBlanks = null, object Transpose = null)
        {
            // Operation, SkipBlanks and Transpose are not read in this stub, though Excel applies
            // them; Excel also repeats the copied block across when this range is a whole multiple
            // of its width, which is not done here.
            var from = Clip.Source ?? throw new InvalidOperationException("Nothing was copied to paste.");
            from.Box(out int r2, out _);
            int h = r2 - from.R1 + 1, rows = R2 - R1 + 1;
            int times = R2 < MaxRows && rows > h && rows % h == 0 ? rows / h : 1;
            CopyFrom(from, R1, C1, times, Paste != XlPasteType.xlPasteFormats, Paste == XlPasteType.xlPasteAll || Paste == XlPasteType.xlPasteFormats,
                Paste == XlPasteType.xlPasteFormulasAndNumberFormats);
            if (Clip.Cut)
            {
                foreach (var cell in from.Each(false))
                {
                    cell.Row.RemoveCell(cell);
                }
                Clip.Clear();
            }
        }

        // Inserts as many whole rows as this range has, moving the rows below down. The new rows take
        // the copied rows when something was copied (Excel's "insert copied cells"), else the formats of
        // the row above.
        public void Insert(object Shift = null, object CopyOrigin = null)
        {
            // Shift and CopyOrigin are not read: a block of cells inserts whole rows here, where
            // Excel moves only that block's cells down or right.
            int n = R2 - R1 + 1;
            if (R1 - 1 <= S.LastRowNum)
            {
                S.ShiftRows(R1 - 1, S.LastRowNum, n, true, false);
            }
            var from = Clip.Source;
            if (from != null && !Clip.Cut)
            {
                if (from.S == S && from.R1 >= R1)
                {
                    from = new Range(from.Ws, from.R1 + n, from.C1, Math.Min(from.R2 + n, MaxRows), from.C2, from.Kind);
                }
                from.Box(out int r2, out _);
                CopyFrom(from, R1, 1, Math.Max(n / (r2 - from.R1 + 1), 1), true, true, false);
                Clip.Clear();
            }
            else if (R1 > 1)
            {
                CopyFrom(new Range(Ws, R1 - 1, 1, R1 - 1, MaxColumns, RangeKind.Rows), R1, 1, n, false, true, false);
            }
        }

        // Deletes the whole columns of a column range, else the whole rows, moving the rest up or left.
        public void Delete(object Shift = null)
        {
            if (Kind == RangeKind.Columns)
            {
                DeleteColumns();
                return;
            }
            // Shift is not read, and a block of cells removes its whole rows in this stub; Excel
            // moves only the cells of the block up or left.
            int n = R2 - R1 + 1;
            for (int i = S.NumMergedRegions - 1; i >= 0; i--)
            {
                var m = S.GetMergedRegion(i);
                if (m.FirstRow <= R2 - 1 && m.LastRow >= R1 - 1)
                {
                    S.RemoveMergedRegion(i);
                }
            }
            for (int r = R1 - 1; r <= Math.Min(R2 - 1, S.LastRowNum); r++)
            {
                var row = S.GetRow(r);
                if (row != null)
                {
                    S.RemoveRow(row);
                }
            }
            if (R2 <= S.LastRowNum)
            {
                S.ShiftRows(R2, S.LastRowNum, -n, true, false);
            }
        }

        // Rows are given back their standard height, which Excel fits to the content when it opens them.
        public void AutoFit()
        {
            Box(out int r2, out _);
            for (int r = R1 - 1; r < r2; r++)
            {
                var row = S.GetRow(r);
                if (row != null)
                {
                    row.Height = -1;
                }
            }
        }

        internal static bool Given(object o) => o != null && !(o is Missing);

        internal Range Cell(int r, int c) => new Range(Ws, r, c, r, c, RangeKind.Cells);

        internal ICell GetCell(int r, int c, bool create)
        {
            var row = S.GetRow(r - 1) ?? (create ? S.CreateRow(r - 1) : null);
            return row?.GetCell(c - 1) ?? (create ? row.CreateCell(c - 1) : null);
        }

        // The cells of this range; whole rows and columns stop at the last used row and column.
        internal IEnumerable<ICell> Each(bool create)
        {
            Box(out int r2, out int c2);
            for (int r = R1; r <= r2; r++)
            {
                for (int c = C1; c <= c2; c++)
                {
                    var cell = GetCell(r, c, create);
                    if (cell != null)
                    {
                        yield return cell;
                    }
                }
            }
        }

        internal void Box(out int r2, out int c2)
        {
            Used(S, out int rows, out int columns);
            r2 = R2 == MaxRows ? Math.Max(Math.Min(rows, R2), R1) : R2;
            c2 = C2 == MaxColumns ? Math.Max(Math.Min(columns, C2), C1) : C2;
        }

        internal static void Used(ISheet sheet, out int rows, out int columns)
        {
            rows = 0;
            columns = 0;
            for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
            {
                var row = sheet.GetRow(r);
                if (row != null && row.LastCellNum > 0)
                {
                    rows = r + 1;
                    columns = Math.Max(columns, row.LastCellNum);
                }
            }
        }

        // An address: "A1", "$B$2:D5", "3:7" (rows), "A:C" (columns).
        internal static Range Parse(Worksheet ws, string address)
        {
            var parts = address.Replace("$", "").ToUpperInvariant().Split(':');
            Corner(parts[0], out int r1, out int c1);
            Corner(parts[parts.Length - 1], out int r2, out int c2);
            if (c1 == 0)
            {
                return new Range(ws, r1, 1, r2, MaxColumns, RangeKind.Rows);
            }
            if (r1 == 0)
            {
                return new Range(ws, 1, c1, MaxRows, c2, RangeKind.Columns);
            }
            return new Range(ws, r1, c1, r2, c2, RangeKind.Cells);
        }

        private static void Corner(string part, out int row, out int column)
        {
            column = 0;
            int i = 0;
            for (; i < part.Length && char.IsLetter(part[i]); i++)
            {
                column = column * 26 + part[i] - 'A' + 1;
            }
            row = i < part.Length ? int.Parse(part.Substring(i), CultureInfo.InvariantCulture) : 0;
        }

        private bool Filled(int r1, int r2, int c1, int c2)
        {
            for (int r = Math.Max(r1, 1); r <= r2; r++)
            {
                for (int c = Math.Max(c1, 1); c <= c2; c++)
                {
                    var cell = GetCell(r, c, false);
                    if (cell != null && cell.CellType != CellType.Blank && !(cell.CellType == CellType.String && cell.StringCellValue.Length == 0))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private object Read(bool raw)
        {
            if (R1 == R2 && C1 == C2)
            {
                return ValueOf(GetCell(R1, C1, false), raw);
            }
            Box(out int r2, out int c2);
            var values = (object[,])Array.CreateInstance(typeof(object), new[] { r2 - R1 + 1, c2 - C1 + 1 }, new[] { 1, 1 });
            for (int r = R1; r <= r2; r++)
            {
                for (int c = C1; c <= c2; c++)
                {
                    values[r - R1 + 1, c - C1 + 1] = ValueOf(GetCell(r, c, false), raw);
                }
            }
            return values;
        }

        private static object ValueOf(ICell cell, bool raw)
        {
            if (cell == null)
            {
                return null;
            }
            switch (cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType)
            {
                case CellType.Numeric:
                    // A cell with a currency format also comes back as double here, where Excel's
                    // Value (but not Value2) gives it as decimal.
                    return !raw && DateUtil.IsCellDateFormatted(cell) ? (object)cell.DateCellValue : cell.NumericCellValue;
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                case CellType.Error:
                    // An error comes back as the file's own error code, for example 7 for #DIV/0!,
                    // where Excel through COM returns a large negative Int32 for it, -2146826281
                    // for #DIV/0!.
                    return (int)cell.ErrorCellValue;
                default:
                    return null;
            }
        }

        private void Write(object value)
        {
            Clip.Clear();
            if (value is Array array && array.Rank == 2)
            {
                // An array smaller than the range leaves the remaining cells as they were in this
                // stub; Excel fills them with #N/A. Extra array rows or columns are dropped, as in
                // Excel.
                int h = Math.Min(array.GetLength(0), R2 - R1 + 1), w = Math.Min(array.GetLength(1), C2 - C1 + 1);
                for (int i = 0; i < h; i++)
                {
                    for (int j = 0; j < w; j++)
                    {
                        Put(GetCell(R1 + i, C1 + j, true), array.GetValue(array.GetLowerBound(0) + i, array.GetLowerBound(1) + j));
                    }
                }
                return;
            }
            foreach (var cell in Each(true))
            {
                Put(cell, value);
            }
        }

        // As when Excel is given a value: an empty text empties the cell, numbers are stored as numbers
        // and a date gets a date format unless it has one.
        private static void Put(ICell cell, object value)
        {
            if (cell.CellType == CellType.Formula || value == null || value is DBNull || value as string == "")
            {
                cell.SetBlank();
            }
            if (value is string text && text.Length > 0)
            {
                // A text is always stored as text here; Excel reads it as typed input, so "12"
                // becomes a number and "=A1" a formula.
                cell.SetCellValue(text);
            }
            else if (value is bool flag)
            {
                cell.SetCellValue(flag);
            }
            else if (value is DateTime date)
            {
                cell.SetCellValue(date);
                if (!DateUtil.IsCellDateFormatted(cell))
                {
                    CellUtil.SetCellStyleProperty(cell, CellUtil.DATA_FORMAT, (short)14);
                }
            }
            else if (value != null && !(value is DBNull) && !(value is string))
            {
                var code = Type.GetTypeCode(value.GetType());
                if (code >= TypeCode.SByte && code <= TypeCode.Decimal)
                {
                    cell.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                }
                else
                {
                    cell.SetCellValue(value.ToString());
                }
            }
        }

        private static string Text(ICell cell, bool formulas)
        {
            if (cell == null)
            {
                return null;
            }
            if (formulas && cell.CellType == CellType.Formula)
            {
                return "=" + cell.CellFormula;
            }
            var value = ValueOf(cell, true);
            // A number is matched as its plain value in the current culture (a date as its serial
            // number), where Excel's search of values looks at the text as the cell shows it under
            // its number format.
            return value is double d ? d.ToString(CultureInfo.CurrentCulture) : value?.ToString();
        }

        private static Regex Pattern(string what, bool whole, bool matchCase)
        {
            var text = new StringBuilder();
            for (int i = 0; i < what.Length; i++)
            {
                char ch = what[i];
                if (ch == '~' && i + 1 < what.Length)
                {
                    text.Append(Regex.Escape(what[++i].ToString()));
                }
                else
                {
                    text.Append(ch == '*' ? ".*" : ch == '?' ? "." : Regex.Escape(ch.ToString()));
                }
            }
            var options = RegexOptions.Singleline | RegexOptions.CultureInvariant | (matchCase ? RegexOptions.None : RegexOptions.IgnoreCase);
            return new Regex(whole ? "^" + text + "\\z" : text.ToString(), options);
        }

        // Copies the cells of from onto this sheet at (r, c), times over, one block under the other.
        // Whole rows also bring their heights and the merged cells inside them.
        private void CopyFrom(Range from, int r, int c, int times, bool values, bool styles, bool formats)
        {
            from.Box(out int r2, out int c2);
            int h = r2 - from.R1 + 1;
            bool rows = styles && from.Kind == RangeKind.Rows;
            var merged = new List<CellRangeAddress>();
            for (int i = 0; rows && i < from.S.NumMergedRegions; i++)
            {
                var m = from.S.GetMergedRegion(i);
                if (m.FirstRow >= from.R1 - 1 && m.LastRow <= r2 - 1)
                {
                    merged.Add(m);
                }
            }
            for (int t = 0; t < times; t++)
            {
                int top = r - 1 + t * h;
                for (int i = 0; i < h; i++)
                {
                    var source = from.S.GetRow(from.R1 - 1 + i);
                    var row = S.GetRow(top + i) ?? S.CreateRow(top + i);
                    if (rows && source != null)
                    {
                        row.Height = source.Height;
                    }
                    for (int j = 0; j <= c2 - from.C1; j++)
                    {
                        CopyCell(source?.GetCell(from.C1 - 1 + j), row, c - 1 + j, from.Book, values, styles, formats);
                    }
                }
                foreach (var m in merged)
                {
                    S.AddMergedRegion(new CellRangeAddress(m.FirstRow - from.R1 + 1 + top, m.LastRow - from.R1 + 1 + top, m.FirstColumn, m.LastColumn));
                }
            }
        }

        private void CopyCell(ICell from, IRow row, int c, IWorkbook fromBook, bool values, bool styles, bool formats)
        {
            var cell = row.GetCell(c);
            if (from == null)
            {
                if (cell != null && values)
                {
                    cell.SetBlank();
                }
                if (cell != null && styles)
                {
                    cell.CellStyle = null;
                }
                return;
            }
            cell = cell ?? row.CreateCell(c);
            if (values)
            {
                switch (from.CellType)
                {
                    case CellType.Formula:
                        // The formula text is copied unchanged, so relative references still point
                        // where they did; Excel shifts them by the distance the cell was pasted.
                        cell.SetCellFormula(from.CellFormula);
                        break;
                    case CellType.Numeric:
                        cell.SetCellValue(from.NumericCellValue);
                        break;
                    case CellType.String:
                        if (fromBook == Book)
                        {
                            cell.SetCellValue(from.RichStringCellValue);
                        }
                        else
                        {
                            cell.SetCellValue(from.StringCellValue);
                        }
                        break;
                    case CellType.Boolean:
                        cell.SetCellValue(from.BooleanCellValue);
                        break;
                    case CellType.Error:
                        cell.SetCellErrorValue(from.ErrorCellValue);
                        break;
                    default:
                        cell.SetBlank();
                        break;
                }
            }
            if (styles)
            {
                cell.CellStyle = Clip.Style(from.CellStyle, fromBook, Book);
            }
            else if (formats)
            {
                short format = Book.CreateDataFormat().GetFormat(from.CellStyle.GetDataFormatString());
                if (cell.CellStyle.DataFormat != format)
                {
                    CellUtil.SetCellStyleProperty(cell, CellUtil.DATA_FORMAT, format);
                }
            }
        }

        private void DeleteColumns()
        {
            int n = C2 - C1 + 1;
            Used(S, out int rows, out int columns);
            for (int r = 0; r < rows; r++)
            {
                var row = S.GetRow(r);
                for (int c = C1 - 1; row != null && c < row.LastCellNum; c++)
                {
                    var from = row.GetCell(c + n);
                    var cell = row.GetCell(c);
                    if (cell != null)
                    {
                        row.RemoveCell(cell);
                    }
                    if (from != null)
                    {
                        CopyCell(from, row, c, Book, true, true, false);
                    }
                }
            }
            for (int c = C1 - 1; c < columns; c++)
            {
                S.SetColumnWidth(c, S.GetColumnWidth(c + n));
            }
            for (int i = S.NumMergedRegions - 1; i >= 0; i--)
            {
                var m = S.GetMergedRegion(i);
                if (m.LastColumn >= C1 - 1)
                {
                    S.RemoveMergedRegion(i);
                    if (m.FirstColumn > C2 - 1)
                    {
                        S.AddMergedRegion(new CellRangeAddress(m.FirstRow, m.LastRow, m.FirstColumn - n, m.LastColumn - n));
                    }
                }
            }
        }

        private class Resizer : DynamicObject
        {
            private readonly Range range;

            internal Resizer(Range range)
            {
                this.range = range;
            }

            public override bool TryInvoke(InvokeBinder binder, object[] args, out object result)
            {
                result = range.get_Resize(args.Length > 0 ? args[0] : null, args.Length > 1 ? args[1] : null);
                return true;
            }

            public override bool TryGetIndex(GetIndexBinder binder, object[] indexes, out object result) => TryInvoke(null, indexes, out result);
        }
    }
}
