/*
 * Drives Microsoft Word through late-bound COM automation, calling Word's object model by
 * reflection on the application and document objects. The constructor starts a Word instance, Open
 * loads a file into wordDoc, and the document methods act on that loaded file. Find/replace rules
 * are queued with AddParameter and later applied together by FindAndReplaceAll. ExportToWord
 * chains open, replace, optional save, show and close into one call. Failures surface as false or
 * null return values rather than exceptions, and the constructor's outcome is read once through
 * IsSucces.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DalvoTia
{
    public class cls_MSWord
    {
        object wordApp;
        object wordDoc;
        /// <summary>
        /// Missing.Value is passed for each Execute argument the caller left unset, so Word applies
        /// its own default for that position.
        /// </summary>
        object miss;
        /// <summary>
        /// Set by the constructor to record whether Word could be started.
        /// </summary>
        bool IsSuccesLast;
        /// <summary>
        /// When true, the finalizer closes a still-open document.
        /// </summary>
        bool FAutoClose;
        /// <summary>
        /// Queued find/replace rules, applied by FindAndReplaceAll in the order they were added.
        /// </summary>
        List<structParameter> ListParameters;
        public bool IsSucces
        {
            // Read-and-clear: the first read after construction returns the start-up result, and
            // every later read returns false.
            get { var ret = IsSuccesLast; IsSuccesLast = false; return ret; }
        }

        public cls_MSWord(bool AutoClose = false)
        {
            FAutoClose = AutoClose;
            ListParameters = new List<structParameter>();
            miss = Missing.Value;
            try
            {
                // GetTypeFromProgID returns null when the ProgID is not registered, and
                // CreateInstance then throws; the catch turns either failure into IsSuccesLast =
                // false.
                Type word = Type.GetTypeFromProgID("Word.Application");
                wordApp = Activator.CreateInstance(word);
                IsSuccesLast = true;
            }
            catch
            {
                IsSuccesLast = false;
            }
        }
        /// <summary>
        /// Runs on the garbage collector's thread at an unpredictable time, and only closes the
        /// document; it does not quit Word.
        /// </summary>
        ~cls_MSWord()
        {
            if (FAutoClose && wordDoc != null)
            {
                CloseDoc();
            }
        }
        
        /// <summary>
        /// Returns the running Word application object, or null if the template could not be
        /// opened or could not be saved under file_save. On either failure Word is quit before returning.
        /// </summary>
        public object ExportToWord(string file_open, string file_save="", bool fl_visible = true, bool fl_close = false)
        {
            // If Open fails, wordDoc is still null, so Close only quits Word before null is
            // returned.
            if(Open(file_open) == false)
            {
                Close();
                return null;
            }
            FindAndReplaceAll();
            // With the default empty name no save happens, and the document keeps its original
            // path.
            if(file_save != string.Empty)
            {
                if(SaveAs(file_save) == false)
                {
                    Close();
                    return null;
                }
            }
            if(fl_visible) 
            {
                ShowWord(true);
            }
            // Closing here quits Word, but the same application reference is still returned to the
            // caller.
            if(fl_close)
            {
                Close();
            }
            return wordApp;
        }

        public void FindAndReplaceAll()
        {
            // With no queued rules, or before Open has loaded a document, nothing is replaced.
            if (ListParameters.Count <= 0) { return; }
            if (wordDoc == null) { return; }

            //1. Получаем Content
            object content = wordDoc.GetType().InvokeMember("Content", BindingFlags.GetProperty, null, wordDoc, null);
            //2. У него получаем поле "Find"
            object objFind = content.GetType().InvokeMember("Find", BindingFlags.GetProperty, null, content, null);
            //Выполнять замену в объекте Find
            for(int i = 0; i < ListParameters.Count; i++)
            {
                // Arguments follow Word's Find.Execute order: FindText, MatchCase, MatchWholeWord,
                // MatchWildcards, MatchSoundsLike, MatchAllWordForms, Forward, Wrap, Format,
                // ReplaceWith, Replace, then the Kashida, Diacritics, AlefHamza and Control
                // options. One Find object from the whole Content is reused, and each call passes
                // its own full option set.
                objFind.GetType().InvokeMember("Execute", BindingFlags.InvokeMethod, null, objFind, new Object[] { 
                    ListParameters[i].arg1,ListParameters[i].arg2,ListParameters[i].arg3,ListParameters[i].arg4,ListParameters[i].arg5,
                    ListParameters[i].arg6,ListParameters[i].arg7,ListParameters[i].arg8,ListParameters[i].arg9,ListParameters[i].arg10,
                    ListParameters[i].arg11, ListParameters[i].arg12, ListParameters[i].arg13, ListParameters[i].arg14, ListParameters[i].arg15});
            }

        }

        /// <summary>
        /// A null option becomes Missing, except Wrap and Replace. For example, AddParameter("{X}",
        /// "Y") stores Wrap 1 (continue past the end) and Replace 2 (replace all), so every "{X}"
        /// in the document becomes "Y".
        /// </summary>
        public void AddParameter(string sFind, string sReplace = "", object oMatchCase = null, object oMatchWholeWord = null, object oMatchWildcards = null,
            object oMatchSoundsLike = null, object oMatchAllWordForms = null, object oForward = null, object oWrap = null, object oFormat = null, object oReplace = null,
            object oMatchKashida = null, object oMatchDiacritics = null, object oMatchAlefHamza = null, object oMatchControl = null)
        {
            structParameter tmp = new structParameter();
            tmp.arg1 = sFind;
            tmp.arg2 = (oMatchCase == null) ? miss : oMatchCase;
            tmp.arg3 = (oMatchWholeWord == null) ? miss : oMatchWholeWord;
            tmp.arg4 = (oMatchWildcards == null) ? miss : oMatchWildcards;
            tmp.arg5 = (oMatchSoundsLike == null) ? miss : oMatchSoundsLike;
            tmp.arg6 = (oMatchAllWordForms == null) ? miss : oMatchAllWordForms;
            tmp.arg7 = (oForward == null) ? miss : oForward;
            tmp.arg8 = (oWrap == null) ? 1 : oWrap;
            tmp.arg9 = (oFormat == null) ? miss : oFormat;
            tmp.arg10 = sReplace;
            tmp.arg11 = (oReplace == null) ? 2 : oReplace;
            tmp.arg12 = (oMatchKashida == null) ? miss : oMatchKashida;
            tmp.arg13 = (oMatchDiacritics == null) ? miss : oMatchDiacritics;
            tmp.arg14 = (oMatchAlefHamza == null) ? miss : oMatchAlefHamza;
            tmp.arg15 = (oMatchControl == null) ? miss : oMatchControl;
            ListParameters.Add(tmp);
        }

        /// <summary>
        /// The document is closed before the application is quit; each step is skipped when its
        /// object is null.
        /// </summary>
        public void Close()
        {
            if (wordDoc != null)
            {
                CloseDoc();
            }
            if (wordApp != null)
            {
                Quit();
            }
        }

        /// <summary>
        /// wordDoc is cleared only when Close succeeds. A call with no open document throws inside
        /// the try and returns false.
        /// </summary>
        public bool CloseDoc()
        {
            try
            {
                wordDoc.GetType().InvokeMember("Close", BindingFlags.InvokeMethod,null, wordDoc, null);
                wordDoc = null;
                return true;
            }
            catch
            {
                return false;
            }
        }
        public bool Quit()
        {
            try
            {
                // Quit receives SaveChanges 0 (do not save), OriginalFormat 0 and RouteDocument
                // false, so unsaved edits are discarded. wordApp keeps its reference afterwards.
                wordApp.GetType().InvokeMember("Quit", BindingFlags.InvokeMethod, null, wordApp, new Object[3] { 0, 0, false });
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool ShowWord(bool is_visible)
        {
            try
            {
                wordApp.GetType().InvokeMember("Visible", BindingFlags.SetProperty, null, wordApp, new Object[] { is_visible }); 
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Only the file name is passed, so Word's defaults apply to all other Open options. A
        /// successful call replaces any previously held wordDoc.
        /// </summary>
        public bool Open(string FileName, bool fl_visible = false)
        {
            try
            {
                object wordDocuments = wordApp.GetType().InvokeMember("Documents", BindingFlags.GetProperty, null, wordApp, null);
                // A failure here leaves wordDoc with its previous value.
                wordDoc = wordDocuments.GetType().InvokeMember("Open", BindingFlags.InvokeMethod, null, wordDocuments, new Object[1] { FileName });
                if(fl_visible) ShowWord(true);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool SaveDocument()
        {
            if (wordDoc == null)
            {
                return false;
            }
            try
            {
                wordDoc.GetType().InvokeMember("Save", BindingFlags.InvokeMethod, null, wordDoc, null);
                return true;
            }
            catch 
            {
                return false;
            }
        }
        /// <summary>
        /// Works on the application's Selection rather than on wordDoc, and ignores the queued
        /// rules.
        /// </summary>
        public bool FindReplace(string findtext, string replacetext)
        {
            try
            {
                object selection = wordApp.GetType().InvokeMember("Selection", BindingFlags.GetProperty, null, wordApp, null);
                // Collapsing the selection to position 0 makes the search start from the top of
                // the active document.
                selection.GetType().InvokeMember("SetRange", BindingFlags.InvokeMethod, null, selection, new Object[2] { 0, 0 });
                object objFind = selection.GetType().InvokeMember("Find", BindingFlags.GetProperty, null, selection, null);

                // Passes MatchCase false, MatchWholeWord true, Forward true, Wrap false and
                // Replace 2. As a result, only whole-word matches from the start onward are
                // replaced, and the search does not wrap.
                objFind.GetType().InvokeMember("Execute", BindingFlags.InvokeMethod, null, objFind, new Object[11] {
                    findtext,false,true,false,false,false,true,false,false,replacetext,2
                });
                return true;
            }
            catch
            {
                return false;
            }
        }
        public bool SaveAs(string filename)
        {
            if (wordDoc == null)
            {
                return false;
            }
            object[] docParams = new Object[1];
            docParams[0] = filename;
            try
            {
                // Only the file name is passed, so the file format and other SaveAs options take
                // Word's defaults.
                wordDoc.GetType().InvokeMember("SaveAs", BindingFlags.InvokeMethod, null, wordDoc, docParams);
                return true;
            }
            catch
            {
                return false;
            }
        }
        public bool PrintPreview()
        {
            if (wordDoc == null)
            {
                return false;
            }
            try
            {
                wordDoc.GetType().InvokeMember("PrintPreview", BindingFlags.InvokeMethod, null, wordDoc, null);
                return true;
            }
            catch
            {
                return false;
            }
        }
        public bool Print()
        {
            if (wordDoc == null)
            {
                return false;
            }
            try
            {
                wordDoc.GetType().InvokeMember("PrintOut", BindingFlags.InvokeMethod, null, wordDoc, null);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Holds one Find.Execute call; arg1 through arg15 map in order to the Execute positions
        /// listed in FindAndReplaceAll.
        /// </summary>
        private struct structParameter
        {
            public object arg1;
            public object arg2;
            public object arg3;
            public object arg4;
            public object arg5;
            public object arg6;
            public object arg7;
            public object arg8;
            public object arg9;
            public object arg10;
            public object arg11;
            public object arg12;
            public object arg13;
            public object arg14;
            public object arg15;
        }
    }
}
