/*
 * Drives Excel through Office interop on the m_oExcel application, with template paths, date, text
 * arrays and sheet bookkeeping held in fields. Every constructor hands its arguments, padded with
 * DateTime.Now and empty strings, to _Set_Default_Data. _Appy_Text_Teg walks each sheet of the
 * active workbook and runs _Appy_Teg for a fixed list of inline formatting tags. _Cut_Teg resolves
 * numbered tags inside a string against m_aText, and _Find_List reads "<COPY>=n" marker cells,
 * stores template and insert sheet numbers in the m_aSheetsCount arrays and calls nCopyList for
 * each marker.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DalvoTia.OutProject
{
    internal partial class cls_MSExcel_VFP
    {
        // Константы текста в Ячейке EXCEL
        private const int aTextSize = 40;
        private const int nMaxSizeArraySheetsCount = 10;
        /// <summary>
        /// Excel's named enumeration values kept as plain ints, so they can be passed straight into
        /// interop calls such as Range.Find.
        /// </summary>
        private const int xlAutomatic = -4105;
        private const int xlByRows = 1;
        private const int xlDown = -4121;
        private const int xlExcel8 = 56;
        private const int xlFormulas = -4123;
        /// <summary>
        /// Typed aliases for interop enum members, used where the interop signatures want the enum
        /// type rather than an int.
        /// </summary>
        private const Microsoft.Office.Interop.Excel.XlCellType xlLastCell = Microsoft.Office.Interop.Excel.XlCellType.xlCellTypeLastCell;
        private const Microsoft.Office.Interop.Excel.XlSearchDirection xlNext = Microsoft.Office.Interop.Excel.XlSearchDirection.xlNext;
        private const Microsoft.Office.Interop.Excel.XlPasteType xlPasteFormats = Microsoft.Office.Interop.Excel.XlPasteType.xlPasteFormats;
        private const int xlSolid = 1;
        private const int xlToLeft = -4159;
        private const int xlUp = -4162;
        private const int xlWhole = 1;
        // Массив цветов разделительных линий
        private int[,] m_aFormatLine;
        private int aFormatLineSize = 10;
        // Массив с перечнем имен
        private string[] m_aList;
        // массив с заменяемыми тегами на списках
        private string[,] m_aListTeg;
        // Массив Месяцев
        private string[] m_aMonthArray = new string[12];
        // Массив Месяцев
        private string[] m_aMonthArray_ok = new string[12];
        /// <summary>
        /// The three arrays below are filled in parallel by _Find_List, one slot per sheet that
        /// carries a COPY marker.
        /// </summary>
        private int[] m_aSheetsCountDelta;// Массив с количеством вставленных страниц 
        private int m_aSheetsCountMax; // Массив колич-ва страниц в списке
        private int[] m_aSheetsCountNumInsert; // Массив страниц для вставки списков
        private int[] m_aSheetsCountNumShablon; // Массив номеров страниц шаблона
        private string[] m_aText;
        // массив с текстом для замены
        // Массив Дней нествования              
        private string[] m_aWeekArray = new string[7];
        // Активировать форматирование линий списка
        private bool m_bActivFormatLine;
        // Необходимость очистки полей с 0 значением
        private bool m_bEnebleNull;
        private string m_cFilter; // фильтр выборки
        private string m_cMarkTable; // входные данные в виде таблицы
        // Имя файла EXCEL как рабочей области
        private string m_cNameExcel;
        // имя файла шаблона
        private string m_cNameTemplate;
        private string m_cNameTmpExcel;
        // Путь к расположению Выходного файла
        private string m_cPathToOutput;
        // Путь к расположению шаблонов
        private string m_cPathToTemplate;
        // Текущая дата
        private DateTime m_dCurDate;
        private string m_Enable_Str;
        private int m_iCount;
        private int m_iListSize;
        // цвет линии входных данных
        private int m_iMarkTableColor;
        private int m_nListTegIndex;// Текущее значение индекса
        private int m_nListTegMax; // Максимальный размер буфера
        private int m_nSheetsCount;
        // Объект EXCEL.Application
        private Microsoft.Office.Interop.Excel.Application m_oExcel;
        // Промежуточная строка
        private string m_Str_String;
        // Преобразовывать в верхний регистр текст данных из SQL
        private bool m_TEXT_UPPER;
        private int nTextSize;


        // Конструктор класса
        public cls_MSExcel_VFP()
        {
            // With no arguments the template name and both directories are empty and the current
            // moment is used as the report date; the overloads below only differ in which of these
            // they supply.
            _Set_Default_Data(string.Empty, DateTime.Now, string.Empty, string.Empty, string.Empty);
        }

        public cls_MSExcel_VFP(string cNameTemplates)
        {
            _Set_Default_Data(cNameTemplates, DateTime.Now, string.Empty, string.Empty, string.Empty);
        }

        public cls_MSExcel_VFP(string cNameTemplates, DateTime curdate)
        {
            _Set_Default_Data(cNameTemplates, curdate, string.Empty, string.Empty, string.Empty);
        }

        public cls_MSExcel_VFP(string cNameTemplates, DateTime curdate, string cDirTemplates, string cDirOuts)
        {
            _Set_Default_Data(cNameTemplates, curdate, cDirTemplates, cDirOuts, string.Empty);
        }

        public cls_MSExcel_VFP(string cNameTemplates, DateTime curdate, string cDirTemplates, string cDirOuts, string cNameOutFile)
        {
            _Set_Default_Data(cNameTemplates, curdate, cDirTemplates, cDirOuts, cNameOutFile);
        }



        // !!!!!!!!!!!!!!!!!!
        // замена спецзначений для teg
        // !!!!!!!!!!!!!!!!!!
        private bool _Appy_Teg(Microsoft.Office.Interop.Excel.Worksheet _oExcel, string _cStr, string _cKom, bool _lFunFlag = false)
        {
            // Wildcards around the tag match any cell whose formula text contains it; MatchCase is
            // false, so tag case does not matter.
            Microsoft.Office.Interop.Excel.Range otmpObgect = _oExcel.Cells.Find(string.Concat("*", _cStr, "*"), _oExcel.Cells[1, 1],
                xlFormulas, xlWhole, xlByRows, xlNext, false, 0);
            string cStrBeginTeg = string.Empty;
            string cStrCurl = string.Empty;
            string cStrExp = string.Empty;
            string cmdTeg = string.Empty;
            int nTmpTeg = 0;
            int nTmpTegClose = 0;
            int nStr = 0;

            // Each pass restarts the search from A1, so the loop ends only once _Replace_Text has
            // taken the tag out of every matching cell.
            while (otmpObgect != null)
            {
                // The cast assumes the found cell holds text, which the wildcard text search
                // implies.
                cStrCurl = (string)otmpObgect.Value;
                nTmpTeg = cStrCurl.IndexOf(_cStr);
                // Parameterised tags such as "<ШрРазмер=" carry a value up to the next ">", while
                // plain tags like "<Ж>" are complete as given.
                if (_lFunFlag)
                {
                    // выделение значения из тега
                    cStrExp = cStrCurl.Substring(nTmpTeg);
                    nStr = cStrExp.IndexOf(">");
                    if (nStr >= 0)
                    {
                        // Keeps just the value between the tag prefix and ">": for a cell
                        // "<ШрРазмер=14>Total", cStrExp becomes "14".
                        cStrExp = cStrExp.Substring(_cStr.Length, nStr - _cStr.Length);
                        cStrBeginTeg = string.Concat(_cStr, cStrExp, ">");
                        // Builds the matching closing tag by inserting "/" after "<", giving
                        // "</ШрРазмер=14>" in the example above.
                        cStrBeginTeg = string.Concat(cStrBeginTeg.Substring(0, 1), "/", cStrBeginTeg.Substring(1));
                        nTmpTegClose = cStrCurl.IndexOf(cStrBeginTeg);
                        if (nTmpTegClose >= 0)
                        {
                            // Turns the absolute position of the closing tag into a length counted
                            // from the opening tag.
                            nTmpTegClose -= nTmpTeg;
                            cmdTeg = string.Concat("otmpObgect.Characters(nSt,nTmpTegClose).Font.", _cKom, cStrExp);
                        }
                        else
                        {
                            cmdTeg = string.Concat("otmpObgect.Characters(nSt).Font.", _cKom, cStrExp);
                        }
                        // Only the opening tag with its value is removed here; the closing tag
                        // contains "/" and so never matches this search pattern.
                        _Replace_Text(otmpObgect, string.Concat(_cStr, cStrExp, ">"), "");
                    }
                    else
                    {
                        // A parameterised tag with no ">" after it stops processing of this tag on
                        // the sheet.
                        return false;
                    }
                }
                else
                {
                    // For a plain tag the closing form is derived the same way, "<Об>" giving
                    // "</Об>".
                    cStrBeginTeg = string.Concat(_cStr.Substring(0, 1), "/", _cStr.Substring(1));
                    nTmpTegClose = cStrCurl.IndexOf(cStrBeginTeg);
                    if (nTmpTegClose >= 0)
                    {
                        nTmpTegClose -= nTmpTeg;
                        cmdTeg = string.Concat("otmpObgect.Characters(nSt,nTmpTegClose).Font.", _cKom);
                    }
                    else
                    {
                        cmdTeg = string.Concat("otmpObgect.Characters(nSt).Font.", _cKom);
                    }
                    _Replace_Text(otmpObgect, _cStr, "");
                }
                otmpObgect = _oExcel.Cells.Find(string.Concat("*", _cStr, "*"), _oExcel.Cells[1, 1],
                    xlFormulas, xlWhole, xlByRows, xlNext, false, 0);
            }
            return true;
        }

        // !!!!!!!!!!!!!!!!!!
        // замена спецзначений для текста
        // !!!!!!!!!!!!!!!!!!
        private void _Appy_Text_Teg()
        {
            Microsoft.Office.Interop.Excel.Application oExcelActiv = this.m_oExcel;
            if (oExcelActiv != null)
            {
                // The sheet count is read from the active workbook, so the workbook to be
                // processed must be active before this runs.
                int nSheets = oExcelActiv.ActiveWorkbook.Sheets.Count;
                for (int i = 1; i <= nSheets; i++)
                {
                    Microsoft.Office.Interop.Excel.Worksheet otmpObgect = (Microsoft.Office.Interop.Excel.Worksheet)oExcelActiv.ActiveWorkbook.Sheets[i];
                    // Each sheet is selected before its tags are processed.
                    otmpObgect.Select(Type.Missing);
                    // Font size is handled first as the only parameterised tag. "<Ж>" cannot match
                    // inside "<ЖКур>" because the pattern needs ">" directly after "Ж".
                    _Appy_Teg(otmpObgect, "<ШрРазмер=", "Size=", true);
                    _Appy_Teg(otmpObgect, "<Об>", "FontStyle=\"обычный\"", false);
                    _Appy_Teg(otmpObgect, "<Кур>", "FontStyle=\"курсив\"", false);
                    _Appy_Teg(otmpObgect, "<Ж>", "FontStyle=\"полужирный\"", false);
                    _Appy_Teg(otmpObgect, "<ЖКур>", "FontStyle=\"полужирный курсив\"", false);
                    _Appy_Teg(otmpObgect, "<Зач>", "Strikethrough = true", false);
                    // The Underline numbers are Excel XlUnderlineStyle values: none, single,
                    // double, single accounting and double accounting.
                    _Appy_Teg(otmpObgect, "<Под0>", "Underline = -4142", false);
                    _Appy_Teg(otmpObgect, "<Под1>", "Underline = 2", false);
                    _Appy_Teg(otmpObgect, "<Под2>", "Underline = -4119", false);
                    _Appy_Teg(otmpObgect, "<Под3>", "Underline = 4", false);
                    _Appy_Teg(otmpObgect, "<Под4>", "Underline = 5", false);
                }
            }
        }

        /// <summary>
        /// Scans _cText for tags made of _cMask, a number and "&gt;". With _lFlag false each tag
        /// numbered 1..nTextSize is replaced by the trimmed m_aText entry at that index, so m_aText
        /// needs at least nTextSize + 1 elements. With _lFlag true the first valid number is
        /// returned as a string, or an empty string if none is found.
        /// </summary>
        private string _Cut_Teg(string _cMask, string _cText, bool _lFlag = false)
        {
            string cStrCurl = _cText;
            int nTmpTeg = cStrCurl.IndexOf(_cMask);
            int nStr = _cMask.Length;
            string cStrOut = string.Empty;
            int nGet_String_Id = 0;
            while (nTmpTeg > -1)
            {
                // cStrCurl is a cursor that moves past each tag it reads, while the replacements
                // are made on _cText; with mask "<X=", the text "A<X=3>B" yields number "3" and
                // the cursor "B".
                cStrCurl = cStrCurl.Substring(nTmpTeg + nStr);
                nTmpTeg = cStrCurl.IndexOf(">");
                if (nTmpTeg > 0)
                {
                    cStrOut = cStrCurl.Substring(0, nTmpTeg);
                    cStrCurl = cStrCurl.Substring(nTmpTeg + 1);
                    // nTmpTeg > 0 guarantees cStrOut is not empty here; non-numeric text before
                    // ">" makes Convert.ToInt32 throw a FormatException.
                    nGet_String_Id = cStrOut == string.Empty ? 0 : Convert.ToInt32(cStrOut);
                    if (nGet_String_Id > 0 && nGet_String_Id <= nTextSize)
                    {
                        if (_lFlag)
                        {
                            return nGet_String_Id.ToString();
                        }
                        else
                        {
                            cStrOut = _cMask + cStrOut + ">";
                            // string.Replace substitutes every occurrence of this tag in _cText,
                            // not only the one at the cursor.
                            _cText = _cText.Replace(cStrOut, m_aText[nGet_String_Id].Trim());
                        }
                    }
                    else
                    {
                        // A zero or out-of-range number is handed with its full tag to
                        // func_strtran with an empty replacement.
                        cStrOut = _cMask + cStrOut + ">";
                        _cText = SOLRILIAGlobal.oFunc.func_strtran(_cText, cStrOut, string.Empty, 1, 1);
                    }
                }
                else
                {
                    // Reached when no ">" follows the mask or ">" follows it directly; the bare
                    // mask is then handed to func_strtran on both the result and the cursor.
                    _cText = SOLRILIAGlobal.oFunc.func_strtran(_cText, _cMask, string.Empty, 1, 1);
                    cStrCurl = SOLRILIAGlobal.oFunc.func_strtran(cStrCurl, _cMask, string.Empty, 1, 1);
                }
                nTmpTeg = cStrCurl.IndexOf(_cMask);
            }
            if (_lFlag)
            {
                _cText = string.Empty;
            }
            return _cText;
        }

        private void _Find_List()
        {
            // Ссылка на активный Excel
            Microsoft.Office.Interop.Excel.Application oExcelActiv = this.m_oExcel;
            int i1 = 0;
            int i2 = 0;

            if (oExcelActiv != null)
            {
                // The sheet count is taken once, before any copies are made by nCopyList.
                int nSheets = nGetSheetsCount();
                for (int i = 1; i <= nSheets; i++)
                {
                    // Поиск значений COPY
                    Microsoft.Office.Interop.Excel.Range otmpObgect = ((Microsoft.Office.Interop.Excel.Worksheet)oExcelActiv.ActiveWorkbook.Sheets[i]).Cells.Find("<COPY>=*",
                        ((Microsoft.Office.Interop.Excel.Worksheet)oExcelActiv.ActiveWorkbook.Sheets[i]).Cells[1, 1],
                        xlFormulas, xlWhole, xlByRows, xlNext, true, 0);
                    if (otmpObgect != null)
                    {
                        // The text after "<COPY>=" must be an integer, or Convert.ToInt32 throws;
                        // the cell is cleared right after so the marker is not found again.
                        i2 = Convert.ToInt32(((string)otmpObgect.Value).Replace("<COPY>=", string.Empty));
                        otmpObgect.Value = string.Empty;
                        m_aSheetsCountNumShablon[i1] = i; // Страница шаблона 
                        // For "<COPY>=2" on sheet 3 the template sheet is 3, the insert sheet 5
                        // and the delta 2.
                        m_aSheetsCountNumInsert[i1] = i + i2; // страница вставки
                        m_aSheetsCountDelta[i1] = i2; // страница копии

                        // nCopyList receives the slot number counted from 1, while the arrays are
                        // indexed from 0; each marker needs a free slot in all three arrays, or an
                        // IndexOutOfRangeException is thrown.
                        nCopyList(i1 + 1, true);
                        i1++;
                    }
                }
            }
        }

    }
}
