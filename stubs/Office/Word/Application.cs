// Stand-in for Microsoft.Office.Interop.Word Application / ApplicationClass, Documents and Selection
// (Word's COM object model), over NPOI XWPF. Word documents, templates included, are kept as .docx
// packages whatever their name says (.dot, .doc): the program's templates are written that way. There is
// no Word window: Visible only holds its value. These files are compiled into the program, because they
// implement the program's own _Application and _Document interfaces
// (003_DalvoTia/src/Microsoft/Office/Interop/Word/Office.cs).
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Word;
using NPOI.XWPF.UserModel;

namespace Microsoft.Office.Interop.Word
{
    public class Application : _Application
    {
        internal readonly List<Document> Open = new List<Document>();

        public string Name => "Microsoft Word";
        public Documents Documents => new Documents(this);
        public bool Visible { get; set; }

        // The selection is in the active (last opened) document; its Find searches the whole document.
        public Selection Selection => new Selection(Open.Count > 0 ? Open[Open.Count - 1] : null);

        // SaveChanges true or wdSaveChanges saves each open document before it is closed.
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            foreach (var document in Open.ToArray())
            {
                document.Close(ref SaveChanges, ref OriginalFormat, ref RouteDocument);
            }
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Documents
    {
        private readonly Application app;

        internal Documents(Application app)
        {
            this.app = app;
        }

        // A new document holds a copy of the template's content, or nothing.
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            var template = Template as string;
            var document = new Document(app, template == null ? new XWPFDocument() : Document.Load(template), null, "Document" + (app.Open.Count + 1));
            app.Open.Add(document);
            return document;
        }

        public Document Open(object FileName, object ConfirmConversions = null, object ReadOnly = null, object AddToRecentFiles = null,
            object PasswordDocument = null, object PasswordTemplate = null, object Revert = null, object WritePasswordDocument = null,
            object WritePasswordTemplate = null, object Format = null, object Encoding = null, object Visible = null,
            object OpenAndRepair = null, object DocumentDirection = null, object NoEncodingDialog = null)
        {
            string path = (string)FileName;
            var document = new Document(app, Document.Load(path), path, path.Substring(Math.Max(path.LastIndexOf('\\'), path.LastIndexOf('/')) + 1));
            app.Open.Add(document);
            return document;
        }
    }

    public class Selection
    {
        private readonly Document document;

        internal Selection(Document document)
        {
            this.document = document;
        }

        public Find Find => new TextFind(document?.Content);
    }
}

// The program's _Document and _Application interfaces (Office.cs) leave out SaveAs2 and Quit, which
// cls_MSWord_2010.cs calls on them; these reach the members of the stand-in's classes. They stand in the
// global namespace because that caller has no using of Microsoft.Office.Interop.Word.
public static class WordInterfaceExtensions
{
    public static void SaveAs2(this _Document document, object FileName, object FileFormat = null, object LockComments = null, object Password = null,
        object AddToRecentFiles = null, object WritePassword = null, object ReadOnlyRecommended = null, object EmbedTrueTypeFonts = null,
        object SaveNativePictureFormat = null, object SaveFormsData = null, object SaveAsAOCELetter = null, object Encoding = null,
        object InsertLineBreaks = null, object AllowSubstitutions = null, object LineEnding = null, object AddBiDiMarks = null, object CompatibilityMode = null)
    {
        ((Microsoft.Office.Interop.Word.Document)document).SaveAs2(FileName);
    }

    public static void Quit(this _Application application, ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
    {
        ((Microsoft.Office.Interop.Word.Application)application).Quit(ref SaveChanges, ref OriginalFormat, ref RouteDocument);
    }
}
