/*
 * Fills an Excel template through COM interop. Open starts a new Excel instance and opens either a
 * template or a blank book. AddParameterText and AddParameterAny queue placeholder-value pairs,
 * and FindAndReplaceAll writes the values into matching cells of the current sheet. SaveAs,
 * Visible and Close finish the job, and ExportToExcel runs the whole sequence in one call. The
 * application, workbook and current sheet are fields shared by every method, so Open must succeed
 * first; CopySheetTemplate makes a new copy the current sheet, and queued parameters stay until
 * ClearParameters.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using System.IO;
using System.Reflection;

using Excel = Microsoft.Office.Interop.Excel;

namespace DalvoTia
{
    class cls_MSExcel_2010
    {
        /// <summary>
        /// These values are passed to Range.Find: look in formulas, match the whole cell, search by
        /// rows and go forward; the pattern carries its own wildcards.
        /// </summary>
        const int xlFormulas = -4123;
        const int xlWhole = 1;
        const int xlByRows = 1;
        const Excel.XlSearchDirection xlNext = Excel.XlSearchDirection.xlNext;

        /// <summary>
        /// Missing.Value, passed for optional COM arguments that are left at Excel's defaults.
        /// </summary>
        object miss;

        private List<structParameter> ListParametersText;
        private List<structParameter> ListParametersAny;

        /// <summary>
        /// A placeholder text and the value that replaces it; the value is cast to string at
        /// replacement, so it must be a string or null.
        /// </summary>
        private struct structParameter
        {
            public string parName;
            public object parValue;
        }

        private Excel._Application excelApp;
        private Excel._Workbook excelBook;
        private Excel._Worksheet excelSheet;

        /// <summary>
        /// Only prepares empty parameter lists; Excel is not started until Open.
        /// </summary>
        public cls_MSExcel_2010()
        {
            {
                excelApp = null;
                excelBook = null;
                excelSheet = null;
                
                ListParametersAny = new List<structParameter>();
                ListParametersText = new List<structParameter>();
                
                miss = System.Reflection.Missing.Value;
            }
        }


        /// <summary>
        /// Opens the template, replaces all queued parameters, saves when file_save is not empty,
        /// shows Excel when fl_visible is set and closes when fl_close is set. If Open fails, Close
        /// is called and null is returned. With fl_close and no save path, the book is first closed
        /// unsaved, because Close would otherwise close it with SaveChanges true. With fl_close,
        /// the returned application has already been quit.
        /// </summary>
        public Microsoft.Office.Interop.Excel._Application ExportToExcel(string file_open, string file_save = "", bool fl_visible = true, bool fl_close = false)
        {
            if (!Open(file_open))
            {
                Close();
                return null;
            }

            FindAndReplaceAll();

            if(file_save!=string.Empty)
            {
                SaveAs(file_save);
            }

            if(fl_visible)
            {
                Visible(true);
            }

            if(fl_close)
            {
                if (file_save == string.Empty && excelBook != null)
                {
                    excelBook.Close(false, miss, miss);
                    excelBook = null;
                }
                Close();
            }

            return excelApp;
        }


        /// <summary>
        /// Starts a new Excel instance on each call and points excelBook and excelSheet at the
        /// active workbook and sheet. A missing file, an unopenable template or any COM error is
        /// shown in a message box, Excel is quit and false is returned; excelBook and excelSheet
        /// keep whatever they held before.
        /// </summary>
        public bool Open(string file, bool fl_visible = false)
        {
            bool rc = true;

            try
            {
                // запускаем Excel application 2010
                // создаем переменные, необходимые для работы с шаблоном
                excelApp = new Microsoft.Office.Interop.Excel.Application();
                
                excelApp.DisplayAlerts = false; // без этого, могут всплывать окна, что выражение слишком длинно и полоскать мозг

                // The shared helper cuts the version string at ',' and then at '.'. If the result
                // does not parse, Convert throws and the outer catch reports it. For any value
                // other than 9, the system separators are switched off so that the decimal
                // separator is a dot.
                string version = excelApp.Version;
                version = SOLRILIAGlobal.oFunc.FindSubstringInString(version, ",", 0);
                version = SOLRILIAGlobal.oFunc.FindSubstringInString(version, ".", 0);
                if (Convert.ToInt32(version) != 9)
                {
                    excelApp.UseSystemSeparators = false; // перешли на ручной ввод разделителей
                    excelApp.DecimalSeparator = ".";
                }

                // An empty path gives a new blank workbook, and in that case fl_visible is not
                // applied.
                if (file == string.Empty) // стучим пустотой
                {
                    excelApp.Workbooks.Add(Missing.Value);
                }
                else             // стучим документом
                {
                    if (!File.Exists(file))
                    {
                        throw new Exception("Нет файла шаблона  \"" + file + "\"  !!!");
                    }

                    // попытка открыть файл шаблона
                    try
                    {
                        // Any error from Workbooks.Open is replaced below by a message that names
                        // the template file.
                        excelApp.Workbooks.Open(file,
                                            Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                            Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                            Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                            Type.Missing, Type.Missing);
                        
                        Visible(fl_visible);
                    }
                    catch
                    {
                        throw new Exception("Невозможно открыть шаблон  \"" + file + "\"  !!!");
                    }
                }

                // создание доступа к активной книге
                excelBook = excelApp.ActiveWorkbook;
                
                // создание доступа к активному листу
                excelSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelBook.ActiveSheet;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error:  -  " + ex.Message);
                if (excelApp != null)
                {
                    excelApp.Quit();
                    excelApp = null;
                }
                rc = false;
            }
            return rc;
        }
        public Excel._Application GetExcelApplication()
        {
            return excelApp;
        }
        public Excel._Workbook GetExcelWorkbook()
        {
            return excelBook;
        }
        public Excel._Worksheet GetExcelWorksheet()
        {
            return excelSheet;
        }
        /// <summary>
        /// Requires a successful Open, because excelApp is used without a null check; UserControl
        /// follows the same flag.
        /// </summary>
        public void Visible(bool flag = true)
        {
            excelApp.Visible = flag;
            excelApp.UserControl = flag;
        }
        public void ClearParameters()
        {
            ListParametersAny.Clear();
            ListParametersText.Clear();
        }
        /// <summary>
        /// The name is used exactly as given, so any text in a cell can be a placeholder.
        /// </summary>
        public void AddParameterAny(string name, object value)
        {
            ListParametersAny.Add(
                            new structParameter { parName = name, parValue = value });
        }
        /// <summary>
        /// The placeholder is built from the number: for example, num 3 gives &lt;TEXT3&gt;. The
        /// closing bracket keeps &lt;TEXT1&gt; from matching inside &lt;TEXT10&gt;.
        /// </summary>
        public void AddParameterText(int num, object value)
        {
            ListParametersText.Add(
                            new structParameter { parName = "<TEXT" + num.ToString() + ">", parValue = value });
        }
        /// <summary>
        /// Sheets are numbered from 1. Copying sheet 1 after sheet 3 puts the copy at index 4,
        /// which is renamed, selected and made the current sheet for later FindAndReplaceAll calls.
        /// Any failure is rethrown as one generic exception.
        /// </summary>
        public int CopySheetTemplate(int NumTemplate, int NumPasteAfter, string NameSheet)
        {
            int rc = -1; 

            try
            {
                ((Excel.Worksheet)excelBook.Sheets[NumTemplate]).Copy(miss, (Excel.Worksheet)excelBook.Sheets[NumPasteAfter]);
                rc = NumPasteAfter+1;
                ((Excel.Worksheet)excelBook.Sheets[rc]).Name = NameSheet;
                ((Excel.Worksheet)excelBook.Sheets[rc]).Select(null);
                excelSheet = (Excel.Worksheet)excelBook.Sheets[rc];
            }
            catch
            {
                throw new Exception("Ошибка при копировании листа Excel !!!");
            }

            return rc;
        }
        public void FindAndReplaceAll()
        {
            // With no TEXT parameters nothing is replaced, including the Any list; nothing happens
            // either when no sheet is open.
            if (ListParametersText.Count <= 0)      return;
            if (excelApp == null || excelSheet == null) return;

            string name;
            object value;

            for (int i = 0; i < ListParametersText.Count; i++)
            {
                name = ListParametersText[i].parName;
                value = ListParametersText[i].parValue;

                Excel.Range FindPlace = null;

                bool buf = true;
                while (buf)
                {
                    // Searches the current sheet from A1, case-sensitively, for a cell whose
                    // formula text contains the placeholder. After each replacement the search
                    // starts again, until no cell contains it.
                    FindPlace = excelSheet.Cells.Find(
                                    "*" + name + "*"
                                    , excelSheet.Cells[1,1]
                                    , xlFormulas
                                    , xlWhole
                                    , xlByRows,xlNext
                                    , true
                                    , 0
                                    , System.Reflection.Missing.Value);

                    if (FindPlace == null) { break; }

                    // String.Replace changes every occurrence in the cell: for example, "Sum
                    // <TEXT2> rub" with "15" becomes "Sum 15 rub". A null value removes the
                    // placeholder.
                    FindPlace.Value = ((string)FindPlace.Value).Replace(name, (string)value);
                }
            }
            // The same search-and-replace pass for the Any list; it runs after all TEXT
            // placeholders are done.
            for (int i = 0; i < ListParametersAny.Count; i++)
            {
                name = ListParametersAny[i].parName;
                value = ListParametersAny[i].parValue;

                Excel.Range FindPlace = null;

                bool buf = true;
                while (buf)
                {
                    FindPlace = excelSheet.Cells.Find(
                                    "*" + name + "*"
                                    , excelSheet.Cells[1, 1]
                                    , xlFormulas
                                    , xlWhole
                                    , xlByRows, xlNext
                                    , true
                                    , 0
                                    , System.Reflection.Missing.Value);

                    if (FindPlace == null) { break; }

                    FindPlace.Value = ((string)FindPlace.Value).Replace(name, (string)value);
                }
            }
        }
        /// <summary>
        /// Saves under the given path in Excel's default format. A COM error yields false instead
        /// of an exception, and the method returns true without saving when no workbook is open.
        /// </summary>
        public bool SaveAs(string file)
        {
            bool rc = true;

            try
            {
                if (excelBook != null)
                {
                    excelBook.SaveAs(file,
                                Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                Type.Missing, Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing,
                                Type.Missing, Type.Missing, Type.Missing
                                );
                }
            }
            catch (Exception)
            {
                rc = false;
            }

            return rc;
        }
        /// <summary>
        /// Closes the workbook with SaveChanges true and quits Excel. The fields keep their
        /// references, so Open must be called again before further use.
        /// </summary>
        public void Close()
        {
            // объекты Excel должны быть закрыты вручную, что аккуратно и было сделано в следующих командах:
           
            if (excelBook != null) 
                excelBook.Close(true, miss, miss);
            
            if (excelApp != null) 
                excelApp.Quit();
        }
    }
}
