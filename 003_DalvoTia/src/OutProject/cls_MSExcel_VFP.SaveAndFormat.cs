/*
 * Fills Excel workbooks from templates and then formats and saves them, working through state
 * shared in the m_ fields of this partial class. _Set_Default_Data resets that state: the arrays,
 * the default folders, the output name and the month and weekday names. The other methods rely on
 * it having run first. AppyFormatLine pastes stored row formats over rows filled from a DataTable.
 * _Replace_Text swaps a tag inside a range's text and then puts back the font runs it read
 * beforehand. _Save_Excel_File picks a free .xls name under m_cPathToOutput, runs _Appy_Text_Teg,
 * and saves the active workbook.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;

namespace DalvoTia.OutProject
{
	internal partial class cls_MSExcel_VFP
	{
        /// <summary>
        /// Replaces the searched text in the range's value while keeping its formatting. It reads
        /// font settings at each position, groups equal neighbours into runs, writes the new text
        /// and reapplies each run at its shifted start. Returns false when nothing was found or the
        /// input is unusable.
        /// </summary>
        private bool _Replace_Text(Microsoft.Office.Interop.Excel.Range _oExcel, string _cSearched = "", string _cReplacement = "")
        {
            // A null range or an empty search string returns false and leaves the range untouched.
            if (_oExcel == null || _cSearched == string.Empty)
            {
                return false;
            }
            string cStr = _oExcel.Value;
            int nPos = 0;
            string cFontName;
            string cFontStyle;
            int nFontSize;
            bool bStrikethrough;
            bool bSuperscript;
            bool bSubscript;
            bool bOutlineFont;
            bool bShadow;
            int nInteger;
            int nThemeColor;
            int nTintAndShade;
            int nThemeFonts;
            bool bFirst = true;
            int nIndexArray = 0;
            int nLen = cStr.Length;

            // Row 0 is never used. Each row from 1 to nIndexArray is one font run: columns 1 to 12
            // hold the attributes, with theme colour in the column indexed by
            // nMaxSizeArraySheetsCount, and column 13 holds the run's start position. There are
            // nLen + 1 rows because there is at most one run per position.
            object[,] aStyleFont = new object[nLen + 1, 14];

            nPos = cStr.IndexOf(_cSearched);
            if (nPos < 0)
            {
                return false;
            }
            // Example: searching "{A}" found at index 5 and replacing it with "Hello" gives
            // nPosAfter = 8 and nDelta = 5 - 3 = 2.
            int nPosAfter = nPos + _cSearched.Length;
            int nDelta = _cReplacement.Length - _cSearched.Length;
            for (int i = 1; i <= nLen; i++)
            {
                cFontName = (string)_oExcel[i, 1].Font.Name;
                cFontStyle = (string)_oExcel[i, 1].Font.FontStyle;
                nFontSize = (int)_oExcel[i, 1].Font.Size;
                bStrikethrough = (bool)_oExcel[i, 1].Font.Strikethrough;
                bSuperscript = (bool)_oExcel[i, 1].Font.Superscript;
                bSubscript = (bool)_oExcel[i, Type.Missing].Font.Subscript;
                bOutlineFont = (bool)_oExcel[i, 1].Font.OutlineFont;
                bShadow = (bool)_oExcel[i, 1].Font.Shadow;
                nInteger = (int)_oExcel[i, 1].Font.Underline;
                nThemeColor = (int)_oExcel[i, 1].Font.ThemeColor;
                nTintAndShade = (int)_oExcel[i, 1].Font.TintAndShade;
                nThemeFonts = (int)_oExcel[i, 1].Font.ThemeFont;
                // On the first pass bFirst is already true, so the || short-circuits and the empty
                // row is never cast. After that, a new run starts as soon as any attribute differs
                // from the last stored run.
                if (bFirst || (string)aStyleFont[nIndexArray,1] != cFontName || (string)aStyleFont[nIndexArray,2] != cFontStyle || (int)aStyleFont[nIndexArray,3] != nFontSize || (bool)aStyleFont[nIndexArray,4] != bStrikethrough || (bool)aStyleFont[nIndexArray,5] != bSuperscript || (bool)aStyleFont[nIndexArray,6] != bSubscript || (bool)aStyleFont[nIndexArray,7] != bOutlineFont || (bool)aStyleFont[nIndexArray,8] != bShadow || (int)aStyleFont[nIndexArray,9] != nInteger || (int)aStyleFont[nIndexArray,nMaxSizeArraySheetsCount] != nThemeColor || (int)aStyleFont[nIndexArray,11] != nTintAndShade || (int)aStyleFont[nIndexArray,12] != nThemeFonts)
                {
                    bFirst = true;
                }
                if (bFirst)
                {
                    nIndexArray++;
                    aStyleFont[nIndexArray,1] = cFontName;
                    aStyleFont[nIndexArray,2] = cFontStyle;
                    aStyleFont[nIndexArray,3] = nFontSize;
                    aStyleFont[nIndexArray,4] = bStrikethrough;
                    aStyleFont[nIndexArray,5] = bSuperscript;
                    aStyleFont[nIndexArray,6] = bSubscript;
                    aStyleFont[nIndexArray,7] = bOutlineFont;
                    aStyleFont[nIndexArray,8] = bShadow;
                    aStyleFont[nIndexArray,9] = nInteger;
                    aStyleFont[nIndexArray,nMaxSizeArraySheetsCount] = nThemeColor;
                    aStyleFont[nIndexArray,11] = nTintAndShade;
                    aStyleFont[nIndexArray,12] = nThemeFonts;
                    // Runs that start after the searched text are moved by nDelta. With the
                    // numbers above, a run at 10 is stored as 12, while a run at 6 stays at 6.
                    if (i > nPosAfter)
                    {
                        aStyleFont[nIndexArray,13] = i + nDelta;
                    }
                    else
                    {
                        aStyleFont[nIndexArray,13] = i;
                    }
                    bFirst = false;
                }
            }
            // Builds the closing variant of the tag by putting "/" after its first character, so
            // "{A}" becomes "{/A}". If that variant is present it is removed, and nDelta becomes
            // its length so later positions can be pulled back.
            string cStrr = "" + _cSearched.Substring(0, 1) + "/" + _cSearched.Substring(1);
            int nPosr = cStr.IndexOf(cStrr);
            if (nPosr >= 0)
            {
                nDelta = cStrr.Length;
                cStr = BVVGlobal.oFunc.func_strtran(cStr, cStrr, string.Empty, 1, 1);
            }
            // The fonts are reapplied only after this new value has been written, using the stored
            // run starts.
            _oExcel.Value = BVVGlobal.oFunc.func_strtran(cStr, _cSearched, _cReplacement, 1, 1);
            for (int j = 1; j <= nIndexArray; j++)
            {
                nPos = (int)aStyleFont[j,13];
                // Positions are pulled back by the removed variant's length only when the variant
                // was found at an index above 0. When nPosr is -1 (not found) or 0, nothing is
                // shifted.
                if (nPos > nPosr && nPosr > 0)
                {
                    nPos -= nDelta;
                }
                _oExcel[nPos,Type.Missing].Font.Name = aStyleFont[j,1];
                _oExcel[nPos,Type.Missing].Font.FontStyle = aStyleFont[j,2];
                _oExcel[nPos,Type.Missing].Font.Size = aStyleFont[j,3];
                _oExcel[nPos,Type.Missing].Font.Strikethrough = aStyleFont[j,4];
                _oExcel[nPos,Type.Missing].Font.Superscript = aStyleFont[j,5];
                _oExcel[nPos,Type.Missing].Font.Subscript = aStyleFont[j,6];
                _oExcel[nPos,Type.Missing].Font.OutlineFont = aStyleFont[j,7];
                _oExcel[nPos,Type.Missing].Font.Shadow = aStyleFont[j,8];
                _oExcel[nPos,Type.Missing].Font.Underline = aStyleFont[j,9];
                _oExcel[nPos,Type.Missing].Font.ThemeColor = aStyleFont[j,nMaxSizeArraySheetsCount];
                _oExcel[nPos,Type.Missing].Font.TintAndShade = aStyleFont[j,11];
                // ThemeFont was stored as an int, so it is cast back to the XlThemeFont enum.
                _oExcel[nPos,Type.Missing].Font.ThemeFont = (XlThemeFont)aStyleFont[j,12];
            }
            aStyleFont = null;
            return true;
        }

        /// <summary>
        /// Saves the active workbook of m_oExcel as an .xls file in m_cPathToOutput. Returns false
        /// if there is no Excel instance or if the user declines to use a temporary name for a
        /// locked file.
        /// </summary>
        private bool _Save_Excel_File()
        {
            Microsoft.Office.Interop.Excel.Application oExcel = m_oExcel;
            if (oExcel == null)
            {
                return false;
            }
            oExcel.ActiveWorkbook.Sheets[1].Select();
            m_cNameExcel = ReplaceSymbols(m_cNameExcel, string.Empty, string.Empty);
            string cNameExcel_Source = m_cNameExcel;
            string cFullFilename = m_cPathToOutput + cNameExcel_Source + ".xls";
            string cFilenameTmp = string.Empty;
            int i = 0;
            // Adds a counter until the name is free. For example, if "Report.xls" exists, "Report
            // (1)" is tried, then "Report (2)" and so on. m_cNameExcel keeps the name that was
            // chosen.
            while (System.IO.File.Exists(cFullFilename))
            {
                i++;
                m_cNameExcel = "" + cNameExcel_Source + " (" + i + ")";
                cFullFilename = m_cPathToOutput + m_cNameExcel + ".xls";
            }
            string cFilePath = m_cPathToOutput;
            string cFilename = m_cNameExcel;
            if (cFilename != string.Empty)
            {
                cFilenameTmp = cFilePath + cFilename + ".xls";
                if (File.Exists(cFilenameTmp))
                {
                    // Records whether File.Delete threw, so a locked file can be told apart from
                    // one that was removed.
                    bool bCanNotDelete = false;
                    try
                    {
                        File.Delete(cFilenameTmp);
                    }
                    catch
                    {
                        bCanNotDelete = true;
                    }
                    if (bCanNotDelete)
                    {
                        // The Russian prompt says the file exists and cannot be deleted, and asks
                        // whether to export to a temporary file instead.
                        if (MessageBox.Show("Файл  \"" + cFilename + "\"  существует и заблокирован на удаление !!! \r\n Экпортировать данные во временный файл ?", " Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            string cTmpNum = string.Empty;
                            // Tries the names tmp_01__ through tmp_50__ in front of the base name.
                            // File.Delete does not throw for a missing file, so the first slot
                            // that is free or deletable wins. If all 50 throw, the tmp_50__ name
                            // stays in cFilenameTmp.
                            for (int nStep = 1; nStep <= 50; nStep++)
                            {
                                bCanNotDelete = false;
                                cTmpNum = nStep.ToString("00");
                                cFilenameTmp = cFilePath + "tmp_" + cTmpNum + "__" + cFilename + ".xls";
                                try
                                {
                                    File.Delete(cFilenameTmp);
                                }
                                catch
                                {
                                    bCanNotDelete = true;
                                }
                                if (!bCanNotDelete)
                                {
                                    break;
                                }
                            }
                        }
                        else
                        {
                            ((_Workbook)oExcel.ActiveWorkbook).Close();
                            // After the workbook is closed, Excel is quit and false is returned,
                            // so nothing is saved.
                            oExcel.Quit();
                            oExcel = null;
                            return false;
                        }
                    }
                }
            }
            // Text tags are applied to the workbook before saving, so the saved file contains the
            // substituted text.
            _Appy_Text_Teg();
            string cAppVersion = oExcel.Version;
            // The version string is cut at "," and then at "." by FindSubstringInString. The
            // result must parse as an integer, or Convert.ToInt32 throws.
            cAppVersion = BVVGlobal.oFunc.FindSubstringInString(cAppVersion, ",", 0);
            cAppVersion = BVVGlobal.oFunc.FindSubstringInString(cAppVersion, ".", 0);
            // A major number below 12 saves in the default format. Anything newer passes xlExcel8
            // so the content matches the .xls extension.
            if (System.Convert.ToInt32(cAppVersion) < 12)
            {
                oExcel.ActiveWorkbook.SaveAs(cFilenameTmp);
            }
            else
            {
                oExcel.ActiveWorkbook.SaveAs(cFilenameTmp, xlExcel8);
            }
            return true;
        }

        /// <summary>
        /// Resets every field before a new template is processed: buffers, sheet counters,
        /// format-line slots, folders, output name and the date used for date text.
        /// </summary>
        private void _Set_Default_Data(string cNameTemplate, DateTime curdate, string cDirTemplates, string cDirOuts, string cNameOutFile)
        {
            m_oExcel = null;
            m_cNameTemplate = cNameTemplate;
            // default(DateTime) is treated as "no date given", so today's date is used instead.
            m_dCurDate = ((curdate.CompareTo(default(DateTime)) == 0) ? DateTime.Today : curdate);
            nTextSize = aTextSize;
            m_aText = new string[nTextSize];
            m_aList = new string[aTextSize];
            m_aSheetsCountNumShablon = new int[nMaxSizeArraySheetsCount];
            m_aSheetsCountNumInsert = new int[nMaxSizeArraySheetsCount];
            m_aSheetsCountDelta = new int[nMaxSizeArraySheetsCount];
            m_aListTeg = new string[aTextSize, 2];
            m_aFormatLine = new int[aFormatLineSize, 2];
            int i = 0;
            // An empty folder argument falls back to a subfolder of the executable's startup path.
            cDirTemplates = ((cDirTemplates == string.Empty) ? (Application.StartupPath + "\\templates") : cDirTemplates);
            cDirOuts = ((cDirOuts == string.Empty) ? (Application.StartupPath + "\\out_documents") : cDirOuts);
            SetPath(cDirTemplates, cDirOuts);
            m_bEnebleNull = true;
            m_Enable_Str = string.Empty;
            m_TEXT_UPPER = false;
            m_cFilter = string.Empty;

			if (cNameOutFile == string.Empty)
			{
				// The output name is a GetDateStr prefix followed by the template's file name
				// without ".xlt", and the extension is found case-insensitively. Example:
				// "Act.xlt" has no backslash, so the start is 0 and the length is 3, giving "Act".
				m_cNameExcel = GetDateStr("yymmd0 ", m_dCurDate) + m_cNameTemplate.Substring(m_cNameTemplate.LastIndexOf("\\") + 1, m_cNameTemplate.ToLower().LastIndexOf(".xlt") - ((m_cNameTemplate.LastIndexOf("\\") == -1) ? 0 : m_cNameTemplate.LastIndexOf("\\")));
			}
			else
			{
				m_cNameExcel = cNameOutFile;
			}

			// Month names in the nominative case, indexed from 0 for January.
			m_aMonthArray[0] = "январь";
            m_aMonthArray[1] = "февраль";
            m_aMonthArray[2] = "март";
            m_aMonthArray[3] = "апрель";
            m_aMonthArray[4] = "май";
            m_aMonthArray[5] = "июнь";
            m_aMonthArray[6] = "июль";
            m_aMonthArray[7] = "август";
            m_aMonthArray[8] = "сентябрь";
            m_aMonthArray[9] = "октябрь";
            m_aMonthArray[10] = "ноябрь";
            m_aMonthArray[11] = "декабрь";
            // The same months in the genitive case, the form used after a day number in Russian
            // dates.
            m_aMonthArray_ok[0] = "января";
            m_aMonthArray_ok[1] = "февраля";
            m_aMonthArray_ok[2] = "марта";
            m_aMonthArray_ok[3] = "апреля";
            m_aMonthArray_ok[4] = "мая";
            m_aMonthArray_ok[5] = "июня";
            m_aMonthArray_ok[6] = "июля";
            m_aMonthArray_ok[7] = "августа";
            m_aMonthArray_ok[8] = "сентября";
            m_aMonthArray_ok[9] = "октября";
            m_aMonthArray_ok[10] = "ноября";
            m_aMonthArray_ok[11] = "декабря";
            nTextSize = aTextSize;
            m_nListTegIndex = 0;
            m_nListTegMax = aTextSize;
            i = 0;
            // Every text, list and tag slot starts as an empty string rather than null.
            while (i < nTextSize)
            {
                m_aText[i] = string.Empty;
                m_aList[i] = string.Empty;
                m_aListTeg[i, 0] = string.Empty;
                m_aListTeg[i, 1] = string.Empty;
                i++;
            }
            i = 0;
            while (i < aFormatLineSize)
            {
                // -1 in both columns marks a format-line slot as unused.
                m_aFormatLine[i, 0] = -1;
                m_aFormatLine[i, 1] = -1;
                i++;
            }
            // Weekday names indexed from 0 for Monday.
            m_aWeekArray[0] = "понедельник";
            m_aWeekArray[1] = "вторник";
            m_aWeekArray[2] = "среда";
            m_aWeekArray[3] = "четверг";
            m_aWeekArray[4] = "пятница";
            m_aWeekArray[5] = "суббота";
            m_aWeekArray[6] = "воскресенье";
            m_iCount = 0;
            m_bActivFormatLine = false;
            m_iListSize = 1;
            m_nSheetsCount = 0;
            i = 0;
            while (i < nMaxSizeArraySheetsCount)
            {
                // -1 marks each sheet-counter slot as not yet set.
                m_aSheetsCountNumShablon[i] = -1;
                m_aSheetsCountNumInsert[i] = -1;
                m_aSheetsCountDelta[i] = -1;
                i++;
            }
            m_aSheetsCountMax = 0;
            m_Str_String = string.Empty;
        }

        /// <summary>
        /// Copies stored row formats onto sheet rows filled from _dt, with table row j mapping to
        /// sheet row _iRow1 + j. The format number for each row comes from the FORMATLINE column,
        /// or from _iNumColumnFormat when one is given.
        /// </summary>
        private bool AppyFormatLine(Microsoft.Office.Interop.Excel.Worksheet oSheet, int _iRow1, System.Data.DataTable _dt, int _iNumColumnFormat = -1)
        {
            // Returns false without touching the sheet while format lines are switched off.
            if (!m_bActivFormatLine)
            {
                return false;
            }
            int nColumnFormatLine = -1;
            // The column name is compared case-insensitively. If no column matches, the index
            // stays -1.
            if (_iNumColumnFormat == -1)
            {
                for (int i = 0; i < _dt.Columns.Count; i++)
                {
                    if (_dt.Columns[i].ColumnName.ToUpper() == "FORMATLINE")
                    {
                        nColumnFormatLine = i;
                        break;
                    }
                }
            }
            else
            {
                nColumnFormatLine = _iNumColumnFormat;
            }
            if (nColumnFormatLine != -1)
            {
                int iRowStart = 0;
                int iRowEnd = _dt.Rows.Count;
                int nNo = -1;
                string cSrokLine = string.Empty;
                if (iRowEnd > 3)
                {
                    iRowStart = iRowEnd - 3;
                }
                int num = _iRow1;
                bool bGood = false;
                for (int j = 0; j < iRowEnd; j++)
                {
                    // DBNull is detected by its type name. Any other value must be a boxed int for
                    // the cast to work, and only values above 0 are applied.
                    if (!(_dt.Rows[j][nColumnFormatLine].GetType().Name == "DBNull") && (int)_dt.Rows[j][nColumnFormatLine] > 0)
                    {
                        // FormatLineCopy runs only when the number changes from the previous row
                        // that qualified. Consecutive rows with the same number reuse its last
                        // result in bGood.
                        if ((int)_dt.Rows[j][nColumnFormatLine] != nNo)
                        {
                            nNo = (int)_dt.Rows[j][nColumnFormatLine];
                            bGood = FormatLineCopy(nNo);
                        }
                        if (bGood)
                        {
                            // With _iRow1 = 5 and j = 2, the address is "7:7", so only row 7's
                            // formats are pasted.
                            cSrokLine = (num + j).ToString() + ":" + (num + j).ToString();
                            oSheet.Rows[cSrokLine].PasteSpecial(XlPasteType.xlPasteFormats);
                        }
                    }
                }
            }
            // Returns true even when no FORMATLINE column exists and nothing was pasted.
            return true;
        }
    }
}
