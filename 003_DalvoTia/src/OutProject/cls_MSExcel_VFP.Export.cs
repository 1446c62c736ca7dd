/*
 * Fills an Excel workbook, opened from a template through COM interop, with the rows of a
 * DataTable or of every table in a DataSet, then shows and saves it. The export methods open the
 * template with OpenExcelFile and keep the application in m_oExcel, which every helper here reads.
 * They then pass each sheet to FindTegLine and CopyTableToExcel or CopyTableToExcelSlow, and
 * finally remove the format rows with FormatLineDelete. The format-row table m_aFormatLine and the
 * sheet-template arrays hold 1-based Excel row and sheet numbers, so they are shifted whenever
 * rows or sheets are deleted or inserted. GetDateStr turns a date mask into text.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using System.IO;
using System;
using System.Data;


namespace DalvoTia.OutProject
{
    /// <summary>
    ///  Класс обращения к excel-file
    /// </summary>
    internal partial class cls_MSExcel_VFP
    {
        // Копирование формат. строк
        private bool FormatLineCopy(int _nNumFormat)
        {
            // _bResult starts true and each check can only clear it; _nNumFormat is 1-based, and
            // each m_aFormatLine entry holds the row in column 0 and the sheet number in column 1.
            bool _bResult = true;
            if (!m_bActivFormatLine)
                _bResult = false;
            if (_nNumFormat <= 0 || _nNumFormat > aFormatLineSize)
                _bResult = false;
            if (_bResult && (m_aFormatLine[_nNumFormat - 1, 0] <= 0 || m_aFormatLine[_nNumFormat - 1, 1] <= 0
                                                                                    || m_oExcel == null))
                _bResult = false;

            if (_bResult)
            {
                string _cFindString = m_aFormatLine[_nNumFormat - 1, 0].ToString();
                // Builds a whole-row range for a single row, e.g. row 7 gives "7:7".
                _cFindString = _cFindString + ":" + _cFindString;
                int _nList = m_aFormatLine[_nNumFormat - 1, 1];

                // Copy with no destination puts the row on the clipboard; nothing is pasted here.
                m_oExcel.ActiveWorkbook.Sheets[_nList].Rows[_cFindString].Copy();
            }

            return _bResult;
        }

        // Удаление формат. строк
        private bool FormatLineDelete()
        {
            if (!m_bActivFormatLine)
                return false;
            if (m_oExcel == null)
                return false;

            for (int i = 0; i < aFormatLineSize; i++)
            {
                int _nLine = m_aFormatLine[i, 0];
                if (_nLine > 0)
                {
                    // Each format row is removed together with the rows above and below it, e.g.
                    // row 10 deletes rows 9 to 11.
                    string _cFindString = (_nLine - 1).ToString() + ":" + (_nLine + 1).ToString();
                    int _nList = m_aFormatLine[i, 1];
                    m_oExcel.ActiveWorkbook.Sheets[_nList].Rows[_cFindString].Delete(xlUp);
                    // Marking the entry -1 makes later loops skip it and makes FormatLineCopy
                    // reject it.
                    m_aFormatLine[i, 1] = -1;
                    m_aFormatLine[i, 0] = -1;

                    // Three rows vanished, so entries on the same sheet below _nLine + 1 move up
                    // by three, e.g. row 20 becomes 17; starting at i skips entries already
                    // handled.
                    FormatLineDelta(_nList, _nLine + 1, -3, i);
                }
            }
            return true;
        }

        // Корректировка формат. строк
        private bool FormatLineDelta(int _nList = 0, int _nRows = 0, int _Delta = 0, int _nStart = 0)
        {
            if (!m_bActivFormatLine)
                return false;
            // Sheet and row are 1-based, so zero or negative values, or a zero shift, change
            // nothing and return false.
            if (_nList <= 0 || _nRows <= 0 || _Delta == 0)
                return false;

            for (int i = _nStart; i < aFormatLineSize; i++)
            {
                // Only entries on the given sheet and strictly below _nRows move; rows at or above
                // it keep their numbers.
                if (m_aFormatLine[i, 1] == _nList && m_aFormatLine[i, 0] > _nRows)
                    m_aFormatLine[i, 0] = m_aFormatLine[i, 0] + _Delta;
            }
            return true;
        }

        private int nCopyList(int _nNumShablon = 0, bool _lFirst = false)
        {
            // _nNumShablon is a 1-based template number indexing the m_aSheetsCount arrays; -1
            // means no sheet was copied.
            if (_nNumShablon <= 0 || _nNumShablon > nMaxSizeArraySheetsCount)
                return -1;

            Microsoft.Office.Interop.Excel.Application _oExcel = m_oExcel;
            if (_oExcel == null)
                return -1;

            int _nNumInsert;
            int _nNumShabl = m_aSheetsCountNumShablon[_nNumShablon - 1];
            int _nDelta = m_aSheetsCountDelta[_nNumShablon - 1];

            if (_lFirst)
            {
                // On the first copy the new sheet goes after the last sheet; otherwise after the
                // stored insert position.
                _nNumInsert = _oExcel.ActiveWorkbook.Sheets.Count;
            }
            else
            {
                _nNumInsert = m_aSheetsCountNumInsert[_nNumShablon - 1];
            }

            if (_nNumInsert <= 0 || _nNumShabl <= 0)
                return -1;


            ((Microsoft.Office.Interop.Excel._Worksheet)_oExcel.ActiveWorkbook.Sheets[_nNumShabl]).Select(System.Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet _osheet = (Microsoft.Office.Interop.Excel.Worksheet)_oExcel.ActiveWorkbook.Sheets[_nNumShabl];
            // Copying with only the After argument places the copy directly after sheet
            // _nNumInsert, so its index becomes _nNumInsert + 1.
            _osheet.Copy(System.Type.Missing, _oExcel.ActiveWorkbook.Sheets[_nNumInsert]);

            _nNumInsert++;
            if (_lFirst)
            {
                Microsoft.Office.Interop.Excel.Worksheet _sh = (Microsoft.Office.Interop.Excel.Worksheet)_oExcel.ActiveWorkbook.Sheets[_nNumInsert];
                string _cName = ((Microsoft.Office.Interop.Excel.Worksheet)_oExcel.ActiveWorkbook.Sheets[_nNumInsert]).Name;
                // Drops the last three characters of the copy's name and appends "(1)", e.g. a
                // name ending in "(2)" ends in "(1)".
                _sh.Name = _cName.Substring(0, ((Microsoft.Office.Interop.Excel.Worksheet)
                                        _oExcel.ActiveWorkbook.Sheets[_nNumInsert]).Name.Length - 3) + "(1)";

                // From now on this template number refers to the first copy rather than the
                // original sheet.
                m_aSheetsCountNumShablon[_nNumShablon - 1] = _nNumInsert;
                m_aSheetsCountMax++;
            }
            else
            {
                for (int i = 0; i < m_aSheetsCountMax; i++)
                {
                    // A sheet inserted before other sheets pushes their indexes up by one, so
                    // stored template positions at or after the new sheet, and insert positions
                    // after it, are shifted to stay valid.
                    if (m_aSheetsCountNumShablon[i] >= _nNumInsert)
                        m_aSheetsCountNumShablon[i]++;

                    // An insert position equal to the new sheet's index is not shifted, so it now
                    // names the new copy.
                    if (m_aSheetsCountNumInsert[i] > _nNumInsert)
                        m_aSheetsCountNumInsert[i]++;
                }
                // Set after the shift loop, so this template's next copy goes _nDelta sheets after
                // the one just made.
                m_aSheetsCountNumInsert[_nNumShablon - 1] = _nNumInsert + _nDelta;


                m_nSheetsCount++;
            }

            return _nNumInsert;
        }

        // Получить количество листов файла
        private int nGetSheetsCount()
        {
            // The count is read from the workbook only while m_nSheetsCount is zero or negative;
            // later it is kept up by nCopyList instead of being re-read.
            if (m_nSheetsCount <= 0 && m_oExcel != null)
                m_nSheetsCount = m_oExcel.ActiveWorkbook.Sheets.Count;

            return m_nSheetsCount;
        }

        // Открытие файла с именем cFileName
        private Microsoft.Office.Interop.Excel.Application OpenExcelFile(string cFileName)
        {
            Microsoft.Office.Interop.Excel.Application _oExcel = null;
            try
            {
                // Alerts are turned off so Excel shows no dialogs of its own during opening,
                // deleting or saving.
                _oExcel = new Microsoft.Office.Interop.Excel.Application();
                (_oExcel as Microsoft.Office.Interop.Excel._Application).DisplayAlerts = false;

                // An empty name gives a blank workbook; a null name reaches File.Exists, which
                // returns false, so the missing-template message is thrown.
                if (cFileName == String.Empty)
                {
                    _oExcel.Workbooks.Add(System.Type.Missing);
                }
                else
                {
                    if (!System.IO.File.Exists(cFileName))
                        throw new System.Exception("Нет файла шаблона  \"" + cFileName + "\"  !!!");

                    try
                    {
                        _oExcel.Workbooks.Open(cFileName, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing,
                                                        System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing,
                                                        System.Type.Missing, System.Type.Missing, System.Type.Missing);
                    }
                    catch
                    {
                        // The COM error is replaced by a message naming the file and then handled
                        // by the outer catch.
                        throw new System.Exception("Невозможно открыть шаблон  \"" + cFileName + "\"  !!!");
                    }
                }
            }
            catch (System.Exception e)
            {
                // Any failure is logged and shown, the Excel instance is quit, and null is
                // returned.
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", e.Message, e.StackTrace));
                MessageBox.Show(e.Message);

                if (_oExcel != null)
                    _oExcel.Quit();
                _oExcel = null;
            }

            return _oExcel;
        }

        public void DelLine(int _nList, int _nLine, int _nCount = 0)
        {
            // Deletes rows _nLine through _nLine + _nCount inclusive on 1-based sheet _nList, so
            // _nCount 0 removes one row and 2 removes three; m_oExcel must already be set.
            string _cFindStrBeg = _nLine.ToString();
            string _cFindStrEnd = (_nLine + _nCount).ToString();
            m_oExcel.ActiveWorkbook.Sheets[_nList].Rows[_cFindStrBeg + ":" + _cFindStrEnd].Delete(xlUp);
        }

        // Работа со связными таблицами. m_cNameTemplate должен содержать кол. листов,
        // которое соответствует кол. таблиц в _ds
        public Microsoft.Office.Interop.Excel.Application ExportTablesToExcel(DataSet _ds = null, bool _bModeImport = false, bool _bNoVisible = false)
        {
            // A null result means the template could not be opened, and the method returns null
            // after a message.
            Microsoft.Office.Interop.Excel.Application _oExcel = OpenExcelFile(m_cPathToTemplate + m_cNameTemplate);
            if (_oExcel == null)
            {
                MessageBox.Show("Не открываеться файл шаблона.");
                return null;
            }

            // Stored before any helper runs, because FindTegLine, the copy methods and
            // FormatLineDelete all work on m_oExcel.
            m_oExcel = _oExcel;

            Microsoft.Office.Interop.Excel.Worksheet _osheet;

            // nGetSheetsCount is re-read on every pass, so a change to m_nSheetsCount during the
            // loop changes how many sheets are visited.
            for (int nNumSheet = 1; nNumSheet <= nGetSheetsCount(); nNumSheet++)
            {
                _osheet = (Microsoft.Office.Interop.Excel.Worksheet)_oExcel.ActiveWorkbook.Sheets[nNumSheet];
                FindTegLine(_osheet, nNumSheet);
            }

            if (_ds != null)
            {
                // Every table is passed to every sheet together with its zero-based index in the
                // DataSet.
                for (int _nCurDS = 0; _nCurDS < _ds.Tables.Count; _nCurDS++)
                {
                    for (int nNumSheet = 1; nNumSheet <= nGetSheetsCount(); nNumSheet++)
                    {
                        _osheet = (Microsoft.Office.Interop.Excel.Worksheet)_oExcel.ActiveWorkbook.Sheets[nNumSheet];
                        if (_bModeImport)
                            CopyTableToExcelSlow(_osheet, _ds.Tables[_nCurDS], _nCurDS, nNumSheet);
                        else
                            CopyTableToExcel(_osheet, _ds.Tables[_nCurDS], _nCurDS, nNumSheet);

                        _osheet.Select(System.Type.Missing);

                        // Leaves cell A1 selected on each sheet after it is filled.
                        _oExcel.ActiveWorkbook.Sheets[nNumSheet].Cells[1, 1].Select();
                    }
                }
            }

            // Format rows are removed only after all data is written, since their tracked
            // positions are needed until then.
            FormatLineDelete();
            // With _bNoVisible the workbook is neither saved nor shown, and the caller receives
            // the hidden application through the return value.
            if (!_bNoVisible)
            {
                _Save_Excel_File();
                ((Microsoft.Office.Interop.Excel._Worksheet)_oExcel.ActiveWorkbook.Sheets[1]).Select(System.Type.Missing);
                _oExcel.Visible = true;
                _oExcel.UserControl = true;
                // Releases the workbook COM references; m_oExcel still holds the application and
                // is returned.
                if (System.Runtime.InteropServices.Marshal.IsComObject(_oExcel.ActiveWorkbook)) System.Runtime.InteropServices.Marshal.ReleaseComObject(_oExcel.ActiveWorkbook);
                if (System.Runtime.InteropServices.Marshal.IsComObject(_oExcel.Workbooks)) System.Runtime.InteropServices.Marshal.ReleaseComObject(_oExcel.Workbooks);
                _oExcel = null;
                _osheet = null;
            }

            return m_oExcel;
        }

        // Работа с одной таблицей.
        public Microsoft.Office.Interop.Excel.Application ExportToExcel(System.Data.DataTable _dt = null, bool _bModeImport = false, bool _bNoVisible = false)
        {

            Microsoft.Office.Interop.Excel.Application _oExcel = OpenExcelFile(m_cPathToTemplate + m_cNameTemplate);
            if (_oExcel == null)
            {
                MessageBox.Show("Не открываеться файл шаблона.");
                // On failure this returns whatever m_oExcel already held, which is null unless an
                // earlier export set it.
                return m_oExcel;
            }

            m_oExcel = _oExcel;
            Microsoft.Office.Interop.Excel.Worksheet _osheet;

            for (int nNumSheet = 1; nNumSheet <= nGetSheetsCount(); nNumSheet++)
            {
                _osheet = (Microsoft.Office.Interop.Excel.Worksheet)_oExcel.ActiveWorkbook.Sheets[nNumSheet];
                // FindTegLine runs before the copy and again after it, so each sheet is scanned a
                // second time once its data rows are written.
                FindTegLine(_osheet, nNumSheet);
                if (_bModeImport)
                    CopyTableToExcelSlow(_osheet, _dt, 0, nNumSheet);
                else
                    CopyTableToExcel(_osheet, _dt, 0, nNumSheet);
                FindTegLine(_osheet, nNumSheet);
                _osheet.Select(System.Type.Missing);

                // Leaves cell A1 selected on each sheet after it is filled.
                _oExcel.ActiveWorkbook.Sheets[nNumSheet].Cells[1, 1].Select();
            }

            FormatLineDelete();
            if (!_bNoVisible)
            {
                _Save_Excel_File();
                ((Microsoft.Office.Interop.Excel._Worksheet)_oExcel.ActiveWorkbook.Sheets[1]).Select(System.Type.Missing);
                _oExcel.Visible = true;
                _oExcel.UserControl = true;
                _oExcel = null;
                _osheet = null;
            }

            return m_oExcel;

        }

        // Возвращаем строку - дату, согласно reportbuilder-a
        public string GetDateStr(string cMask, DateTime dDate = new DateTime())
        {
            // Если не передана дата, определяем как <Текущую дату>.
            DateTime _dCurDate = new DateTime();
            // A default DateTime argument means no date was passed, so the stored m_dCurDate is
            // used.
            if (_dCurDate.CompareTo(dDate) == 0)
                dDate = m_dCurDate;

            cMask = cMask.Replace("<DATE>=", String.Empty);
            // If m_dCurDate is also the default value, every date token becomes a single space and
            // the mask is returned.
            if (_dCurDate.CompareTo(dDate) == 0)
            {
                cMask = cMask.Replace("DD", " ");
                cMask = cMask.Replace("dd", " ");
                cMask = cMask.Replace("d0", " ");
                cMask = cMask.Replace("mm", " ");
                cMask = cMask.Replace("MM1", " ");
                cMask = cMask.Replace("MM2", " ");
                cMask = cMask.Replace("YY", " ");
                cMask = cMask.Replace("yy", " ");
                return cMask;
            }

            // Replacements are case-sensitive; DD gives the English day-of-week name, such as
            // Monday.
            if (cMask.IndexOf("DD") != -1)
                cMask = cMask.Replace("DD", dDate.DayOfWeek.ToString());
            if (cMask.IndexOf("dd") != -1)
                cMask = cMask.Replace("dd", dDate.Day.ToString());
            if (cMask.IndexOf("d0") != -1)
            {
                // d0 and mm are padded to two digits by prefixing the character '0', e.g. day 5
                // and month 3 give "05" and "03".
                if (dDate.Day >= 10)
                    cMask = cMask.Replace("d0", dDate.Day.ToString());
                else
                    cMask = cMask.Replace("d0", '0' + dDate.Day.ToString());
            }
            if (cMask.IndexOf("mm") != -1)
            {
                if (dDate.Month >= 10)
                    cMask = cMask.Replace("mm", dDate.Month.ToString());
                else
                    cMask = cMask.Replace("mm", '0' + dDate.Month.ToString());
            }
            // MM1 and MM2 take the month name from two different arrays indexed by month - 1, in
            // upper case when m_TEXT_UPPER is set.
            if (cMask.IndexOf("MM1") != -1)
            {
                if (m_TEXT_UPPER)
                    cMask = cMask.Replace("MM1", m_aMonthArray[dDate.Month - 1].ToUpper());
                else
                    cMask = cMask.Replace("MM1", m_aMonthArray[dDate.Month - 1]);
            }
            if (cMask.IndexOf("MM2") != -1)
            {
                if (m_TEXT_UPPER)
                    cMask = cMask.Replace("MM2", m_aMonthArray_ok[dDate.Month - 1].ToUpper());
                else
                    cMask = cMask.Replace("MM2", m_aMonthArray_ok[dDate.Month - 1]);
            }

            // YY gives the full year; yy drops its first two characters, so 2024 gives "24".
            // Example: "<DATE>=d0.mm.YY" for 5 March 2024 returns "05.03.2024".
            if (cMask.IndexOf("YY") != -1)
                cMask = cMask.Replace("YY", dDate.Year.ToString());
            if (cMask.IndexOf("yy") != -1)
                cMask = cMask.Replace("yy", dDate.Year.ToString().Substring(2));

            return cMask;
        }

    }
}
