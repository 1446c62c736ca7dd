/*
 * Fills Excel templates from outside data. lAddList opens the template on the first call, or
 * copies template sheets on later calls, and locates tag lines on each sheet. It then copies
 * DataSet tables into those sheets, deletes surplus sheets, saves, and hands Excel to the user.
 * Set_Teg_Param and SetText turn values into formatted strings and store them in arrays held by
 * the class. SetPath and SetName fill the path and file name that lAddList joins when it first
 * opens the template, so they belong before it.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Application = Microsoft.Office.Interop.Excel.Application;

namespace DalvoTia.OutProject
{
    partial class cls_MSExcel_VFP
    {
        /// <summary>
        /// The branch depends on whether an Excel instance is already held. The result is m_oExcel,
        /// or null after a message box if the template cannot be opened.
        /// </summary>
        public Application lAddList(DataSet _ds = null, bool _bModeImport = false, bool _bNoVisible = false)
        {
            Application l_oExcel = m_oExcel;
            Worksheet l_Worksheet = null;

            if (l_oExcel == null)
            {
                // SetPath guarantees the trailing backslash, so plain concatenation gives a full
                // file name.
                l_oExcel = OpenExcelFile(m_cPathToTemplate + m_cNameTemplate);
                if (l_oExcel == null)
                {
                    MessageBox.Show("Не открываеться файл шаблона.");
                    return null;
                }
                m_oExcel = l_oExcel;
                // _Find_List runs once per opened workbook, before the tag lines of each sheet are
                // located.
                _Find_List();

                for (int i = 1; i <= nGetSheetsCount(); i++)
                {
                    l_Worksheet = l_oExcel.ActiveWorkbook.Sheets[(object)i];
                    FindTegLine(l_Worksheet, i);
                }

                if (_ds != null)
                {
                    // Every table is offered to every sheet. With 2 tables and 3 sheets this makes
                    // 6 copy calls, and each call gets both the table index j and the sheet index
                    // i.
                    for (int j = 0; j < _ds.Tables.Count; j++)
                    {
                        for (int i = 1; i <= nGetSheetsCount(); i++)
                        {
                            l_Worksheet = l_oExcel.ActiveWorkbook.Sheets[(object)i];

                            // _bModeImport chooses the slow copy path instead of the regular one.
                            if (_bModeImport)
                                CopyTableToExcelSlow(l_Worksheet, _ds.Tables[j], j, i);
                            else
                                CopyTableToExcel(l_Worksheet, _ds.Tables[j], j, i);

                            l_Worksheet.Select();
                            l_Worksheet.Cells[1, 1].Select();
                        }
                    }
                }
                // Here FormatLineDelete runs once after all copies. In the other branch it runs
                // after every template slot.
                FormatLineDelete();
            }
            else
            {
                // Holds the sheet number returned by nCopyList. Only a positive number is treated
                // as a usable sheet.
                int l_iNumList;

                if (_ds != null)
                {
                    for (int j = 0; j < _ds.Tables.Count; j++)
                    {
                        for (int i = 1; i <= m_aSheetsCountMax; i++)
                        {
                            // Asks for a copy of template slot i. This runs once per table, so
                            // every table produces a fresh set of sheets.
                            l_iNumList = nCopyList(i, false);

                            if (l_iNumList > 0)
                            {
                                l_Worksheet = l_oExcel.ActiveWorkbook.Sheets[(object)l_iNumList];
                                FindTegLine(l_Worksheet, l_iNumList);

                                if (_bModeImport)
                                    CopyTableToExcelSlow(l_Worksheet, _ds.Tables[j], j, l_iNumList);
                                else
                                    CopyTableToExcel(l_Worksheet, _ds.Tables[j], j, l_iNumList);
                            }
                            FormatLineDelete();

                            // If nCopyList gave no sheet, l_Worksheet still holds the sheet from
                            // an earlier pass, and that sheet is selected again.
                            if (l_Worksheet != null)
                            {
                                l_Worksheet.Select();
                                l_Worksheet.Cells[1, 1].Select();
                            }
                        }
                    }
                }
            }

            if (!_bNoVisible)
            {
                // Sheets past nGetSheetsCount() are removed. Each removal takes position
                // nMinSheets + 1, because deleting shifts later sheets down. Example: 3 counted
                // and 5 present deletes sheet 4 twice, marks m_aSheetsCountNumShablon[0] and [1]
                // as -1, and lowers m_aSheetsCountMax by 2.
                int nMinSheets = nGetSheetsCount();
                int nMaxSheets = l_oExcel.ActiveWorkbook.Sheets.Count;

                for (int i = 0; nMaxSheets > nMinSheets; i++)
                {
                    l_oExcel.ActiveWorkbook.Sheets[(object)(nMinSheets + 1)].Delete();
                    m_aSheetsCountNumShablon[i] = -1;
                    nMaxSheets--;
                    m_aSheetsCountMax--;
                }
                _Save_Excel_File();
                ((_Worksheet)l_oExcel.ActiveWorkbook.Sheets[(object)1]).Select(Type.Missing);
                // Visibility and UserControl leave the workbook open for the user. Only the local
                // reference is cleared; m_oExcel is still returned.
                l_oExcel.Visible = true;
                l_oExcel.UserControl = true;
                l_oExcel = null;
                l_Worksheet = null;
            }
            return m_oExcel;
        }

        /// <summary>
        /// Bad and good characters are paired by position. Once the good list runs out, the
        /// remaining bad characters are removed. Example: ("a/b?c", "/?", "-") maps "/" to "-" and
        /// drops "?", giving "a-bc".
        /// </summary>
        public string ReplaceSymbols(string l_string, string l_bad_symbols = "", string l_good_symbols = "")
        {
            string l_repalace_string = l_string, cBadSymbolEmp = string.Empty, cGoodSymbolEmp = string.Empty;
            int l_count = 0;

            #region Заход
            // An empty bad list falls back to a default set of punctuation characters.
            if (l_bad_symbols == string.Empty)
                l_bad_symbols = "!;:\\/&?[]%$#@*¹";

            do
            {
                if (l_bad_symbols.Length == 0)
                    break;
                cBadSymbolEmp = l_bad_symbols.Substring(0, 1);
                l_bad_symbols = l_bad_symbols.Substring(1);

                if (l_good_symbols.Length == 0)
                {
                    cGoodSymbolEmp = string.Empty;
                }
                else
                {
                    cGoodSymbolEmp = l_good_symbols.Substring(0, 1);
                    l_good_symbols = l_good_symbols.Substring(1);
                }
                l_repalace_string = l_repalace_string.Replace(cBadSymbolEmp, cGoodSymbolEmp);
                l_count++;
            } while (l_count <= 100);
            #endregion

            return l_repalace_string;
        }

        /// <summary>
        /// Converts the value to text and appends a name/value pair. An unsupported type returns
        /// false, but the pair is still stored with an empty value.
        /// </summary>
        public bool Set_Teg_Param(string _cName, Object _oValue, Object _oPar1 = null, Object _oPar2 = null)
        {
            bool bRetVal = true;
            string cValue = string.Empty;

            if (_oValue == null)
                cValue = string.Empty;
            else
                switch (_oValue.GetType().ToString())
                {
                    case "System.String":
                        cValue = ((string)_oValue).Trim();
                        break;
                    case "System.Int32":
                        // Zero numbers and DateTime.MinValue become empty strings, so no value is
                        // shown in the output. Example: 0 gives "", and 7 gives "7".
                        cValue = (int)_oValue != 0 ? ((int)_oValue).ToString() : string.Empty;
                        break;
                    case "System.Double":
                        // N2 rounds to two decimals, then every comma becomes a dot, so 3.14159
                        // gives "3.14".
                        cValue = (double)_oValue != 0 ? ((double)_oValue).ToString("N2").Replace(",", ".") : string.Empty;
                        break;
                    // _oPar1 supplies the text for true and _oPar2 the text for false when they
                    // are strings. Otherwise the defaults are "Да" and "Нет".
                    case "System.Boolean":
                        cValue = (bool)_oValue ?
                            (_oPar1 is string ? ((string)_oPar1).ToString() : "Да") :
                            (_oPar2 is string ? ((string)_oPar2).ToString() : "Нет");
                        break;
                    case "System.Decimal":
                        cValue = (decimal)_oValue != 0 ? ((decimal)_oValue).ToString("N2").Replace(",", ".") : string.Empty;
                        break;
                    case "System.DateTime":
                        cValue = (DateTime)_oValue != DateTime.MinValue ? ((DateTime)_oValue).ToShortDateString() : string.Empty;
                        break;
                    default:
                        bRetVal = false;
                        break;
                }
            // The index advances before writing, so it always points at the last stored pair.
            m_nListTegIndex++;

            // When the index reaches capacity, the capacity grows by nMaxSizeArraySheetsCount.
            // Array.Copy copies the 2-column array in row order, so each name/value row stays
            // together.
            if (m_nListTegIndex >= m_nListTegMax)
            {
                m_nListTegMax += nMaxSizeArraySheetsCount;
                string[,] newArray = new string[m_nListTegMax, 2];
                Array.Copy(m_aListTeg, 0, newArray, 0, m_aListTeg.Length);
                m_aListTeg = newArray;
            }
            m_aListTeg[m_nListTegIndex, 0] = _cName;
            m_aListTeg[m_nListTegIndex, 1] = cValue;

            return bRetVal;
        }

        public void SetEnebleNull(bool _bEnebleNull = false, string _cStr = "")
        {
            m_bEnebleNull = _bEnebleNull;
            m_Enable_Str = _cStr;
        }

        /// <summary>
        /// An empty argument keeps the current template or output name.
        /// </summary>
        public void SetName(string _cNameTemplates, string _cNameExcel = "")
        {
            if (_cNameTemplates != string.Empty)
                m_cNameTemplate = _cNameTemplates;

            if (_cNameExcel != string.Empty)
                m_cNameExcel = _cNameExcel;
            else
                m_cNameExcel = GetDateStr("yymmd0 ", m_dCurDate) + m_cNameTemplate.Substring(m_cNameTemplate.LastIndexOf("\\") + 1, m_cNameTemplate.ToLower().LastIndexOf(".xlt") - m_cNameTemplate.LastIndexOf("\\"));
        }

        /// <summary>
        /// Trims each path and ensures a trailing backslash. An empty argument leaves the stored
        /// path unchanged.
        /// </summary>
        public void SetPath(string _cPathToTemplates, string _cPathToOutput)
        {
            if (_cPathToTemplates != string.Empty)
            {
                _cPathToTemplates = _cPathToTemplates.Trim();
                m_cPathToTemplate = _cPathToTemplates.Last().ToString() == "\\" ? _cPathToTemplates : _cPathToTemplates + "\\";
            }

            if (_cPathToOutput != string.Empty)
            {
                _cPathToOutput = _cPathToOutput.Trim();
                m_cPathToOutput = _cPathToOutput.Last().ToString() == "\\" ? _cPathToOutput : _cPathToOutput + "\\";
            }
        }

        public bool SetText(int _iNumText, object _cText)
        {
            bool bRetVal = false;
            string cTextValue = string.Empty;

            // Slots run from 1 to nTextSize. A number out of range returns false and stores
            // nothing.
            if (_iNumText > 0 && _iNumText <= nTextSize)
            {
                switch (_cText.GetType().ToString())
                {
                    case "System.String":
                        cTextValue = ((string)_cText).Trim();
                        break;
                    case "System.Int32":
                        cTextValue = _cText.ToString();
                        break;
                    case "System.Double":
                        cTextValue = ((double)_cText).ToString("F2");
                        break;
                    case "System.Boolean":
                        cTextValue = (bool)_cText ? "Да" : "Нет";
                        break;
                    default:
                        // An unsupported type stores an error message in the slot instead of the
                        // value.
                        cTextValue = "Ошибка, тип данных " + _cText.GetType().ToString();
                        break;
                }

                if (m_TEXT_UPPER)
                    cTextValue = cTextValue.ToUpper();
                // The slot's own tag is removed from the text, so "see <TEXT2>" stored in slot 2
                // becomes "see".
                string cTeg = "<TEXT" + _iNumText.ToString() + ">";
                cTextValue = cTextValue.Replace(cTeg, string.Empty);
                m_aText[_iNumText] = cTextValue.Trim();
                bRetVal = true;
            }
            return bRetVal;
        }
    }
}
