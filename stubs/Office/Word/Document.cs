// Stand-in for Microsoft.Office.Interop.Word Document / DocumentClass, Range, Find and Replacement and
// the Wd* enumerations the program names (Word's COM object model), over NPOI XWPF. A document is an
// XWPFDocument, written as a .docx package whatever name it is saved under (.doc, .dot). A Range is a
// run of the document body's paragraphs and tables; Copy keeps a copy of it for the process, so it can be
// pasted into another document. The enumeration values are Word's own numbers, which the program also
// passes as plain ints (cls_MSWord.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using NPOI.OpenXmlFormats.Wordprocessing;
using NPOI.XWPF.UserModel;

namespace Microsoft.Office.Interop.Word
{
    public enum WdFindWrap
    {
        wdFindContinue = 1
    }

    public enum WdGoToDirection
    {
        wdGoToLast = -1
    }

    public enum WdGoToItem
    {
        wdGoToLine = 3
    }

    public enum WdRecoveryType
    {
        wdFormatOriginalFormatting = 16
    }

    public enum WdReplace
    {
        wdReplaceNone = 0,
        wdReplaceOne = 1,
        wdReplaceAll = 2
    }

    public enum WdSaveOptions
    {
        wdDoNotSaveChanges = 0,
        wdSaveChanges = -1
    }

    public enum WdStatistic
    {
        wdStatisticPages = 2
    }

    public class Document : _Document
    {
        private const int LinesPerPage = 48, CharactersPerLine = 80;
        internal readonly XWPFDocument Doc;
        private readonly Application app;
        private string path;

        internal Document(Application app, XWPFDocument doc, string path, string name)
        {
            this.app = app;
            Doc = doc;
            this.path = path;
            Name = name;
        }

        internal CT_Body Body => Doc.Document.body;

        public string Name { get; private set; }
        public Range Content => new Range(this, 0, Body.Items.Count);

        // Only two places are gone to: the last line (the end of the document) and otherwise its start.
        public Range GoTo(ref object What, ref object Which, ref object Count, ref object Name)
        {
            int at = TextFind.Given(Which) && Convert.ToInt32(Which) == (int)WdGoToDirection.wdGoToLast ? Body.Items.Count : 0;
            return new Range(this, at, at);
        }

        /// <summary>
        /// IncludeFootnotesAndEndnotes is ignored here, while Word takes it into account.
        /// </summary>
        public int ComputeStatistics(WdStatistic Statistic, ref object IncludeFootnotesAndEndnotes) => ComputeStatistics(Statistic);

        // The page count, plainly: 48 lines a page, 80 characters a line, a paragraph at least one line,
        // a table row one line; a page break starts a new page.
        public int ComputeStatistics(WdStatistic Statistic)
        {
            // Statistic is ignored and the page count is always returned, unlike Word, which gives
            // words, lines, characters and so on for the other WdStatistic values.
            int pages = 1, lines = 0;
            foreach (var item in Body.Items)
            {
                if (item is CT_P p)
                {
                    var paragraph = new XWPFParagraph(p, Doc);
                    if (paragraph.IsPageBreak || paragraph.Runs.Any(r => r.GetCTR().GetBrList().Any(b => b.type == ST_BrType.page)))
                    {
                        pages++;
                        lines = 0;
                    }
                    lines += Math.Max(1, (paragraph.Text.Length + CharactersPerLine - 1) / CharactersPerLine);
                }
                else if (item is CT_Tbl table)
                {
                    lines += new XWPFTable(table, Doc).Rows.Count;
                }
                for (; lines > LinesPerPage; lines -= LinesPerPage)
                {
                    pages++;
                }
            }
            return pages;
        }

        // SaveChanges true or wdSaveChanges saves the document first.
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            // OriginalFormat and RouteDocument are ignored, and a SaveChanges left out closes
            // without saving, where Word would prompt.
            if (SaveChanges is bool save ? save : TextFind.Given(SaveChanges) && Convert.ToInt32(SaveChanges) == (int)WdSaveOptions.wdSaveChanges)
            {
                Save();
            }
            app?.Open.Remove(this);
        }

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password, ref object AddToRecentFiles,
            ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts, ref object SaveNativePictureFormat,
            ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding, ref object InsertLineBreaks, ref object AllowSubstitutions,
            ref object LineEnding, ref object AddBiDiMarks)
        {
            // Only FileName is used; FileFormat and the other options are ignored, whereas Word
            // writes the format asked for.
            SaveAs2(FileName);
        }

        public void SaveAs2(object FileName)
        {
            path = (string)FileName;
            Name = path.Substring(Math.Max(path.LastIndexOf('\\'), path.LastIndexOf('/')) + 1);
            Save();
        }

        public void Save()
        {
            // A document never saved throws here, where Word would ask for a file name instead.
            using (var stream = new FileStream(path ?? throw new InvalidOperationException("The document has no file name yet."), FileMode.Create, FileAccess.Write))
            {
                Doc.Write(stream);
            }
        }

        internal byte[] Bytes()
        {
            var stream = new MemoryStream();
            Doc.Write(stream);
            return stream.ToArray();
        }

        internal static XWPFDocument Load(string path)
        {
            using (var stream = new MemoryStream(File.ReadAllBytes(path)))
            {
                return new XWPFDocument(stream);
            }
        }
    }

    public class DocumentClass : Document
    {
        public DocumentClass() : base(null, new XWPFDocument(), null, "Document1")
        {
        }
    }

    public class Range
    {
        private static byte[] copied;
        private static int copiedStart, copiedEnd;
        internal readonly Document Document;
        /// <summary>
        /// Start and End count body items (paragraphs and tables), not characters as in Word.
        /// </summary>
        internal int Start, End;

        internal Range(Document document, int start, int end)
        {
            Document = document;
            Start = start;
            End = end;
        }

        public Find Find => new TextFind(this);

        public void Copy()
        {
            // The copy is the whole document's bytes kept in static fields of this process, not
            // the system clipboard as in Word.
            copied = Document.Bytes();
            copiedStart = Start;
            copiedEnd = End;
        }

        // The copied paragraphs and tables take this range's place, and the range then spans them.
        public void PasteAndFormat(WdRecoveryType Type)
        {
            // Type is ignored, so the copied items keep their own formatting.
            var from = new XWPFDocument(new MemoryStream(copied ?? throw new InvalidOperationException("Nothing was copied to paste."))).Document.body;
            var body = Document.Body;
            body.Items.RemoveRange(Start, End - Start);
            body.ItemsElementName.RemoveRange(Start, End - Start);
            body.Items.InsertRange(Start, from.Items.GetRange(copiedStart, copiedEnd - copiedStart));
            body.ItemsElementName.InsertRange(Start, from.ItemsElementName.GetRange(copiedStart, copiedEnd - copiedStart));
            End = Start + copiedEnd - copiedStart;
        }

        public void InsertParagraphAfter()
        {
            Document.Body.Items.Insert(End, new CT_P());
            Document.Body.ItemsElementName.Insert(End, DocumentBodyItemChoiceType.p);
            End++;
        }

        // The paragraphs of the range, those in its tables' cells included.
        internal IEnumerable<XWPFParagraph> Paragraphs()
        {
            for (int i = Start; i < End; i++)
            {
                var item = Document.Body.Items[i];
                if (item is CT_P p)
                {
                    yield return new XWPFParagraph(p, Document.Doc);
                }
                else if (item is CT_Tbl table)
                {
                    foreach (var cell in new XWPFTable(table, Document.Doc).Rows.SelectMany(r => r.GetTableCells()))
                    {
                        foreach (var paragraph in cell.Paragraphs)
                        {
                            yield return paragraph;
                        }
                    }
                }
            }
        }
    }

    // A null replacement text (a COM string) is the empty text.
    public class Replacement
    {
        private string text = "";

        public string Text { get => text; set => text = value ?? ""; }
    }

    // An interface, as in Word, so that callers may leave out Execute's by-reference arguments.
    [ComImport, Guid("0aeeded2-37ca-4119-b998-4b4d52cdf873")]
    public interface Find
    {
        string Text { get; set; }
        Replacement Replacement { get; }
        bool Found { get; }

        bool Execute([Optional] ref object FindText, [Optional] ref object MatchCase, [Optional] ref object MatchWholeWord,
            [Optional] ref object MatchWildcards, [Optional] ref object MatchSoundsLike, [Optional] ref object MatchAllWordForms,
            [Optional] ref object Forward, [Optional] ref object Wrap, [Optional] ref object Format, [Optional] ref object ReplaceWith,
            [Optional] ref object Replace, [Optional] ref object MatchKashida, [Optional] ref object MatchDiacritics,
            [Optional] ref object MatchAlefHamza, [Optional] ref object MatchControl);
    }

    // Finds (and with Replace, replaces) text inside each paragraph of the range, also where the text
    // runs over several runs; the replacement takes the formatting of the run the match starts in.
    internal class TextFind : Find
    {
        private readonly Range range;

        internal TextFind(Range range)
        {
            this.range = range;
        }

        public string Text { get; set; } = "";
        public Replacement Replacement { get; } = new Replacement();
        public bool Found { get; private set; }

        internal static bool Given(object o) => o != null && !(o is System.Reflection.Missing);

        public bool Execute([Optional] ref object FindText, [Optional] ref object MatchCase, [Optional] ref object MatchWholeWord,
            [Optional] ref object MatchWildcards, [Optional] ref object MatchSoundsLike, [Optional] ref object MatchAllWordForms,
            [Optional] ref object Forward, [Optional] ref object Wrap, [Optional] ref object Format, [Optional] ref object ReplaceWith,
            [Optional] ref object Replace, [Optional] ref object MatchKashida, [Optional] ref object MatchDiacritics,
            [Optional] ref object MatchAlefHamza, [Optional] ref object MatchControl)
        {
            // MatchWildcards, Forward, Wrap, Format and the other options are ignored, and a match
            // does not move the range onto the found text as Word's Range.Find does.
            string what = Given(FindText) ? FindText.ToString() : Text;
            string with = Given(ReplaceWith) ? ReplaceWith.ToString() : Replacement.Text;
            int mode = Given(Replace) ? Convert.ToInt32(Replace) : (int)WdReplace.wdReplaceNone;
            var comparison = Given(MatchCase) && Convert.ToBoolean(MatchCase) ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            bool whole = Given(MatchWholeWord) && Convert.ToBoolean(MatchWholeWord);
            Found = false;
            if (range == null || what.Length == 0)
            {
                return false;
            }
            foreach (var paragraph in range.Paragraphs())
            {
                var texts = paragraph.Runs.SelectMany(r => r.GetCTR().GetTList()).ToList();
                for (int from = 0; ;)
                {
                    string all = string.Concat(texts.Select(t => t.Value));
                    int at = IndexOf(all, what, from, comparison, whole);
                    if (at < 0)
                    {
                        break;
                    }
                    Found = true;
                    if (mode == (int)WdReplace.wdReplaceNone)
                    {
                        return true;
                    }
                    Put(texts, at, at + what.Length, with);
                    if (mode == (int)WdReplace.wdReplaceOne)
                    {
                        return true;
                    }
                    from = at + with.Length;
                }
            }
            return Found;
        }

        private static int IndexOf(string text, string what, int from, StringComparison comparison, bool whole)
        {
            for (int at = text.IndexOf(what, from, comparison); at >= 0; at = text.IndexOf(what, at + 1, comparison))
            {
                int end = at + what.Length;
                if (!whole || ((at == 0 || !char.IsLetterOrDigit(text[at - 1])) && (end == text.Length || !char.IsLetterOrDigit(text[end]))))
                {
                    return at;
                }
            }
            return -1;
        }

        // Characters start..end of the paragraph's texts become with, written into the first text they touch.
        private static void Put(List<CT_Text> texts, int start, int end, string with)
        {
            int position = 0;
            foreach (var text in texts)
            {
                string value = text.Value ?? "";
                int first = position, last = position + value.Length;
                position = last;
                if (last <= start || first >= end)
                {
                    continue;
                }
                text.Value = value.Substring(0, Math.Max(start, first) - first) + with + value.Substring(Math.Min(end, last) - first);
                text.space = "preserve";
                with = "";
            }
        }
    }
}
