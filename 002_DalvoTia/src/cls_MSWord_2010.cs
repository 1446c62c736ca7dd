/*
 * Drives Word through COM interop to open a document, run queued find-and-replace operations over
 * its main text, optionally save a copy, and then show Word or quit it. Callers queue operations
 * with AddParameter before calling ExportToWord or FindAndReplaceAll, because both read the shared
 * ListParameters list. All methods share the Word application and current document held in fields.
 * The constructor creates the application, Open replaces the document field, and Close closes the
 * document and quits Word without saving. The field miss holds Missing.Value so that omitted
 * optional COM arguments take Word's defaults.
 */
using System;
using System.Collections.Generic;

namespace DalvoTia
{
    class cls_MSWord_2010
    {
        private object miss;
        /// <summary>
        /// Holds the fifteen Find.Execute arguments in the order they are passed. Position matters:
        /// arg10 is the replacement text and arg11 the replace mode, not the fields beside the
        /// match options.
        /// </summary>
        struct structParameter
        {
            public Object arg1;
            public Object arg2;
            public Object arg3;
            public Object arg4;
            public Object arg5;
            public Object arg6;
            public Object arg7;
            public Object arg8;
            public Object arg9;
            public Object arg10;
            public Object arg11;
            public Object arg12;
            public Object arg13;
            public Object arg14;
            public Object arg15;
        }
        /// <summary>
        /// Operations run in insertion order. The list is never cleared, so each later
        /// FindAndReplaceAll call reapplies every queued operation.
        /// </summary>
        List<structParameter> ListParameters;
        Microsoft.Office.Interop.Word._Application wordApp;
        Microsoft.Office.Interop.Word._Document wordDoc;

        public cls_MSWord_2010()
        {           
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            // Open later overwrites this placeholder with the document Word actually opens.
            wordDoc = new Microsoft.Office.Interop.Word.DocumentClass();
            ListParameters = new List<structParameter>();
            miss = System.Reflection.Missing.Value;
        }

        /// <summary>
        /// Steps run in a fixed order: open, replace, optionally save, optionally show, optionally
        /// quit. Any open or save failure quits Word and returns null. Otherwise wordApp is
        /// returned, even when fl_close has already quit it.
        /// </summary>
        public Microsoft.Office.Interop.Word._Application ExportToWord(string file_open, string file_save = "", bool fl_visible=true, bool fl_close=false)   
        {
            if (!Open(file_open))
            {
                Close();
                return null;
            }
            
            FindAndReplaceAll();
            // An empty file_save skips saving, so the replacements exist only in the open
            // document.
            if (file_save != string.Empty)
            {
                if (!SaveAs(file_save))
                {
                    Close();
                    return null;
                }
            }
            if (fl_visible) 
            {
                Visible(true);
            }
            if (fl_close)
            {
                Close();
            }

            return wordApp;
        }

        public bool Open(string file, bool fl_visible=false)   
        {
            bool fl_success = true;
            try
            {
                // When the file does not exist, no document is opened and the method returns
                // false.
                if (System.IO.File.Exists(file))
                {
                    // Every optional argument is Missing.Value, so Word applies its default open
                    // settings.
                    wordDoc = (Microsoft.Office.Interop.Word._Document)wordApp.Documents.Open(file,
                                                     System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                                     System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                                     System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                                     System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                                     System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                                     System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                                     System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                    // This sets the visibility of the whole application, which defaults to hidden
                    // here. ExportToWord turns it on afterwards only when fl_visible is true.
                    Visible(fl_visible);
                }
                else
                {
                    fl_success = false;
                }
            }
            catch
            {
                // Any Word or file exception is reported as false instead of propagating.
                fl_success = false;
            }
            return fl_success;
        }

        public void Visible(bool flag = true)   
        {
            wordApp.Visible = flag;
        }

        /// <summary>
        /// Queues one find-and-replace operation. A null option becomes Missing.Value, except wrap,
        /// which defaults to wdFindContinue, and replace mode, which defaults to wdReplaceAll. For
        /// example, AddParameter("{x}", "1") queues a replace-all of every "{x}" with "1",
        /// continuing past the end of the range.
        /// </summary>
        public void AddParameter(string sFind,
                                 string sReplace = "", 
                                 Object oMatchCase = null,  
                                 Object oMatchWholeWord = null, 
                                 Object oMatchWildcards = null,  
                                 Object oMatchSoundsLike = null, 
                                 Object oMatchAllWordForms = null,  
                                 Object oForward = null, 
                                 Object oWrap = null,  
                                 Object oFormat = null, 
                                 Object oReplace = null, 
                                 Object oMatchKashida = null, 
                                 Object oMatchDiacritics = null, 
                                 Object oMatchAlefHamza = null, 
                                 Object oMatchControl = null)
        {
            structParameter sTemp;

            sTemp.arg1 = sFind;
            sTemp.arg2 = oMatchCase == null ? miss : oMatchCase;
            sTemp.arg3 = oMatchWholeWord == null ? miss : oMatchWholeWord;
            sTemp.arg4 = oMatchWildcards == null ? miss : oMatchWildcards;
            sTemp.arg5 = oMatchSoundsLike == null ? miss : oMatchSoundsLike;
            sTemp.arg6 = oMatchAllWordForms == null ? miss : oMatchAllWordForms;
            sTemp.arg7 = oForward == null ? miss : oForward;
            sTemp.arg8 = oWrap == null ? Microsoft.Office.Interop.Word.WdFindWrap.wdFindContinue : oWrap;
            sTemp.arg9 = oFormat == null ? miss : oFormat;
            // The replacement text sits tenth even though it is the method's second parameter,
            // matching Find.Execute's argument order.
            sTemp.arg10 = sReplace;
            sTemp.arg11 = oReplace == null ? Microsoft.Office.Interop.Word.WdReplace.wdReplaceAll : oReplace;
            sTemp.arg12 = oMatchKashida == null ? miss : oMatchKashida;
            sTemp.arg13 = oMatchDiacritics == null ? miss : oMatchDiacritics;
            sTemp.arg14 = oMatchAlefHamza == null ? miss : oMatchAlefHamza;
            sTemp.arg15 = oMatchControl == null ? miss : oMatchControl;
            ListParameters.Add(sTemp);
        }

        public void FindAndReplaceAll()
        {
            // With nothing queued or no document, the method returns without touching Word.
            if (ListParameters.Count <= 0) 
                return;
            if (wordDoc == null) 
                return;

            // Content is the main text story only, so headers, footers and text boxes are not
            // searched.
            Microsoft.Office.Interop.Word.Range rngStory = wordDoc.Content;

            for (int i = 0; i < ListParameters.Count; i++)
            {
                // The values are copied into locals because Execute takes ref parameters, and
                // fields of a struct returned by the List indexer cannot be passed by ref.
                object arg1 = ListParameters[i].arg1;
                object arg2 = ListParameters[i].arg2;
                object arg3 = ListParameters[i].arg3;
                object arg4 = ListParameters[i].arg4;
                object arg5 = ListParameters[i].arg5;
                object arg6 = ListParameters[i].arg6;
                object arg7 = ListParameters[i].arg7;
                object arg8 = ListParameters[i].arg8;
                object arg9 = ListParameters[i].arg9;
                object arg10 = ListParameters[i].arg10;
                object arg11 = ListParameters[i].arg11;
                object arg12 = ListParameters[i].arg12;
                object arg13 = ListParameters[i].arg13;
                object arg14 = ListParameters[i].arg14;
                object arg15 = ListParameters[i].arg15;
                // Each queued operation runs on the text left by the ones before it, so an earlier
                // replacement can create or remove matches for a later one.
                rngStory.Find.Execute( ref arg1, ref arg2, ref arg3, ref arg4, ref arg5, ref arg6, ref arg7, ref arg8, 
                                       ref arg9, ref arg10, ref arg11, ref arg12, ref arg13, ref arg14, ref arg15);
            }
        }

        public bool SaveAs(string file)
        {
            bool fl_success = true;            
            try
            {
                // When there is no document, nothing is written, yet the method still returns
                // true.
                if (wordDoc != null)
                {
                    // Only the file name is given, so format and other options take Word's
                    // defaults.
                    wordDoc.SaveAs2(file, 
                                    System.Reflection.Missing.Value,
                                    System.Reflection.Missing.Value,
                                    System.Reflection.Missing.Value,
                                    System.Reflection.Missing.Value,
                                    System.Reflection.Missing.Value,
                                    System.Reflection.Missing.Value,
                                    System.Reflection.Missing.Value,
                                    System.Reflection.Missing.Value,
                                    System.Reflection.Missing.Value,
                                    System.Reflection.Missing.Value,
                                    System.Reflection.Missing.Value,
                                    System.Reflection.Missing.Value,
                                    System.Reflection.Missing.Value,
                                    System.Reflection.Missing.Value,
                                    System.Reflection.Missing.Value,
                                    System.Reflection.Missing.Value);
                }
            }
            catch (Exception)
            {
                // Failures such as a bad path or a locked file become a false result.
                fl_success = false;
            }
            return fl_success;
        }

        public void Close()
        {
            if (wordDoc != null)
            {
                // Unsaved changes are discarded, so replacements not written through SaveAs are
                // lost.
                object doNotSaveChanges = Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges;
                wordDoc.Close(ref doNotSaveChanges, ref miss, ref miss);
            }

            if (wordApp != null)
            {
                object doNotSaveChanges = Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges;
                // Quitting with do-not-save also discards changes in any other documents open in
                // this Word instance.
                wordApp.Quit(ref doNotSaveChanges, ref miss, ref miss);
            } 
        }

    }
}
