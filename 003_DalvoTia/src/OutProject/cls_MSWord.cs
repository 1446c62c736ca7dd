/*
 * Drives Word through late-bound COM calls made with reflection to fill a template document and
 * save it. The constructor starts Word from its ProgID. AddParameter queues find-and-replace
 * argument sets in ListParameters. ExportToWord then opens the template into wordDoc, runs every
 * queued replacement over the whole document content, fills the table markers from a DataSet,
 * saves, and may show or quit Word. Parameters must be added before ExportToWord, or before
 * FindAndReplaceAll if it is called after Open, because the replacements read the queue only when
 * they run.
 */
using System;
using System.Data;
using System.IO;
using System.Collections.Generic;
using System.Reflection;

namespace DalvoTia.OutProject
{
    public class cls_MSWord
    {
        /* Переменные */
        private object wordApp;
        /// <summary>
        /// Document opened by Open; most document calls check it for null first, and CloseDoc sets
        /// it back to null.
        /// </summary>
        private object wordDoc;
        /// <summary>
        /// Missing.Value, passed for every optional Find.Execute argument left unset, so that
        /// argument is treated as omitted.
        /// </summary>
        private object miss;
        /// <summary>
        /// When true, the finalizer closes a still-open document.
        /// </summary>
        private bool FAutoClose;
        /// <summary>
        /// Set only by the constructor: true when Word was started.
        /// </summary>
        private bool IsSuccesLast;
        /// <summary>
        /// One queued call to Find.Execute: arg1..arg15 hold its fifteen positional arguments in
        /// order, with the search text in arg1 and the replacement text in arg10.
        /// </summary>
        struct structParameter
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
        /// <summary>
        /// Queue of replacements, at most one entry per search text, run in list order by
        /// FindAndReplaceAll.
        /// </summary>
        private List<structParameter> ListParameters;


        /* Функции */

        public bool IsSucces
        {
            // Read-and-reset: the first read returns the constructor's result and later reads
            // return false. For example, after Word starts, the first read is true and the second
            // is false.
            get
            {
                bool f = IsSuccesLast;
                IsSuccesLast = false;
                return f;
            }
        }

        /* Конструктор*/

        string _template_name = string.Empty;
        string _template_dir = string.Empty;
        string _out_dir = string.Empty;

        /// <summary>
        /// The template and output names are kept only to build default paths in ExportToWord.
        /// </summary>
        public cls_MSWord(string template_name, string template_dir, string out_dir, bool AutoClose = false)
        {
            FAutoClose = AutoClose;
            ListParameters = new List<structParameter>();
            miss = System.Reflection.Missing.Value;

            _template_name = template_name;
            _template_dir = template_dir;
            _out_dir = out_dir;

            // If Word cannot be created, wordApp stays null and the exception is swallowed; later
            // calls on wordApp then fail inside their own try blocks and return false.
            try
            {
                Type WordType = Type.GetTypeFromProgID("Word.Application");
                wordApp = Activator.CreateInstance(WordType);
                IsSuccesLast = true;
            }
            catch
            {
                IsSuccesLast = false;
            }
        }
        /// <summary>
        /// The form the 002 callers use: the document is named when it is opened or exported.
        /// </summary>
        public cls_MSWord(bool AutoClose = false) : this("", "", "", AutoClose)
        {
        }
        /// <summary>
        /// Runs on the finalizer thread; it closes only the document and does not quit Word.
        /// </summary>
        ~cls_MSWord()
        {
            if (FAutoClose && wordDoc != null)
            {
                CloseDoc();
            }
        }

        /// <summary>
        /// Создание документа из шаблона
        /// </summary>
        public object ExportToWord(DataSet _ds = null, string file_open = "", string file_save = "", bool fl_visible = true, bool fl_close = false)
        {
            // With no explicit file, the template path is the template directory, passed through
            // ADDBS, followed by the template name.
            if (file_open == string.Empty)
            {
                file_open = SOLRILIAGlobal.oFunc.ADDBS(_template_dir) + _template_name;
            }
            if (file_save == string.Empty)
            {
                // Default output name: the current short date, a space, the template name without
                // its extension, and ".doc". For example, template "act.dot" gives "<short date>
                // act.doc" in the output directory.
                file_save = SOLRILIAGlobal.oFunc.ADDBS(_out_dir) + DateTime.Now.ToShortDateString() + " " + Path.GetFileNameWithoutExtension(_template_name) + ".doc";
            }

            // A failed open quits Word and returns null, so the caller can tell failure from
            // success only by the null.
            if (!Open(file_open))
            {
                Close();
                return null;
            }


            // Замена

            FindAndReplaceAll();

            // Вставить таблицы
            if (_ds != null)
            {
                // Tables are filled after the text replacements, so a table marker that is also a
                // queued search text is replaced before the table search runs.
                CreateWordTables(_ds);
            }

            // Если указана 
            if (file_save != string.Empty)
            {
                // A failed save quits Word and returns null, as a failed open does.
                if (!SaveAs(file_save))
                {
                    Close();
                    return null;
                }
            }

            // Because file_save was given a default above, it is never empty here, so a save is
            // always attempted before Word is shown.
            if (fl_visible)
            {
                ShowWord(true);
            }

            // Word is quit here, yet the application object is still returned below.
            if (fl_close)
            {
                Close();
            }

            // Returns the Word application object for further late-bound calls by the caller.
            return wordApp;
        }

        /// <summary>
        /// Создает таблицы в memo-полях
        /// </summary>
        /// <param name="_ds">Источник</param>
        public bool CreateWordTables(DataSet _ds)
        {
            // Each DataSet table is matched to a marker in the document by its index, then written
            // into the document cell by cell starting at that marker. Any COM or data error is
            // logged, then rethrown as a plain Exception whose message carries this method's name.
            try
            {
                // Заменить таблицы
                for (int iTable = 0; iTable < _ds.Tables.Count; iTable++)
                {
                    // Table 0 uses the marker "<TableName>=", table 1 uses "<TableName1>=", table
                    // 2 uses "<TableName2>=", and so on.
                    string s_i = iTable <= 0 ? string.Empty : iTable.ToString().Trim();
                    string sFind = "<TableName" + s_i + ">=";

                    object[] paramObjs, moveParams;
                    // Selection
                    object objSelection = wordApp.GetType().InvokeMember("Selection", BindingFlags.GetProperty, null, wordApp, null);
                    // Collapsing the selection to position 0 makes each marker search start at the
                    // top of the document.
                    paramObjs = new object[2];
                    paramObjs[0] = 0;
                    paramObjs[1] = 0;
                    // SetRange
                    objSelection.GetType().InvokeMember("SetRange", BindingFlags.InvokeMethod, null, objSelection, paramObjs);
                    // Find
                    object objFind = objSelection.GetType().InvokeMember("Find", BindingFlags.GetProperty, null, objSelection, null);
                    // Find.Execute with only the text leaves the selection on the marker when it
                    // is found.
                    paramObjs = new object[1];
                    paramObjs[0] = sFind;
                    // Execute
                    objFind.GetType().InvokeMember("Execute", BindingFlags.InvokeMethod, null, objFind, paramObjs);

                    // Found
                    object objFound = objFind.GetType().InvokeMember("Found", BindingFlags.GetProperty, null, objFind, null);

                    // The result comes back as a boxed object, so it is checked by type name
                    // before it is unboxed.
                    if (objFound != null && objFound.GetType().Name == "Boolean")
                    {
                        if ((bool)objFound)
                        {
                            moveParams = new object[1];
                            // MoveRight is called with unit code 12 to step from one value to the
                            // next.
                            moveParams[0] = 12;

                            paramObjs = new object[1];
                            DataTable dt = _ds.Tables[iTable];

                            // A null or empty table replaces the marker with empty text.
                            if (dt == null || dt.Rows.Count == 0)
                            {
                                paramObjs[0] = string.Empty;
                                objSelection.GetType().InvokeMember("Text", BindingFlags.SetProperty, null, objSelection, paramObjs);
                            }
                            else
                            {
                                // Перенести значения из dt в Selection
                                for (int ir = 0; ir < dt.Rows.Count; ir++)
                                {
                                    // Setting Text replaces the current selection with the value,
                                    // and MoveRight then goes to the next cell. For example, 2
                                    // rows × 3 columns write 6 values with 5 moves, because there
                                    // is no move after the last value of the last row.
                                    for (int ic = 0; ic < dt.Columns.Count; ic++)
                                    {
                                        paramObjs[0] = dt.Rows[ir].ItemArray[ic];
                                        objSelection.GetType().InvokeMember("Text", BindingFlags.SetProperty, null, objSelection, paramObjs);
                                        if (ic != dt.Columns.Count - 1)
                                        {
                                            objSelection.GetType().InvokeMember("MoveRight", BindingFlags.InvokeMethod, null, objSelection, moveParams);
                                        }

                                    }
                                    // A move between rows takes the selection to the first cell of
                                    // the next row.
                                    if (ir != dt.Rows.Count - 1)
                                    {
                                        objSelection.GetType().InvokeMember("MoveRight", BindingFlags.InvokeMethod, null, objSelection, moveParams);
                                    }
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception exPTR)
            {
                SOLRILIAGlobal._logger.Debug($@"{exPTR.Message}
                         {exPTR.StackTrace}");
                // The original exception type is lost; only its message survives in the new
                // exception.
                throw new Exception("cls_MSWord.CreateWordTables: " + exPTR.Message);
            }
        }


        /// <summary>
        /// Подготовка к замене указанных параметров, обработка параметров
        /// </summary>
        public void FindAndReplaceAll()
        {
            // Does nothing when the queue is empty or no document is open.
            if (ListParameters.Count <= 0)
                return;

            if (wordDoc == null)
                return;

            
            // The search runs on the document's whole Content range, not on the selection, so it
            // does not depend on where the cursor is.
            object objContent = wordDoc.GetType().InvokeMember("Content", BindingFlags.GetProperty, null, wordDoc, null);
            object objFind = objContent.GetType().InvokeMember("Find", BindingFlags.GetProperty, null, objContent, null);
            // The array is reused for each entry; all fifteen slots are overwritten every time, so
            // no value is left over from the previous entry.
            object[] paramObjs = new object[15];        //массив параметров для вызова 

            for (int i = 0; i < ListParameters.Count; i++)
            {

                // Execute
                paramObjs[0] = ListParameters[i].arg1;
                paramObjs[1] = ListParameters[i].arg2;   
                paramObjs[2] = ListParameters[i].arg3;  
                paramObjs[3] = ListParameters[i].arg4; 
                paramObjs[4] = ListParameters[i].arg5;  
                paramObjs[5] = ListParameters[i].arg6; 
                paramObjs[6] = ListParameters[i].arg7;  
                paramObjs[7] = ListParameters[i].arg8; 
                paramObjs[8] = ListParameters[i].arg9;  
                paramObjs[9] = ListParameters[i].arg10; 
                paramObjs[10] = ListParameters[i].arg11; 
                paramObjs[11] = ListParameters[i].arg12;  
                paramObjs[12] = ListParameters[i].arg13; 
                paramObjs[13] = ListParameters[i].arg14; 
                paramObjs[14] = ListParameters[i].arg15;
                // Each Execute runs one queued replacement, with its own search text, options and
                // replace mode.
                objFind.GetType().InvokeMember("Execute", BindingFlags.InvokeMethod, null, objFind, paramObjs);
            }
        }

        /// <summary>
        /// Добавить параметр для замены в документе
        /// </summary>
        /// <param name="sFind">Критерий для поиска</param>
        /// <param name="_oValue">Значение для подстановки</param>
        /// <param name="_oPar1">Если значение "Истина" - то показать это</param>
        /// <param name="_oPar2">А если ложь - то вот это</param>
        public bool AddParameter(string sFind, object _oValue = null, object _oPar1 = null, 
            object _oPar2 = null, object oMatchCase = null, object oMatchWholeWord = null, 
            object oMatchWildcards = null, object oMatchSoundsLike = null, object oMatchAllWordForms = null, 
            object oForward = null, object oWrap = null, object oFormat = null, object oReplace = null, object oMatchKashida = null,
            object oMatchDiacritics = null, object oMatchAlefHamza = null, object oMatchControl = null )
        {
            //структура
            /*params[0] = sFind; "#Reestr#" Поиск
             * params[1] = System.Reflection.Missing.Value; "MatchCase" При необходимости, учитывать регистр
             * params[2] = System.Reflection.Missing.Value; "MatchWholeWord" При необходимости, сопоставлять только слова целиком.
             * params[3] = System.Reflection.Missing.Value; "MatchWildcards"  При необходимости использовать подстановочные знаки.
             * params[4] = System.Reflection.Missing.Value; "MatchSoundsLike" При необходимости искать слова, звучащие схоже
             * params[5] = System.Reflection.Missing.Value; "MatchAllWordForms" При необходимости искать все словоформы
             * params[6] = System.Reflection.Missing.Value; "Forward" При необходимости искать в направлении конца документа
             * params[7] = 1;                               "Wrap" Действие для ожидающего завершения поиска, например, чтобы остановить поиск, когда находится искомое
             * params[8] = System.Reflection.Missing.Value; "Format" При необходимости заменить совпадения форматированием.
             * params[9] = stringNumber;                    "ReplaceWith" Строка для замены критерия поиска
             * params[10] = 2;                              "Replace" Действие для выполнения меняемые.
             * params[11] = System.Reflection.Missing.Value;                 "MatchKashida" Указывающий установить на true, чтобы игнорировать кашида, обнаруженных в Microsoft Word документ для текущего поиска. Значение по умолчанию является установить в false.
             * params[12] = System.Reflection.Missing.Value; "MatchDiacritics" Значение, указывающее, является ли текущий поиск диакритики чувствительны.
             * params[13] = System.Reflection.Missing.Value; "MatchAlefHamza" Указывающий установить на true, чтобы игнорировать Алеф-Hamza обнаруживается в документе Microsoft Word для текущего поиска. Значение по умолчанию является установить в false.
             * params[14] = System.Reflection.Missing.Value; "MatchControl" Значение, указывающее, является ли действующее метасимволам поиска в строку поиска.
             */

            bool flRet = true;
            // The value is turned into replacement text first. Zero numbers and DateTime.MinValue
            // become empty text, so a blank field does not print "0".
            string ss = string.Empty;
            if (_oValue == null)
            {
                ss = string.Empty;
            }
            else
            {
                // Types are matched by full type name, so a nullable or other numeric type such as
                // long falls to default.
                switch (_oValue.GetType().ToString())
                {
                    case "System.String":
                        ss = ((string)_oValue).Trim();
                        break;

                    case "System.Int32":
                        ss = ((int)_oValue) == 0 ? string.Empty : ((int)_oValue).ToString();
                        break;

                    case "System.Double":
                        // "N2" gives two decimals and group separators in the current culture,
                        // then every comma becomes a dot. For example, 12.5 under a comma-decimal
                        // culture gives "12,50" and then "12.50".
                        ss = ((double)_oValue) == 0 ? string.Empty : ((double)_oValue).ToString("N2").Replace(",", ".");
                        break;

                    case "System.Boolean":
                        if ((bool)_oValue)
                        {
                            // True prints _oPar1 when it is a string, otherwise "Да"; false prints
                            // _oPar2 or "Нет".
                            ss = (_oPar1 is string) ? (_oPar1.ToString()) : ("Да");
                        }
                        else
                        {
                            ss = (_oPar2 is string) ? (_oPar2.ToString()) : ("Нет");
                        }
                        break;

                    case "System.Decimal":
                        ss = ((decimal)_oValue) == decimal.Zero ? string.Empty : ((decimal)_oValue).ToString("N2").Replace(",", ".");
                        break;

                    case "System.DateTime":
                        ss = ((DateTime)_oValue) == DateTime.MinValue ? string.Empty : ((DateTime)_oValue).ToShortDateString();
                        break;

                    default:
                        // An unsupported type still queues an entry with empty replacement text,
                        // which clears the marker, and the method returns false.
                        flRet = false;
                        break;
                }
            }
            
            // Ищем параметр (если был задан - удаляем)
            int iFind = ListParameters.FindIndex(p => object.Equals(p.arg1, sFind));

            // A search text added again drops its earlier entry, so the newest value wins and the
            // entry moves to the end of the queue.
            if (iFind > -1)
            {
                ListParameters.Remove(ListParameters[iFind]);
            }

            // A null option becomes Missing.Value, except Wrap and Replace, which default to 1 and
            // 2.
            structParameter _struct = new structParameter();
            _struct.arg1 = (object)sFind;
            _struct.arg2 = oMatchCase == null ? miss : oMatchCase;
            _struct.arg3 = oMatchWholeWord == null ? miss : oMatchWholeWord;
            _struct.arg4 = oMatchWildcards == null ? miss : oMatchWildcards;
            _struct.arg5 = oMatchSoundsLike == null ? miss : oMatchSoundsLike;
            _struct.arg6 = oMatchAllWordForms == null ? miss : oMatchAllWordForms;
            _struct.arg7 = oForward == null ? miss : oForward;
            _struct.arg8 = oWrap == null ? (object)1 : oWrap;
            _struct.arg9 = oFormat == null ? miss : oFormat;
            _struct.arg10 = (object)ss;
            _struct.arg11 = oReplace == null ? (object)2 : oReplace;
            _struct.arg12 = oMatchKashida == null ? miss : oMatchKashida;
            _struct.arg13 = oMatchDiacritics == null ? miss : oMatchDiacritics;
            _struct.arg14 = oMatchAlefHamza == null ? miss : oMatchAlefHamza;
            _struct.arg15 = oMatchControl == null ? miss : oMatchControl;
            ListParameters.Add(_struct);
            
            // false only when the value's type was not recognized; the entry is queued either way.
            return flRet;
        }

        /* Методы */
        public void Close()
        {
            // Closes the document first, then quits Word.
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
        /// With no document open, the null reference throws, is caught, and the method returns
        /// false; wordDoc is cleared only on success.
        /// </summary>
        public bool CloseDoc()
        {
            try
            {
                wordDoc.GetType().InvokeMember("Close", BindingFlags.InvokeMethod, null, wordDoc, null);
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
                // Quit gets three positional arguments. wordApp keeps its reference afterwards.
                object[] saveOptions = { 0, 0, false };
                wordApp.GetType().InvokeMember("Quit", BindingFlags.InvokeMethod, null, wordApp, saveOptions);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sets the application's Visible property; returns false if the call fails.
        /// </summary>
        public bool ShowWord(bool is_visible)
        {
            try
            {
                object[] parameters = { is_visible };
                wordApp.GetType().InvokeMember("Visible", BindingFlags.SetProperty, null, wordApp, parameters);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Only the file name is passed to Documents.Open; all other open options are omitted.
        /// </summary>
        public bool Open(string FileName, bool fl_visible = false)
        {
            try
            {
                object objDocs = wordApp.GetType().InvokeMember("Documents", BindingFlags.GetProperty, null, wordApp, null);
                object[] parameters = { FileName };
                // The new document replaces the wordDoc reference used by every later document
                // call.
                wordDoc = objDocs.GetType().InvokeMember("Open", BindingFlags.InvokeMethod, null, objDocs, parameters);
                
                if (fl_visible)
                {
                    ShowWord(true);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Saves the document in place under its current name; returns false when no document is
        /// open or the call fails.
        /// </summary>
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
        /// Runs one replacement at once, outside the queue, on the selection collapsed to the start
        /// of the document.
        /// </summary>
        public bool FindReplace(string findtext, string replacetext)
        {
            try
            {
                object[] paramObjs;
                object objSelection = wordApp.GetType().InvokeMember("Selection", BindingFlags.GetProperty, null, wordApp, null);
                paramObjs = new object[2];
                paramObjs[0] = 0;
                paramObjs[1] = 0;
                objSelection.GetType().InvokeMember("SetRange", BindingFlags.InvokeMethod, null, objSelection, paramObjs);
                object objFind = objSelection.GetType().InvokeMember("Find", BindingFlags.GetProperty, null, objSelection, null);
                // Eleven positional arguments: the search text, then MatchCase false,
                // MatchWholeWord true, MatchWildcards false, MatchSoundsLike false,
                // MatchAllWordForms false, Forward true, Wrap false, Format false, the replacement
                // text, and replace mode 2.
                paramObjs = new object[11];
                paramObjs[0] = findtext;
                paramObjs[1] = false;
                paramObjs[2] = true;
                paramObjs[3] = false;
                paramObjs[4] = false;
                paramObjs[5] = false;
                paramObjs[6] = true;
                paramObjs[7] = false;
                paramObjs[8] = false;
                paramObjs[9] = replacetext;
                paramObjs[10] = 2;
                objFind.GetType().InvokeMember("Execute", BindingFlags.InvokeMethod, null, objFind, paramObjs);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Only the target path is passed to SaveAs.
        /// </summary>
        public bool SaveAs(string filename)
        {
            if (wordDoc == null)
            {
                return false;
            }

            object[] parameters = { filename };
            try
            {
                wordDoc.GetType().InvokeMember("SaveAs", BindingFlags.InvokeMethod, null, wordDoc, parameters);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Switches the open document to print preview; returns false without a document or on
        /// failure.
        /// </summary>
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

        /// <summary>
        /// Returns false when no document is open.
        /// </summary>
        public bool Print()
        {
            if (wordDoc == null)
            {
                return false;
            }

            try
            {
                object[] paramArray = new object[]
                {
                    false,
                    Missing.Value,
                    0,
                    Missing.Value,
                    Missing.Value,
                    Missing.Value,
                    Missing.Value,
                    1,
                    Missing.Value,
                    Missing.Value,
                    false,
                    false,
                    Missing.Value,
                    Missing.Value,
                    Missing.Value
                };
                // PrintOut is called with no arguments, so every print setting keeps its default.
                wordDoc.GetType().InvokeMember("PrintOut", BindingFlags.InvokeMethod, null, wordDoc, null);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
