/*
 * Fills Excel report templates through COM interop by opening a template workbook in a new Excel
 * instance and replacing placeholder tags in its cells: `<DATE>=`, `<DATE1>=`, `<TEXTn>`,
 * `<LISTn>`, named tags, `<TableNameN>=`, `<FormatLineN>`, `<COPY>=` and font tags. Callers first
 * store values with SetText, SetList or Set_Teg_List_Param, then call ExportToExcel,
 * ExportTablesToExcel or lAddList. Each of those runs FindTegLine per sheet, then CopyTableToExcel
 * (through a temporary workbook and cut and paste) or CopyTableToExcelSlow (cell by cell), then
 * FormatLineDelete and _Save_Excel_File. m_oExcel holds the open application for all helpers.
 * m_aFormatLine records template rows whose formats are copied onto data rows; these rows are
 * deleted at the end, and every row insert or delete above them must be followed by
 * FormatLineDelta. The m_aSheetsCount arrays track sheets marked for cloning.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Data;
using Microsoft.Office.Interop.Excel;

namespace DalvoTia
{
//--CLASS_BEGIN---
    class cls_MSExcel_VFP
    {
// =========================  Описание констант  ==================================
        const int xlAutomatic = -4105;
        const int xlByRows = 1;
        const int xlDown = -4121;
        const int xlExcel8 = 56;
        const int xlFormulas = -4123;
        /// <summary>
        /// Cast to XlCellType so it can be passed to SpecialCells, which CopyTableToExcel uses to
        /// locate the last used cell of the temporary sheet.
        /// </summary>
        const XlCellType xlLastCell = (XlCellType)11;

        const int xlPasteValues = -4163;
        /// <summary>
        /// Typed as XlPasteType so AppyFormatLine can paste only the formats of a copied template
        /// row onto data rows.
        /// </summary>
        const XlPasteType xlPasteFormats = (XlPasteType)(-4122);
        const int xlPart = 2;

        const int xlNone = -4142;
        const XlSearchDirection xlNext = (XlSearchDirection)1;
        const int xlSolid = 1;
        const int xlToLeft = -4159;

        const int xlWhole = 1;
        const int xlUp = -4162;

        const int aNumerRoundSize = 4 * 16;
        /// <summary>
        /// Initial row count of m_aText, m_aList and m_aListTeg; the init loop in _Set_Default_Data
        /// relies on all three having exactly this many rows.
        /// </summary>
        const int aTextSize = 5 * 8;
        /// <summary>
        /// Upper bound on sheets marked with `&lt;COPY&gt;=` that can be tracked; nCopyList returns
        /// -1 for any pattern number above it.
        /// </summary>
        const int nMaxSizeArraySheetsCount = 10;
        // =========================  Описание переменных  ==================================
        protected int                          m_nSheetsCount;              // Количество листов в шаблоне
        /// <summary>
        /// Slot k holds the sheet index of the pattern sheet cloned for the k-th `&lt;COPY&gt;=`
        /// entry; -1 marks an unused slot. nCopyList and lAddList renumber it as sheets are
        /// inserted or deleted.
        /// </summary>
        protected int[]                        m_aSheetsCountNumShablon;    // Массив номеров листов в шаблоне
        /// <summary>
        /// Sheet index after which nCopyList places the next clone of the matching pattern; it is
        /// advanced after every clone.
        /// </summary>
        protected int[]                        m_aSheetsCountNumInsert;     // Массив номеров листов в книге
        /// <summary>
        /// The number read from the `&lt;COPY&gt;=` cell, added to the position of each new clone
        /// to get the next insert position.
        /// </summary>
        protected int[]                        m_aSheetsCountDelta;         // Массив смещений листов для вставки
        /// <summary>
        /// Number of pattern slots in use; lAddList loops over 1..this value when cloning sheets
        /// for new tables.
        /// </summary>
        protected int                          m_aSheetsCountMax;           // Количество запомненных перекрестных листов;
        protected DateTime                     m_dCurDate;            // Перемення для вывода даты в Exсel
        /// <summary>
        /// Space-separated column offsets relative to a table marker that CopyTableToExcel and
        /// CopyTableToExcelSlow shade; the marker is painted only when this is non-empty and
        /// m_iMarkTableColor is non-zero.
        /// </summary>
        protected string                       m_cMarkTable;
        protected int                          m_iMarkTableColor;
        protected string                       m_cNameTemplates;      // Имя шаблона Excel.
        protected string                       m_cNameExcel;          // Имя создаваемого файла Excel.
        protected string                       m_cNameTmpExcel;       // Имя временного файла Excel.
        protected string                       m_cPathToTemplates;    // Путь к шаблону Excel.
        protected string                       m_cPathToOutput;       // Путь для создания Excel.
        protected Microsoft.Office.Interop.Excel.Application m_oExcel;              // Объект для работы с Excel
        /// <summary>
        /// When true, CopyTableToExcelSlow writes m_Enable_Str instead of Int32 or Double zeros;
        /// DateTime.MinValue is replaced whether or not this flag is set.
        /// </summary>
        protected bool                         m_bEnebleNull;         // Заменять нулевые значения строкой m_Enable_Str
        protected string                       m_Enable_Str;          // Строка для записи если нет данных
        protected bool                         m_TEXT_UPPER;          // все в верхний регистр
        protected string                       m_cFilter;             // Стринг для филтра при выводе табл.
        /// <summary>
        /// Current length of m_aText and m_aList and the upper bound checked for tag numbers in
        /// SetText, SetList and _Cut_Teg.
        /// </summary>
        protected int                          nTextSize;             // Текущий размер массива текст
        protected string[]                     m_aText;               // Массив TEXT
        /// <summary>
        /// Pairs of [tag name, replacement value] for named tags; rows 1..m_nListTegIndex are in
        /// use, and row 0 stays empty because Set_Teg_Param increments the index before writing.
        /// </summary>
        protected string[,]                    m_aListTeg;            // Массив спискока замены тегов
        protected int                          m_nListTegIndex;       // Индкс в массиве спискока замены тегов
        /// <summary>
        /// Row capacity of m_aListTeg; Set_Teg_Param enlarges the array by 10 rows when the index
        /// reaches it.
        /// </summary>
        protected int                          m_nListTegMax;          // Индкс в массиве спискока замены тегов
        /// <summary>
        /// Texts for `&lt;LISTn&gt;` tags; FindTegLine splits each one into chunks of m_iListSize
        /// characters written into consecutive columns.
        /// </summary>
        protected string[]                     m_aList;               // Массив LIST
        protected int                          m_iListSize;           // Размер LIST
        /// <summary>
        /// Row [i,0] is the sheet row and [i,1] the sheet number where tag
        /// `&lt;FormatLine(i+1)&gt;` was found; -1 in both means not found or already deleted.
        /// </summary>
        protected int[,]                       m_aFormatLine;         // Специфицированные строки
        protected int                          aFormatLineSize = 10;  // Размер этого массива
        /// <summary>
        /// Set by FindTegLine once any `&lt;FormatLine&gt;` tag is seen; until then AppyFormatLine,
        /// FormatLineCopy, FormatLineDelete and FormatLineDelta return false without acting.
        /// </summary>
        protected bool                         m_bActivFormatLine;    // Специфицированные строки была найдена
        /// <summary>
        /// Row counter read and advanced by iGetCount.
        /// </summary>
        protected int                          m_iCount;              // Внутренний счетчик строк
        /// <summary>
        /// Nominative month names used for MM1 in GetDateStr, indexed by Month - 1.
        /// </summary>
        protected string[]                     m_aMonthArray= new string[12] ;     // Массив названий месяца в именительном падеже
        /// <summary>
        /// Genitive month names used for MM2 in GetDateStr, indexed by Month - 1.
        /// </summary>
        protected string[]                     m_aMonthArray_ok = new string[12]; // Массив названий месяца в окончательном падеже
        protected string[]                     m_aWeekArray= new string[7] ;        // Массив названий дней недели.
        /// <summary>
        /// Text still waiting to be split by Str_Get_String; each call consumes a chunk and stores
        /// the trimmed remainder here.
        /// </summary>
        protected string m_Str_String;

        #region Конструкторы. Деструкторы.

        /// <summary>
        /// Starts with an empty template name and the current date and time; SetName can supply the
        /// template later and rebuilds the output name.
        /// </summary>
        public cls_MSExcel_VFP()
        {
            _Set_Default_Data("", DateTime.Now);
        }

        /// <summary>
        /// A default curdate is replaced with today inside _Set_Default_Data.
        /// </summary>
        public cls_MSExcel_VFP(string cNameTemplates, DateTime curdate= default(DateTime))
        {
            _Set_Default_Data(cNameTemplates, curdate);
        }

        #region Работа со строками ввиде массива

        /// <summary>
        /// Resets all state to defaults: allocates the text, list, tag, format-line and
        /// sheet-tracking arrays, sets default folders and derives the output file name from the
        /// date and template name.
        /// </summary>
        private void _Set_Default_Data(string cNameTemplates, DateTime curdate = default(DateTime))
        {
            m_oExcel           = null;
            m_cNameTemplates   = cNameTemplates;
            // default(DateTime) acts as the "no date given" marker, so passing it yields
            // DateTime.Today.
            m_dCurDate         = (curdate.CompareTo(default(DateTime))==0) ? DateTime.Today : curdate;
            nTextSize          = aTextSize;
            m_aText            = new string[nTextSize];
            m_aList            = new string[aTextSize];
            m_aSheetsCountNumShablon = new int[nMaxSizeArraySheetsCount];
            m_aSheetsCountNumInsert  = new int[nMaxSizeArraySheetsCount];
            m_aSheetsCountDelta      = new int[nMaxSizeArraySheetsCount];
            m_aListTeg         = new string[aTextSize, 2];
            m_aFormatLine      = new int[aFormatLineSize, 2];
            int i = 0;

            // Default folders are "templates" and "out_documents" beside the executable; SetPath
            // appends the trailing backslash that later path concatenations rely on.
            SetPath(System.Windows.Forms.Application.StartupPath + @"\templates", System.Windows.Forms.Application.StartupPath + @"\out_documents");
            m_bEnebleNull      = true;
            m_Enable_Str       = "";
            m_TEXT_UPPER       = false;
            m_cFilter          = "";
            // Output name is the "yymmd0 " date prefix (two-digit year, month and day, then a
            // space) plus the template file name. The name is taken from after the last backslash
            // up to and including the dot of ".xlt"; for "sub\Form1.xlt" this is "Form1.".
            m_cNameExcel       = GetDateStr("yymmd0 ", m_dCurDate) + m_cNameTemplates.Substring(m_cNameTemplates.LastIndexOf(@"\") + 1, m_cNameTemplates.ToLower().LastIndexOf(".xlt") - m_cNameTemplates.LastIndexOf(@"\"));
            // Заполним массив названий месяца в именительном падеже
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

            // Заполним массив названий месяца в окончательном падеже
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

            nTextSize          = aTextSize;
            m_nListTegIndex    = 0;
            // Capacity must match the row count of m_aListTeg allocated above, because
            // Set_Teg_Param compares the index against it before growing.
            m_nListTegMax      = aTextSize;
            // Инициализация массива Text
            for (i=0; i < nTextSize; i++)
            {
                // Empty strings rather than null, so later Trim and Replace calls on these slots
                // do not fail.
                m_aText[i]     = "";
                m_aList[i]     = "";
                m_aListTeg[i, 0] = "";
                m_aListTeg[i, 1] = "";
            }
            // Инициализация массива
            for (i=0; i < aFormatLineSize; i++)
            {
                // -1 in both columns means "no such format line"; FormatLineCopy and
                // FormatLineDelete treat non-positive values as absent.
                m_aFormatLine[i, 0] = -1;
                m_aFormatLine[i, 1] = -1;
            }
            // Заполняем массив для дней недели
            m_aWeekArray[0] = "понедельник";
            m_aWeekArray[1] = "вторник";
            m_aWeekArray[2] = "среда";
            m_aWeekArray[3] = "четверг";
            m_aWeekArray[4] = "пятница";
            m_aWeekArray[5] = "суббота";
            m_aWeekArray[6] = "воскресенье";
            // Внутренний счетчик строк
            m_iCount = 0;

            // Специфицированные строки
            m_bActivFormatLine = false;
            // Размер массива LIST
            m_iListSize = 1;
            // Количество листов
            m_nSheetsCount = 0;
            // Перекрестные листы
            for (i=0; i < nMaxSizeArraySheetsCount; i++)
            {
                // -1 marks a free pattern slot; _Find_List fills slots from index 0 upward.
                m_aSheetsCountNumShablon[i] = -1;
                m_aSheetsCountNumInsert[i]  = -1;
                m_aSheetsCountDelta[i]      = -1;
            }
            m_aSheetsCountMax = 0;

            // Работа со строками ввиде массива
            m_Str_String = "";
        }

        // Запоминаем строку для последующего разбора на части (Str_Get_String)
        private bool Str_Set_String(string _cString)
        {
            Boolean lReturn = true;
            // Line breaks become two spaces, so the length stays the same and Str_Get_String sees
            // them as word gaps.
            _cString = _cString.Replace("\r\n", "  ");
            m_Str_String = _cString;
            return lReturn;
        }

        // Возвращаем очередной элемнт после вызова Str_Set_String
        private string Str_Get_String(int _nSize=0, Boolean _lFl_Hyphen=false, int _nStr_Min=-1)
        {
            // Returns the next chunk of the stored text, roughly _nSize characters long, and keeps
            // the trimmed remainder in m_Str_String. Callers call it repeatedly until it returns
            // an empty string. With _lFl_Hyphen it tries to hyphenate the word that crosses the
            // limit; otherwise it breaks at a space or hyphen.
            string cReturn = m_Str_String, cString, cStringNext, cWord;
            string cResult = "";
            int nCounter = 0, i=0, j=0;
            Boolean lFlag;
            // Строка помещается целиком
            if (_nSize <= 3 || cReturn == string.Empty || cReturn.Length <= _nSize)
            {
                m_Str_String = "";
                return cReturn;
            }

            // Without an explicit minimum, hyphenation keeps at least 3 characters on each side of
            // a split.
            if (_lFl_Hyphen && _nStr_Min == -1)
            {
                _nStr_Min = 3;
            }
            string cStr_Rest ="";
            if (_lFl_Hyphen)
            {
                // Letters in cСontra_indication may not begin the carried-over part of a word,
                // cVowels is used to check that each part contains a vowel, and cAttention lists
                // punctuation after which a break is always allowed.
                string cСontra_indication = "йыъь-";
                string cVowels = "ауоыиэяюёе"; // Гласные.
                string cAttention = "-.,:;!'\"";
                // Поиск конца слова
                for (i=_nSize+1; i>=0; i--)
                {
                    if (cReturn.Substring(i,1)==" ")
                    {
                        break;
                    }
                }
                // When the space lies at or beyond the limit, or the word after it would leave no
                // more than _nStr_Min characters before the limit, the break is made at that space
                // with no hyphenation.
                if (i >= _nSize || _nSize-i <= _nStr_Min)
                {
                    cResult = cReturn.Substring(0, i-1);
                    nCounter = i;
                }
                else
                {
                    if (i <= 0)
                    {
                        i = 1;
                    }
                    cString     = "";
                    cStringNext = "";
                    lFlag       = false;

                    // j runs to the first space after the limit, looking at most 10 characters
                    // ahead, to find the end of the word being split.
                    for (j=_nSize; j<=_nSize+10 && j<cReturn.Length; j++)
                    {
                        if (cReturn.Substring(j,1)==" ")
                        {
                            break;
                        }
                    }
                    cWord = cReturn.Substring(i, j-i);
                    // Tries split points from the longest prefix that fits down to _nStr_Min. Once
                    // a prefix has no vowel, no shorter prefix can have one, so the loop stops.
                    for (nCounter=_nSize-i; nCounter>=_nStr_Min; nCounter--)
                    {
                        cString     = cWord.Substring(0, nCounter).ToLower();
                        cStringNext = cWord.Substring(nCounter+1).ToLower();
                        if (!(Str_In_List(cString, cVowels)))
                        {
                            break;
                        }
                        // A split is accepted when the prefix ends in punctuation, or when the
                        // prefix has no hyphen, the rest of the word contains a vowel, and the
                        // rest does not start with a vowel or with one of the letters in
                        // cСontra_indication.
                        if (cString.Substring(cString.Length-1).IndexOfAny(cAttention.ToCharArray()) != -1 || ("-".IndexOfAny(cString.ToCharArray())==-1 && Str_In_List(cStringNext, cVowels) && cStringNext.Substring(0,1).IndexOfAny((cСontra_indication+cVowels).ToCharArray()) == -1 )) // Нет гласной
                        {
                            lFlag = true;
                            break;
                        }
                    }
                    if (lFlag)
                    {
                        // A hyphen is appended unless the character at the break is already a
                        // hyphen, so an existing hyphen is not doubled.
                        cResult = cReturn.Substring(0, i + nCounter - 1) + ((cReturn.Substring(i+nCounter-1, 1) == "-") ? "" : "-");
                        nCounter = i+nCounter;
                    }
                    else
                    {
                        // No valid split: the chunk ends before the word, which moves whole to the
                        // next chunk.
                        cResult = cReturn.Substring(0, i);
                        nCounter = i+1;
                    }
                }
            }
            else     // Пропуск
            {
                // A character counts as a break point when IndexOfAny returns 0, i.e. it is a
                // space or a hyphen; the scan starts one past the limit and goes backwards.
                for (nCounter=_nSize+1; nCounter >= 0; nCounter--)
                {
                    if (cReturn.Substring(nCounter,1).IndexOfAny(" -".ToCharArray())==0)
                    {
                        break;
                    }
                }
                // A break at position 2 or later cuts there and skips the separator character;
                // otherwise the word is hard-cut to _nSize-1 characters and marked with "~".
                if (nCounter > 1)
                {
                    cResult = cReturn.Substring(0, nCounter);
                    nCounter++;
                }
                else
                {
                    cResult = cReturn.Substring(0, _nSize-1) + "~";
                    nCounter = _nSize;
                }
            }
            // The rest is trimmed so the next chunk does not start with the space that ended this
            // one.
            cStr_Rest = cReturn.Substring(nCounter).Trim();
            m_Str_String = cStr_Rest;
           return cResult;
        }

        // Устанавливаем параметр по спискам
        private bool Set_Teg_List_Param(string _cName, string _cParamDop, object _oValue, object _oPar1, object _oPar2)
        {
            // Sets a named tag, or spreads a string over a numbered series of tags. For "<ADR#>"
            // with "nStart=1,nFinish=3,nStrLeng=20", i runs 0..3: i=0 sets "<ADR>", i=1 and i=2
            // set "<ADR1>" and "<ADR2>" with words packed under 20 characters, and i=3 sets
            // "<ADR3>" with all remaining words.
            if (_cName == string.Empty)
            {
                return false;
            }
            // A single tag is set when there are no extra parameters, the name has no '#', or the
            // value is not a string; any '#' is removed from the name.
            if (_cParamDop == string.Empty || "#".IndexOfAny(_cName.ToCharArray()) == -1 || _oValue.GetType().ToString() != "System.String")
            {
                _cName = _cName.Replace("#", "");
                return Set_Teg_Param(_cName, _oValue, _oPar1, _oPar2);
            }
            int _nStart=Convert.ToInt32(1), _nFinish=Convert.ToInt32(1), _nStep=Convert.ToInt32(1), _nStrLeng=-1, i, _nCount;
            string cString;
            // Разбор параметров
            string[] aParamDop = _cParamDop.Split(',');
            string[] aMas2 = new string[2];
            for (i = 0; i < aParamDop.Count(); i++)
            {
                // Each entry must be "key=number"; unknown keys are ignored, and a non-numeric
                // value makes Convert.ToInt32 throw.
                aMas2 = aParamDop[i].Split('=');
                switch (aMas2[0].Trim())
                {
                    case "nStart":
                        _nStart = Convert.ToInt32(aMas2[1].Trim());
                        break;
                    case "nFinish":
                        _nFinish = Convert.ToInt32(aMas2[1].Trim());
                        break;
                    case "nStep":
                        _nStep = Convert.ToInt32(aMas2[1].Trim());
                        break;
                    case "nStrLeng":
                        _nStrLeng = Convert.ToInt32(aMas2[1].Trim());
                        break;
                    default:
                        break;
                }
            }
            // Words are separated by spaces and _nCount is the running word number passed to
            // FindSubstringInString; an empty result is taken as "no more words".
            string cSimbolHyphen = " ";
            Boolean lSetName = true;
            _nCount = 1;
            string _oValueTmp = (string)_oValue;
            for (i = _nStart - 1; i <= _nFinish; i+=_nStep)
            {
                // Without a length limit, the first tag gets the whole string and every later tag
                // gets "".
                if (_nStrLeng <= 0)
                {
                    cString = _oValueTmp;
                    _oValueTmp = "";
                }
                else
                {
                    cString = "";
                    Boolean lFind = true;
                    if (i != _nFinish)
                    {
                        do
                        {
                            string vStr = SOLRILIAGlobal.oFunc.FindSubstringInString(_oValueTmp, cSimbolHyphen, _nCount);
                            // Adds words while the line stays shorter than _nStrLeng. A first word
                            // that alone exceeds the limit is still taken, so each line consumes
                            // at least one word.
                            if ((cString + vStr).Length < _nStrLeng && vStr != string.Empty)
                            {
                                cString = cString + vStr + " ";
                                _nCount++;
                            }
                            else
                            {
                                if (cString == string.Empty)
                                {
                                    cString = cString + vStr + " ";
                                    _nCount++;
                                }
                                lFind = false;
                            }
                        } while (lFind);
                    }
                    else
                    {
                        // The last index of the series takes every remaining word without a length
                        // limit.
                        do
                        {
                            string vStr = SOLRILIAGlobal.oFunc.FindSubstringInString(_oValueTmp, cSimbolHyphen, _nCount);
                            if (vStr != string.Empty)
                            {
                                cString = cString + vStr + " ";
                                _nCount++;
                            }
                            else
                            {
                                lFind = false;
                            }
                        } while (lFind);
                    }
                }
                // The first tag of the series keeps the bare name, with '#' removed rather than
                // replaced by a number.
                if (lSetName)
                {
                    Set_Teg_Param(_cName.Replace("#", ""), cString, _oPar1, _oPar2);
                    lSetName = false;
                }
                else
                {
                    Set_Teg_Param(_cName.Replace("#", i.ToString()), cString, _oPar1, _oPar2);
                }
            }
            return true;
        }

        // Устанавливаем параметр
        private bool Set_Teg_Param(string _cName, object _oValue, object _oPar1, object _oPar2)
        {
            // Converts the value to text and appends [name, text] to m_aListTeg. Strings are
            // trimmed, Int32 uses ToString, and Double uses "N2" with commas turned into dots, so
            // a decimal comma becomes a dot. Booleans use _oPar1 or _oPar2 when those are strings,
            // otherwise "Да" or "Нет". Any other type returns false but still stores the name with
            // an empty value.
            bool lReturn = true;
            string cValue = "";
            switch (_oValue.GetType().ToString())
            {
                case "System.String":
                    cValue = ((string)_oValue).Trim();
                    break;
                case "System.Int32":
                    cValue = _oValue.ToString();
                    break;
                case "System.Double":
                    cValue = ((double)_oValue).ToString("N2").Replace(",", ".");
                    break;
                case "System.Boolean":
                    if ((bool)_oValue)
                    {
                        cValue = (_oPar1.GetType().ToString() == "System.String") ? (string)_oPar1.ToString() : "Да";
                    } else
                    {
                        cValue = (_oPar2.GetType().ToString() == "System.String") ? (string)_oPar2.ToString() : "Нет";
                    }
                    break;
                default:
                    lReturn = false;
                    break;
            }           
            // Incremented before storing, so entries start at index 1, matching the
            // 1..m_nListTegIndex loop in FindTegLine.
            m_nListTegIndex++;
            if (m_nListTegIndex >= m_nListTegMax)
            {
                // Grows by 10 rows. Array.Copy copies a two-dimensional array in row-major order,
                // and the column count is unchanged, so every pair keeps its [row, column]
                // position.
                m_nListTegMax = m_nListTegMax + 10;
                string[,] aNewMas = new string[m_nListTegMax, 2];
                Array.Copy(m_aListTeg, aNewMas, m_aListTeg.Length);
                m_aListTeg = aNewMas;
            }

            m_aListTeg[m_nListTegIndex, 0] = _cName;
            m_aListTeg[m_nListTegIndex, 1] = cValue;
            return lReturn;
        }

        // Получим текущий Index для замен
        private int GetListTegIndex()
        {
            // Together with SetListTegIndex, lets a caller save the count and restore it later, so
            // tags added in between are ignored by FindTegLine and overwritten by the next
            // Set_Teg_Param.
            return m_nListTegIndex;
        }

        // Устанавливаем текущий Index для замен
        private void SetListTegIndex(int _nListTegIndex)
        {
            m_nListTegIndex = _nListTegIndex;
        }

        private bool SetMaxTEXT(int _nNewMaxText)
        {
            // Enlarges m_aText and m_aList to the new size and keeps their contents; smaller or
            // equal sizes change nothing. RetFunc is never changed, so the return value is false
            // in every case.
            bool RetFunc = false;
            if (_nNewMaxText > nTextSize)
            {
                string[] aNewMas = new string[_nNewMaxText];
                Array.Copy(m_aText, aNewMas, m_aText.Length);
                m_aText = aNewMas;
                aNewMas = new string[_nNewMaxText];
                Array.Copy(m_aList, aNewMas, m_aList.Length);
                m_aList = aNewMas;
                nTextSize = _nNewMaxText;
            }
            return RetFunc;
        }

        #endregion

        private int iGetCount(int _iCount=-1, int _iDelta=0)
        {
            // Returns the counter value from before the call. The delta is applied first, then the
            // counter is either set to _iCount or incremented. With m_iCount=5: iGetCount()
            // returns 5 and leaves 6, iGetCount(-1,3) returns 5 and leaves 9, and iGetCount(10,3)
            // returns 5 and leaves 10.
            int iValue = m_iCount;
            // Работа с дельтой перед выводом в xsl
            if (_iDelta != 0)
            {
                m_iCount = m_iCount + _iDelta;
            }
            // Установить текущую дельту
            if (_iCount != -1)
            {
                m_iCount = _iCount;
            }
            else
            {
                m_iCount++;
            }
            return iValue;
        }

        private string cSetNumToStr(double iNum=0, int iRound=2, string cZnak=".", string cTab=" ")
        {
            string cMask="";
            string cNum="";
            try
            {
                // Builds a custom .NET number mask; for iRound=2 and cTab=" " it is "## ### ###
                // ### ### ###.00". Unused leading placeholders leave their literal spaces, which
                // TrimStart removes, so 1234.5 becomes "1 234.50".
                cMask = "##" + cTab + "###" + cTab + "###" + cTab + "###" + cTab + "###" + cTab + "###" + ((iRound > 0) ? "." : "") + ((iRound > 0) ? "".PadRight(iRound, '0') : "");
                // In a custom mask, "." stands for the culture's decimal separator; a comma
                // produced that way is replaced with cZnak.
                cNum  = iNum.ToString(cMask).Replace(",", cZnak).TrimStart(cTab.ToCharArray());
            }
            catch (Exception e)
            {
                // On a formatting error the message is shown and an empty string is returned.
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            return cNum;
        }

        // Если значение null выводим строку 
        public void SetEnebleNull(Boolean _bEnebleNull=false, string _cStr="")
        {
            // Called without arguments, this turns zero replacement off and clears the replacement
            // text.
            m_bEnebleNull = _bEnebleNull;
            m_Enable_Str  = _cStr;
        }

        // Установить на лрнтовую страницу марку таблицы
        private void SetMarkTable(string cMarkTable, int iMarkTableColor=0)
        {
            m_cMarkTable = cMarkTable;
            // A zero colour is replaced by a fixed grey ARGB value. The marker code in the shown
            // methods only checks that the colour is non-zero and always paints with ColorIndex
            // 15.
            if (iMarkTableColor == 0)
            {
                m_iMarkTableColor = Color.FromArgb(100, 100, 100).ToArgb();
            }
            else
            {
                m_iMarkTableColor = iMarkTableColor;
            }
        }

        // <----------------------================ Текущая дата =====================---------------------->
        private void SetCurDate(DateTime curdate, Boolean bNoUpdateName=false)
        {
            m_dCurDate = curdate;
            // The output name embeds the date, so it is rebuilt unless bNoUpdateName asks to keep
            // a name set earlier.
            if (!bNoUpdateName)
            {
                // После установки новой даты, нужно обновить имя будующего файла
                m_cNameExcel = GetDateStr("yymmd0 ", m_dCurDate) + m_cNameTemplates.Substring(m_cNameTemplates.LastIndexOf(@"\") + 1, m_cNameTemplates.ToLower().LastIndexOf(".xlt") - m_cNameTemplates.LastIndexOf(@"\"));
            }
        }

        // Установить путь к шаблону и для сохранения документов
        public void SetPath(string _cPathToTemplates, string _cPathToOutput = "")
        {
            // An empty argument keeps the current path; otherwise the value is trimmed and given a
            // trailing backslash, because every caller appends a file name directly.
            if (_cPathToTemplates != string.Empty)
            {
                _cPathToTemplates  = _cPathToTemplates.Trim();
                m_cPathToTemplates = (_cPathToTemplates.Last().ToString() == @"\") ? _cPathToTemplates : _cPathToTemplates + @"\";
            }
            if (_cPathToOutput != string.Empty)
            {
                _cPathToOutput     = _cPathToOutput.Trim();
                m_cPathToOutput    = (_cPathToOutput.Last().ToString() == @"\") ? _cPathToOutput : _cPathToOutput + @"\";
            }

        }

        // Установить имя шаблона к сохранения документа
        public void SetName(string _cNameTemplates="", string _cNameExcel="")
        {
            // The template name is always replaced. The output name is either the one given or
            // derived from the date prefix and the template's file name, as in _Set_Default_Data.
            m_cNameTemplates = _cNameTemplates;

            if (_cNameExcel != string.Empty)
            {
                m_cNameExcel = _cNameExcel;
            }
            else
            {
                // После установки новой даты, нужно обновить имя будующего файла
                m_cNameExcel = GetDateStr("yymmd0 ", m_dCurDate) + m_cNameTemplates.Substring(m_cNameTemplates.LastIndexOf(@"\") + 1, m_cNameTemplates.ToLower().LastIndexOf(".xlt") - m_cNameTemplates.LastIndexOf(@"\"));
            }
        }

        // Устанавливаем все в верхний регистр
        private void SetText_UPPER(bool _lFlag)
        {
            m_TEXT_UPPER = _lFlag;
        }

        // Устанавливаем тег
        public bool SetText(int _iNumText, object _cText)
        {
            // Stores the text for `<TEXTn>`, where n must be 1..nTextSize. Doubles use the
            // culture's "F2" format, booleans become "Да" or "Нет", and unknown types store an
            // error message containing the type name.
            bool lReturn = false;
            string cStr = "";
            if ((_iNumText > 0) && (_iNumText <= nTextSize))
            {
                switch (_cText.GetType().ToString())
                {
                    case "System.String":
                        cStr = ((string)_cText).Trim();
                        break;
                    case "System.Int32":
                        cStr = _cText.ToString();
                        break;
                    case "System.Double":
                        cStr = ((double)_cText).ToString("F2");
                        break;
                    case "System.Boolean":
                        cStr = ((bool)_cText) ? "Да" : "Нет";
                        break;
                    default:
                        cStr = "Ошибка, тип данных " + _cText.GetType().ToString();
                        break;
                }

                if (m_TEXT_UPPER)
                {
                    cStr = cStr.ToUpper();
                }

                // The value's own tag is stripped. FindTegLine repeats its search from A1 until no
                // cell matches, so a value that reintroduced its own tag would never let the
                // search end.
                string ct = "<TEXT" + (_iNumText).ToString() + ">";
                cStr = cStr.Replace(ct, "");
                m_aText[_iNumText] = cStr.Trim();
                lReturn = true;

            }
            return lReturn;
        }

        // Устанавливаем список
        private Boolean SetList(int _iNumText, string _cText, int _Deilta=0)
        {
            // A positive _Deilta sets the chunk size used for every `<LIST>` tag, not only this
            // one.
            if (_Deilta > 0)
            {
                m_iListSize = _Deilta;
            }
            bool lReturn = false;
            if ((_iNumText > 0) && (_iNumText <= nTextSize))
            {
                // The list's own tag is stripped for the same reason as in SetText: FindTegLine
                // keeps searching until no tag remains.
                string ct = "<LIST" + (_iNumText).ToString() + ">";
                _cText = _cText.Replace(ct, "");
                m_aList[_iNumText] = _cText.Trim();
                lReturn = true;
            }
            return lReturn;
        }

        // Устанавливаем строку фильтра 
        private void SetFilterTable(string cFilter="")
        {
            // Only stores the filter; none of the methods shown here read m_cFilter.
            m_cFilter = cFilter;
        }

        #endregion

        #region Экспорт данных в Excel

        // Открытие excel и записать данные в таблицы
        public Microsoft.Office.Interop.Excel.Application ExportTablesToExcel(DataSet _ds=null, bool _bModeImport=false, bool _bNoVisible=false)
        {
            // Открываем шаблон Excel.
            Microsoft.Office.Interop.Excel.Application oExcel = OpenExcelFile(m_cPathToTemplates + m_cNameTemplates);
            // OpenExcelFile has already shown the error, so only a short notice is added here.
            if (oExcel == null)
            {
                MessageBox.Show("Не открываеться файл шаблона.");
                return null;
            }
            // Must be stored before the helpers run, because nGetSheetsCount, FormatLineCopy,
            // FormatLineDelete and _Save_Excel_File all read m_oExcel.
            m_oExcel = oExcel;
            Microsoft.Office.Interop.Excel.Worksheet oSheet;
            // Поиск тегов в файле
            for (int i = 1; i <= nGetSheetsCount(); i++)
            {
                // Tags are replaced on every sheet before any table is inserted, so `<FormatLine>`
                // rows are recorded at template positions that FormatLineDelta can then keep in
                // step with the inserts.
                oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oExcel.ActiveWorkbook.Sheets[i];
                FindTegLine(oSheet, i);
            }
            // подставляем вместо тегов - данные
            if (_ds != null)
            {
                // Table i is placed at the marker "<TableName i>="; table 0 uses "<TableName>=".
                // Each table is tried on every sheet, and sheets without its marker are left
                // unchanged.
                for (int i = 0; i < _ds.Tables.Count; i++)
                {
                    for (int j = 1; j <= nGetSheetsCount(); j++)
                    {
                        oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oExcel.ActiveWorkbook.Sheets[j];
                        if (_bModeImport)
                        {
                            // _bModeImport selects cell-by-cell writing, which applies the
                            // m_bEnebleNull replacements; otherwise the whole table is pasted from
                            // a temporary workbook.
                            CopyTableToExcelSlow(oSheet, _ds.Tables[i], i, j);
                        }
                        else
                        {
                            CopyTableToExcel(oSheet, _ds.Tables[i], i, j);
                        }
                        oSheet.Select();
                        oSheet.Cells[1, 1].Select();
                    }
                }
            }
            // Удаляем строки со спец. форматом
            FormatLineDelete();
            // Format rows are removed only after all tables are in, because AppyFormatLine copies
            // formats from those rows.
            if (!_bNoVisible)
            {
                // Работа с файом
                _Save_Excel_File();
                // Делаем первый лист активным для сохранения настроек форматирования страницы.
                ((Worksheet)(oExcel.ActiveWorkbook.Sheets[1])).Select(System.Type.Missing);
                // Делаем наше окно с Excel видимым   
                oExcel.Visible = true;
                // Даем возможность пользователю работать с приложением Excel
                oExcel.UserControl = true;
                // Only the local references are cleared; m_oExcel still points to the visible
                // application and is returned.
                oExcel = null;
                oSheet = null;
            }
            return m_oExcel;
        }

        // Открытие excel и записать данные в таблицы
        public Microsoft.Office.Interop.Excel.Application ExportToExcel(System.Data.DataTable _dt=null, bool _bModeImport=false, bool _bNoVisible=false)
        {
            // Открываем шаблон Excel.
            Microsoft.Office.Interop.Excel.Application oExcel = OpenExcelFile(m_cPathToTemplates + m_cNameTemplates);

            // On failure this returns m_oExcel, which is null unless an earlier export left an
            // instance there.
            if (oExcel == null)
            {
                MessageBox.Show("Не открываеться файл шаблона.");
                return m_oExcel;
            }
            m_oExcel = oExcel;
            Microsoft.Office.Interop.Excel.Worksheet oSheet;
            // Поиск тегов в файле
            for (int i = 1; i <= nGetSheetsCount(); i++)
            {
                // Each sheet gets tag replacement, then the table, then a second tag pass so tags
                // contained in the inserted data are replaced too.
                oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oExcel.ActiveWorkbook.Sheets[i];
                FindTegLine(oSheet, i);
                // подставляем вместо тегов - данные
                if (_bModeImport)
                {
                    // The single DataTable always uses table number 0, i.e. the "<TableName>="
                    // marker.
                    CopyTableToExcelSlow(oSheet, _dt, 0, i);
                }
                else
                {
                    CopyTableToExcel(oSheet, _dt, 0, i);
                }
                // Повторный поиск тегов в файле
                FindTegLine(oSheet, i);
                oSheet.Select();
                oSheet.Cells[1, 1].Select();
            }
            // Удаляем строки со спец. форматом
            FormatLineDelete();

            if (!_bNoVisible)
            {
                // Работа с файом
                _Save_Excel_File();
                // Делаем первый лист активным для сохранения настроек форматирования страницы.
                ((Worksheet)(oExcel.ActiveWorkbook.Sheets[1])).Select(System.Type.Missing);
                // Делаем наше окно с Excel видимым   
                oExcel.Visible = true;
                // Даем возможность пользователю работать с приложением Excel
                oExcel.UserControl = true;
                oExcel = null;
                oSheet = null;
            }
            return m_oExcel;
        }

        // Удаление строк на листе
        public void DelLine(int _nList, int _nLine, int _nCount = 0)
        {
            // Deletes rows _nLine through _nLine+_nCount inclusive: DelLine(2,5) removes row 5 of
            // sheet 2, and DelLine(2,5,2) removes rows 5:7. Recorded format-line rows are not
            // shifted, and m_oExcel must already be open.
            string cRowStart  = _nLine.ToString();
            string cRowFinish = (_nLine + _nCount).ToString();
            ((Microsoft.Office.Interop.Excel.Range)((Worksheet)m_oExcel.ActiveWorkbook.Sheets[_nList]).Rows[cRowStart + ":" + cRowFinish, System.Type.Missing]).Delete(xlUp);
        }

        #region Вспомогательные методы для открытия и сохранения Excel файлов

        private string GetDateStr(string cMask, DateTime dDate= default(DateTime))
        {
            // A default date argument means m_dCurDate. If that is also default, every code is
            // blanked out instead of filled.
            DateTime _dDefDate = default(DateTime);
            DateTime _dDate = (_dDefDate.CompareTo(dDate) == 0) ? m_dCurDate : dDate;
            // The `<DATE>=` prefix of a template cell is removed, so the rest of the cell value is
            // the mask.
            cMask = cMask.Replace("<DATE>=", "");
            if (_dDefDate.CompareTo(_dDate) == 0)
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
            if (cMask.IndexOf("DD") != -1)
            {
                // Codes are case-sensitive: DD gives the DayOfWeek enum name, dd the day without
                // padding, d0 and mm two-digit day and month (day 7 gives "07"), MM1 and MM2 the
                // month in nominative and genitive case, YY four digits and yy two digits of the
                // year.
                cMask = cMask.Replace("DD", _dDate.DayOfWeek.ToString());
            }

            if (cMask.IndexOf("dd") != -1)
            {
                cMask = cMask.Replace("dd", _dDate.Day.ToString());
            }

            if (cMask.IndexOf("d0") != -1) 
            {
                if (_dDate.Day >= 10)
                    cMask = cMask.Replace("d0", _dDate.Day.ToString());
                else
                    cMask = cMask.Replace("d0", "0" + _dDate.Day.ToString());
            }

            if (cMask.IndexOf("mm") != -1)
            {
                if (_dDate.Month >= 10)
                    cMask = cMask.Replace("mm", _dDate.Month.ToString());
                else
                    cMask = cMask.Replace("mm", "0" + _dDate.Month.ToString());
            }

            if (cMask.IndexOf("MM1") != -1)
            {
                // Month names follow the m_TEXT_UPPER setting, so they match texts that SetText
                // upper-cases.
                if (m_TEXT_UPPER)
                    cMask = cMask.Replace("MM1", m_aMonthArray[_dDate.Month - 1].ToUpper());
                else
                    cMask = cMask.Replace("MM1", m_aMonthArray[_dDate.Month - 1]);
            }

            if (cMask.IndexOf("MM2") != -1)
            {
                if (m_TEXT_UPPER)
                    cMask = cMask.Replace("MM2", m_aMonthArray_ok[_dDate.Month - 1].ToUpper());
                else
                    cMask = cMask.Replace("MM2", m_aMonthArray_ok[_dDate.Month - 1]);
            }

            if (cMask.IndexOf("YY") != -1)
            {
                cMask = cMask.Replace("YY", _dDate.Year.ToString());
            }

            if (cMask.IndexOf("yy") != -1)
            {
                // Substring(2) keeps the last two digits of a four-digit year.
                cMask = cMask.Replace("yy", _dDate.Year.ToString().Substring(2));
            }
            return cMask;
        }

        private string cGetName(int _nFlag=-1, Boolean _lNotFullName=false)
        {
            // Flag 1 gives the output .xls name and flag 2 the template name; both include their
            // folder unless _lNotFullName is set. Any other flag gives "".
            if (_nFlag == -1)
            {
                return "";
            }
            string cReturn = "";
            switch (_nFlag)
            {
                case 1:
                    if (_lNotFullName)
                    {
                        cReturn = m_cNameExcel + ".xls";
                    }
                    else
                    {
                        cReturn = m_cPathToOutput + m_cNameExcel + ".xls";
                    }
                    break;
                case 2:
                    if (_lNotFullName)
                    {
                        cReturn = m_cNameTemplates;
                    }
                    else
                    {
                        cReturn = m_cPathToTemplates + m_cNameTemplates;
                    }
                    break;
            }
            return cReturn;
        }          

        // Открытие excel и записать данные в таблицы: добавление к уже созданному документу новых данных
        public Microsoft.Office.Interop.Excel.Application lAddList(DataSet _ds = null, bool _bModeImport = false, bool _bNoVisible = false)
        {
            // Two modes depend on whether a workbook is already open. The first call opens the
            // template, creates a hidden pattern copy of each `<COPY>=` sheet and fills the
            // original sheets. Later calls clone each pattern once per table and fill only the
            // clones. When shown, the pattern copies at the end are deleted before saving.
            Microsoft.Office.Interop.Excel.Application oExcel = m_oExcel;
            Microsoft.Office.Interop.Excel.Worksheet oSheet   = null;
            int i, j, iSheetsCount, iSheetsCountSheet;
            if (oExcel == null)
            {
                // Открываем шаблон Excel.
                oExcel            = OpenExcelFile(m_cPathToTemplates + m_cNameTemplates);
                if (oExcel == null)
                {
                    MessageBox.Show("Не открываеться файл шаблона.");
                    return null;
                }
                m_oExcel = oExcel;
                // Поиск листов для копирования
                _Find_List();
                int k;
                // Поиск тегов в файле
                for (k=1; k <= nGetSheetsCount(); k++)
                {
                    oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oExcel.ActiveWorkbook.Sheets[k];
                    FindTegLine(oSheet, k);
                }
                // подставляем вместо тегов - данные
                if (_ds != null)
                {
                    for (i = 0; i < _ds.Tables.Count; i++)
                    {
                        for (j = 1; j <= nGetSheetsCount(); j++)
                        {
                            oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oExcel.ActiveWorkbook.Sheets[j];
                            if (_bModeImport)
                            {
                                CopyTableToExcelSlow(oSheet, _ds.Tables[i], i, j);
                            }
                            else
                            {
                                CopyTableToExcel(oSheet, _ds.Tables[i], i, j);
                            }
                            oSheet.Select();
                            oSheet.Cells[1, 1].Select();
                        }
                    }
                }
                // Удаляем строки со спец. форматом
                FormatLineDelete();
            }
            else
            {
                // Работа с новыми таблицами
                if (_ds != null)
                {
                    int iNewSheetCount;
                    for (i = 0; i < _ds.Tables.Count; i++)
                    {
                        for (j = 1; j <= m_aSheetsCountMax; j++)
                        {
                            // nCopyList inserts a clone of pattern j and returns its sheet index,
                            // or -1 if the slot is unused; the new sheet gets tag replacement and
                            // table i.
                            iNewSheetCount = nCopyList(j);
                            if (iNewSheetCount > 0)
                            {
                                oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oExcel.ActiveWorkbook.Sheets[iNewSheetCount];
                                FindTegLine(oSheet, iNewSheetCount);
                                if (_bModeImport)
                                {
                                    CopyTableToExcelSlow(oSheet, _ds.Tables[i], i, iNewSheetCount);
                                }
                                else
                                {
                                    CopyTableToExcel(oSheet, _ds.Tables[i], i, iNewSheetCount);
                                }
                            }
                            // Format rows of the freshly filled clone are removed at once, so the
                            // next clone's `<FormatLine>` tags are recorded on clean state.
                            FormatLineDelete();
                            if (oSheet != null)
                            {
                                oSheet.Select();
                                oSheet.Cells[1, 1].Select();
                            }
                        }
                    }
                }
            }
            if (!_bNoVisible)
            {
                iSheetsCount = nGetSheetsCount();
                iSheetsCountSheet = oExcel.ActiveWorkbook.Sheets.Count;
                j            = 0;
                // Sheets beyond the cached count are the pattern copies appended by _Find_List;
                // they are deleted from the end and their slots cleared before the workbook is
                // saved.
                while (iSheetsCountSheet > iSheetsCount)
                {
                    ((Worksheet)(oExcel.ActiveWorkbook.Sheets[iSheetsCount + 1])).Delete();
                    m_aSheetsCountNumShablon[j] = -1;
                    j = j + 1;
                    iSheetsCountSheet = iSheetsCountSheet - 1;
                    m_aSheetsCountMax = m_aSheetsCountMax - 1;
                }
                // Работа с файом
                _Save_Excel_File();
                // Делаем первый лист активным для сохранения настроек форматирования страницы.
                ((Worksheet)(oExcel.ActiveWorkbook.Sheets[1])).Select(System.Type.Missing);
                // Делаем наше окно с Excel видимым   
                oExcel.Visible = true;
                // Даем возможность пользователю работать с приложением Excel
                oExcel.UserControl = true;
                oExcel = null;
                oSheet = null;
            }
            return m_oExcel;
        }

        // Находим тег и делаем замену его на значение
        private string _Cut_Teg(string _cMask, string _cText, Boolean _lFlag = false)
        {
            // Replaces every tag made of _cMask, a number and ">" with m_aText[number]. "Итого
            // <TEXT3>" with m_aText[3]="150" becomes "Итого 150". Numbers that are empty or out of
            // range have their tag removed, and text between the mask and ">" must be digits or
            // Convert.ToInt32 throws. With _lFlag, the method returns the first valid number as
            // text, or "".
            string _oStr = _cText;
            int iPos = _oStr.IndexOf(_cMask);
            int iSizeMask = (_cMask).Length;
            string cText = "";
            int nNumText;
            while (iPos > -1)
            {
                // _oStr is a working copy that advances past each hit, while replacements are made
                // in _cText, so scanning continues correctly after the text changes length.
                _oStr = _oStr.Substring(iPos + iSizeMask);
                iPos  = _oStr.IndexOf(">");
                if (iPos > 0)
                {
                    cText        = _oStr.Substring(0, iPos);
                    _oStr        = _oStr.Substring(iPos + 1);
                    nNumText     = (cText == string.Empty) ? 0 : Convert.ToInt32(cText);
                    if ((nNumText > 0) && (nNumText <= nTextSize))
                    {
                        if (_lFlag)
                        {
                            return nNumText.ToString();
                        }
                        cText        = _cMask + cText + ">";
                        // Replace substitutes every occurrence of this tag at once, so a repeated
                        // tag is filled in one pass.
                        _cText       = _cText.Replace(cText, m_aText[nNumText].Trim());
                    }
                    else
                    {
                        cText   = _cMask + cText + ">";
                        _cText  = SOLRILIAGlobal.oFunc.func_strtran(_cText, cText, "", 1, 1);
                    }
                }
                else
                {
                    // A mask not followed by ">" is removed from both strings so the loop can move
                    // on to the next occurrence.
                    _cText  = SOLRILIAGlobal.oFunc.func_strtran(_cText, _cMask, "", 1, 1);
                    _oStr   = SOLRILIAGlobal.oFunc.func_strtran(_oStr, _cMask, "", 1, 1);
                }
                iPos = _oStr.IndexOf(_cMask);
            }
            if (_lFlag)
            {
                _cText = "";
            }
            return _cText;
        }

        // Поиск тегов на страницу
        private void FindTegLine(Microsoft.Office.Interop.Excel.Worksheet _oSheet, int ll=1)
        {
            // Replaces tags on one sheet in a fixed order: dates, texts, named tags, lists, and
            // finally the `<FormatLine>` markers, which are recorded with sheet number ll. Each
            // loop searches again from A1 until Find returns null, so every replacement must
            // remove the matched tag or the loop never ends.
            if (_oSheet != null)
            {
                Microsoft.Office.Interop.Excel.Range oRng = null;
                // Теги для даты
                oRng = _oSheet.Cells.Find("*<DATE>=*", _oSheet.Cells[1, 1], xlFormulas, xlWhole, 1, xlNext, true, 0, System.Type.Missing);
                while (oRng != null)
                {
                    // The whole cell text is passed to GetDateStr, which removes "<DATE>=" and
                    // fills the codes from m_dCurDate.
                    oRng.set_Value(System.Type.Missing, GetDateStr((string)oRng.get_Value(System.Type.Missing)));
                    oRng =_oSheet.Cells.Find("*<DATE>=*", _oSheet.Cells[1, 1], xlFormulas, xlWhole, 1, xlNext, true, 0, System.Type.Missing);
                }
                // Теги для даты с твоей датой
                oRng = _oSheet.Cells.Find("*<DATE1>=*", _oSheet.Cells[1, 1], xlFormulas, xlWhole, 1, xlNext, true, 0, System.Type.Missing);
                while (oRng != null)
                {
                    // `<DATE1>=` cells always use today's date rather than m_dCurDate.
                    oRng.set_Value(System.Type.Missing, GetDateStr(((string)oRng.get_Value(System.Type.Missing)).Replace("<DATE1>=", ""), DateTime.Today));
                    oRng = _oSheet.Cells.Find("*<DATE1>=*", _oSheet.Cells[1, 1], xlFormulas, xlWhole, 1, xlNext, true, 0, System.Type.Missing);
                }
                // Теги для текста
                oRng = _oSheet.Cells.Find("*<TEXT*", _oSheet.Cells[1, 1], xlFormulas, xlWhole, 1, xlNext, true, 0, System.Type.Missing);
                while (oRng != null)
                {
                    oRng.set_Value(System.Type.Missing, _Cut_Teg("<TEXT", (string)oRng.get_Value(System.Type.Missing)));
                    oRng = _oSheet.Cells.Find("*<TEXT*", _oSheet.Cells[1, 1], xlFormulas, xlWhole, 1, xlNext, true, 0, System.Type.Missing);
                }
                int i;
                // Теги для замены
                if (m_nListTegIndex > 0)
                {
                    // Named tags are applied in the order they were added, so an earlier value may
                    // contain a later tag name and still be replaced.
                    for (i = 1; i <= m_nListTegIndex; i++)
                    {
                        oRng = _oSheet.Cells.Find("*" + m_aListTeg[i, 0] + "*", _oSheet.Cells[1, 1], xlFormulas, xlWhole, 1, xlNext, true, 0, System.Type.Missing);
                        while (oRng != null)
                        {
                            oRng.set_Value(System.Type.Missing, ((string)oRng.get_Value(System.Type.Missing)).Replace(m_aListTeg[i, 0], m_aListTeg[i, 1]));
                            oRng = _oSheet.Cells.Find("*" + m_aListTeg[i, 0] + "*", _oSheet.Cells[1, 1], xlFormulas, xlWhole, 1, xlNext, true, 0, System.Type.Missing);
                        }
                    }
                }
                int _nRow=0, _iColumn=0, _nNum;
                string cString="", cStringSrc="";
                // Тег списка
                oRng = _oSheet.Cells.Find("*<LIST*", _oSheet.Cells[1, 1], xlFormulas, xlWhole, 1, xlNext, true, 0, System.Type.Missing);
                while (oRng != null)
                {
                    // _Cut_Teg in flag mode returns the list number found in the cell.
                    _nNum   = Convert.ToInt32(_Cut_Teg("<LIST", (string)oRng.get_Value(System.Type.Missing), true));
                    if (_nNum > 0)
                    {
                        cStringSrc    = m_aList[_nNum];
                    } else
                    {
                        cStringSrc = "";
                    }
                    cString = cStringSrc;

                    // An empty list clears the tag cell, which also ends the search for this cell.
                    if (cString == string.Empty)
                    {
                        oRng.set_Value(System.Type.Missing, "");
                        oRng = _oSheet.Cells.Find("*<LIST*", _oSheet.Cells[1, 1], xlFormulas, xlWhole, 1, xlNext, true, 0, System.Type.Missing);
                    }
                    else
                    {
                        _nRow = oRng.Row;
                        _iColumn = oRng.Column;

                        // Пишем серию строк
                        while (cString != string.Empty)
                        {
                            // Chunks are m_iListSize characters long and one character between
                            // chunks is skipped as a separator. With size 1, "a,b,c" fills three
                            // cells with "a", "b", "c" going right from the tag cell.
                            cStringSrc = cString.Substring(0, Math.Min(m_iListSize, cString.Length));
                            cString = (cString.Length > m_iListSize) ? cString.Substring(m_iListSize + 1) : "";

                            ((Microsoft.Office.Interop.Excel.Range)_oSheet.Cells[_nRow, _iColumn]).set_Value(System.Type.Missing, cStringSrc);
                            _iColumn = _iColumn + 1;
                        }
                        // Продолжаем поиск тегов
                        oRng = _oSheet.Cells.Find("*<LIST*", _oSheet.Cells[1, 1], xlFormulas, xlWhole, 1, xlNext, true, 0, System.Type.Missing);
                    }
                }
                // Найдем спец. фориматы
                string cText;
                string cTegName;
                // Format tags are searched without wildcards, so the cell must hold exactly the
                // tag. Only the first hit per sheet is recorded, and a later sheet with the same
                // number overwrites the record.
                for (i = 0; i < aFormatLineSize; i++)
                {
                    cTegName = "<FormatLine" + (i + 1).ToString() + ">";
                    oRng = _oSheet.Cells.Find(cTegName, _oSheet.Cells[1, 1], xlFormulas, xlWhole, 1, xlNext, true, 0, System.Type.Missing);
                    if (oRng != null)
                    {
                        m_bActivFormatLine = true;
                        cText = (string)oRng.get_Value(System.Type.Missing);
                        // Удалим тег
                        cText = cText.Replace(cTegName, "");
                        oRng.set_Value(System.Type.Missing, cText);
                        // Запамним данные по специфицировануюю строку
                        m_aFormatLine[i, 0] = oRng.Row;
                        m_aFormatLine[i, 1] = ll;
                    }
                }
            }
        }

        // создаём объект для работы с Excel
        private Microsoft.Office.Interop.Excel.Application OpenExcelFile(string cFileName)
        {
            // Each call starts a separate Excel instance with alerts off. An empty file name gives
            // a blank workbook. A missing or unopenable file is logged and shown, the instance is
            // closed, and null is returned.
            Microsoft.Office.Interop.Excel.Application oExcel = null;
            try
            {
                // Создаем новый экземпляр Excel-приложения
                oExcel = new Microsoft.Office.Interop.Excel.Application();
                // Отключаем все сообщения, которые могут возникать в процессе работы Excel.
                oExcel.DisplayAlerts = false;
                // проверим нам нужно открывать шаблон, или нет... если нет - надо просто создать приложением пустой документ.
                if (cFileName == string.Empty)
                {
                    // Создаем пустой документ	
                    oExcel.Workbooks.Add(System.Type.Missing);
                }
                else
                {
                    if (!(File.Exists(cFileName)))
                    {
                        throw new Exception("Нет файла шаблона  \"" + cFileName + "\"  !!!");
                    }
                    try
                    {
                        oExcel.Workbooks.Open(cFileName, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);
                    }
                    catch
                    {
                        throw new Exception("Невозможно открыть шаблон  \"" + cFileName + "\"  !!!");
                    }
                }
            }
            catch (System.Exception ее)
            {
                SOLRILIAGlobal._logger.DebugFormat("{0}\r\n                         {1}", ее.Message, ее.StackTrace);
                System.Windows.Forms.MessageBox.Show(ее.Message);
                if (oExcel != null)  // если после создания объекта возникло исключение - закрываем Excel-приложение
                {
                    oExcel.Quit();
                }
                oExcel = null;
            }
            return oExcel;
        }

        // Выгрузка данных таблицы во временный файл Excel
        private bool FastExportToTmpExcel(string s_tablename, System.Data.DataTable _dt = null)
        {
            // Writes the table into a new workbook in a separate Excel instance, as one array
            // assignment starting at A1. The workbook is saved as s_tablename, and the finally
            // block closes it without saving again and quits the instance. Returns true only if
            // the save succeeded.
            bool bRetFunc = false;
            Microsoft.Office.Interop.Excel.Application oExcelTMP = null;
            Workbook     oWorkBook  = null;
            _Worksheet   oSheet     = null;
            Microsoft.Office.Interop.Excel.Range      oRange;
            if (_dt == null)
            {
                return bRetFunc;
            }

            try
            {
                object[,] oObj = SOLRILIAGlobal.oFunc.DataTableToArray(_dt);
                // Создаем новый экземпляр Excel-приложения  
                oExcelTMP = new Microsoft.Office.Interop.Excel.Application();
                oWorkBook = oExcelTMP.Workbooks.Add(System.Type.Missing);
                oSheet    = (_Worksheet)oWorkBook.Worksheets.get_Item(1);
                oRange    = oSheet.get_Range("A1", System.Type.Missing);
                // The target range is resized to the array's row and column counts, so every cell
                // is written by one set_Value call.
                oRange    = oRange.get_Resize(oObj.GetLength(0), oObj.GetLength(1));
                oRange.set_Value(Microsoft.Office.Interop.Excel.XlRangeValueDataType.xlRangeValueDefault, oObj);
                oWorkBook.SaveAs(s_tablename, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);
                bRetFunc = true;
            }
            catch (System.Exception ее)
            {
                SOLRILIAGlobal._logger.DebugFormat("{0}\r\n                         {1}", ее.Message, ее.StackTrace);
                System.Windows.Forms.MessageBox.Show(ее.Message);
            }
            finally
            {
                if (oWorkBook != null)
                {
                    oWorkBook.Close(false, System.Type.Missing, System.Type.Missing);
                }
                if (oExcelTMP != null)
                {
                    oExcelTMP.Quit();
                }
                oRange = null;
                oSheet = null;
                oWorkBook = null;
                oExcelTMP = null;
            }

            return bRetFunc;
        }

        private bool CopyTableToExcel(Microsoft.Office.Interop.Excel.Worksheet oSheet, System.Data.DataTable _dt = null, int _iNumTable = 0, int _iNumList=1)
        {
            // Inserts a DataTable at the marker "<TableName N>=". The table is exported to a
            // temporary workbook, which is reopened in a second Excel; its FORMATLINE column is
            // deleted, enough rows are inserted in the template, and the data is cut and pasted at
            // the marker. Returns false only when the marker is missing.
            int i=0;

            // The temporary file goes in the templates folder, so the path needs its trailing
            // backslash.
            m_cPathToTemplates = (m_cPathToTemplates.Last().ToString() == @"\") ? m_cPathToTemplates : m_cPathToTemplates + @"\";

            Microsoft.Office.Interop.Excel.Range oRng = null;
            string cMask = (_iNumTable <= 0) ? "" : _iNumTable.ToString().Trim();
            string ct = "<TableName" + cMask + ">=";

            // Найдем место куда будем вставлять таблицу
            oRng = oSheet.Cells.Find(ct + "*", oSheet.Cells[1, 1], xlFormulas, xlWhole, 1, xlNext, System.Type.Missing, System.Type.Missing, System.Type.Missing);
            // Если не нашли - выходим.
            int _nRow, _iColumn;

            if (oRng != null)
            {
                _nRow = oRng.Row;
                _iColumn = oRng.Column;
                // An empty or null table only clears the marker; the export block below is skipped
                // and true is returned.
                if (_dt == null || _dt.Rows.Count == 0)
                {
                    oRng.set_Value(System.Type.Missing, "");
                }
            }
            else
            {
                return false;
            }

            // Uses tmp.xls, or else the first of tmp_0.xls, tmp_1.xls and so on that does not
            // exist, so leftovers from earlier runs are not overwritten.
            m_cNameTmpExcel  = "tmp.xls";
            string cPTmExcel = m_cPathToTemplates + m_cNameTmpExcel;
            // Проверка временного файла на свободу.
            string cname = "";
            i = 0;
            bool lFind = File.Exists(cPTmExcel);
            while (lFind)
            {
                cname = "tmp_" + i.ToString() + ".xls";
                cPTmExcel =  m_cPathToTemplates + cname;
                i++;
                lFind = File.Exists(cPTmExcel);
            }
            m_cNameTmpExcel = cPTmExcel;           

            // Загрузим данные во временный файл и скопируем их
            if (_dt != null && _dt.Rows.Count > 0 && (FastExportToTmpExcel(cPTmExcel, _dt)))
            {
                Boolean lFlag = false;   // Данные специфицированы
                int index = 0;
                // Есть ли колонка FormatLine
                for (i = 0; i < _dt.Columns.Count; i++)
                {
                    // A column named FORMATLINE (any case) holds per-row format numbers. It is
                    // removed from the pasted data and used by AppyFormatLine instead.
                    if (_dt.Columns[i].ColumnName.ToUpper() == "FORMATLINE")
                    {
                        lFlag = true;
                        index = i;
                        break;
                    }
                }
                // Открываем файл
                Microsoft.Office.Interop.Excel.Application oExcelTMP = new Microsoft.Office.Interop.Excel.Application();
                oExcelTMP.Workbooks.Open(cPTmExcel, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);
                ((Worksheet)oExcelTMP.ActiveWorkbook.Sheets[1]).get_Range(((Microsoft.Office.Interop.Excel.Range)((Worksheet)oExcelTMP.ActiveWorkbook.Sheets[1]).Cells[1, 1]).SpecialCells(xlLastCell, System.Type.Missing), ((Microsoft.Office.Interop.Excel.Range)((Worksheet)oExcelTMP.ActiveWorkbook.Sheets[1]).Cells[1, 1]).SpecialCells(xlLastCell, System.Type.Missing)).Select();
                // The row and column of the last used cell of the temporary sheet give the size of
                // the block to move.
                int nRow    = ((Microsoft.Office.Interop.Excel.Range)((Worksheet)oExcelTMP.ActiveWorkbook.Sheets[1]).Cells[1, System.Type.Missing]).SpecialCells(xlLastCell, System.Type.Missing).Row;
                int nColumn = ((Microsoft.Office.Interop.Excel.Range)((Worksheet)oExcelTMP.ActiveWorkbook.Sheets[1]).Cells[1, System.Type.Missing]).SpecialCells(xlLastCell, System.Type.Missing).Column;
                // Удалим колонку с данным - формат строки
                if (lFlag)
                {
                    ((Microsoft.Office.Interop.Excel.Range)((Worksheet)oExcelTMP.ActiveWorkbook.Sheets[1]).Cells[1, index + 1]).EntireColumn.Delete(xlToLeft);
                }
                // Выходим с таблицей Excel
                if (nRow <= 0)
                {
                    oExcelTMP.Workbooks[1].Save();
                    oExcelTMP.Workbooks[1].Close(System.Type.Missing, System.Type.Missing, System.Type.Missing);
                    ct = "<TableName" + cMask + ">=";
                    oRng = oSheet.Cells.Find(ct + "*", oSheet.Cells[1, 1], xlFormulas, xlWhole, 1, xlNext, false, false, System.Type.Missing);
                    oRng.set_Value(System.Type.Missing, "");

                    oRng = null;
                    oExcelTMP.Quit();
                    oExcelTMP = null;
                    try
                    {
                        System.IO.File.Delete(cPTmExcel);
                    }
                    catch (System.Exception ее)
                    {
                        SOLRILIAGlobal._logger.DebugFormat("{0}\r\n                         {1}", ее.Message, ее.StackTrace);
                        System.Windows.Forms.MessageBox.Show(ее.Message);
                    }
                    if (lFlag)
                    {
                        AppyFormatLine(oSheet, nRow, _dt, index);
                    }
                    return true;
                }
                ct = "<TableName" + cMask + ">=";
                oRng = oSheet.Cells.Find(ct + "*", oSheet.Cells[1, 1], xlFormulas, xlWhole, 1, xlNext, false, 0, System.Type.Missing);
                if (oRng != null)
                {
                    // The marker cell is set to a space so the same marker is not found again by
                    // another table or sheet pass.
                    oRng.set_Value(System.Type.Missing, " ");
                    _nRow   = oRng.Row;
                    _iColumn = oRng.Column;
                    // -------------------------  Маркер таблицы
                    if (m_cMarkTable != string.Empty && m_iMarkTableColor != 0)
                    {
                        string cSimbolHyphen = m_cMarkTable;
                        i = 1;
                        string vStr = SOLRILIAGlobal.oFunc.FindSubstringInString(cSimbolHyphen, " ", i);
                        int nDelta =0;
                        while (vStr != string.Empty)
                        {
                            if (vStr != string.Empty)
                            {
                                nDelta = Convert.ToInt32(vStr);
                            }
                            ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 1]).get_Range(oSheet.Cells[_nRow, _iColumn + nDelta], oSheet.Cells[_nRow + 3, _iColumn + nDelta]).Interior.ColorIndex = 15;
                            ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 1]).get_Range(oSheet.Cells[_nRow, _iColumn + nDelta], oSheet.Cells[_nRow + 3, _iColumn + nDelta]).Interior.Pattern = 1;
                            ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 1]).get_Range(oSheet.Cells[_nRow, _iColumn + nDelta], oSheet.Cells[_nRow + 3, _iColumn + nDelta]).Interior.PatternColorIndex = xlAutomatic;
                            i++;
                            vStr = SOLRILIAGlobal.oFunc.FindSubstringInString(cSimbolHyphen, " ", i);
                        }
                    }
                    // --------------------
                    if (nRow > 3)
                    {
                        cMask = (_nRow + 1).ToString() + ":" + (nRow + _nRow - 3).ToString();
                        ((Microsoft.Office.Interop.Excel.Range)oSheet.Rows[cMask, System.Type.Missing]).Insert(xlDown, System.Type.Missing);
                        cMask = _nRow.ToString() + ":" + (nRow + _nRow).ToString();
                        FormatLineDelta(_iNumList, _nRow, (nRow - 3), 0);
                    }
                    else
                    {
                        cMask = _nRow.ToString() + ":" + (_nRow + 3).ToString();
                    }

                    // Копируем всю таблицу
                    ((Microsoft.Office.Interop.Excel.Range)((Worksheet)oExcelTMP.ActiveWorkbook.Sheets[1]).Cells[1, 1]).get_Range(((Microsoft.Office.Interop.Excel.Range)((Worksheet)oExcelTMP.ActiveWorkbook.Sheets[1]).Cells[1, 1]), ((Microsoft.Office.Interop.Excel.Range)((Worksheet)oExcelTMP.ActiveWorkbook.Sheets[1]).Cells[nRow, nColumn])).Select();
                    ((Microsoft.Office.Interop.Excel.Range)((Worksheet)oExcelTMP.ActiveWorkbook.Sheets[1]).Cells[1, 1]).get_Range(((Microsoft.Office.Interop.Excel.Range)((Worksheet)oExcelTMP.ActiveWorkbook.Sheets[1]).Cells[1, 1]), ((Microsoft.Office.Interop.Excel.Range)((Worksheet)oExcelTMP.ActiveWorkbook.Sheets[1]).Cells[nRow, nColumn])).Cut(System.Type.Missing);
                    string cStrValue = oExcelTMP.Version;
                    cStrValue = SOLRILIAGlobal.oFunc.FindSubstringInString(cStrValue, ",", 0);
                    cStrValue = SOLRILIAGlobal.oFunc.FindSubstringInString(cStrValue, ".", 0);
                    // The major version is read from oExcelTMP.Version. Version 9 pastes
                    // everything; other versions paste only formulas and number formats, so the
                    // template's formatting stays.
                    int nVersionVf = Convert.ToInt32(cStrValue);
                    if (nVersionVf == 9)
                    {
                        unchecked
                        {
                            ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[_nRow, _iColumn]).PasteSpecial(XlPasteType.xlPasteAll, (XlPasteSpecialOperation)xlNone, System.Type.Missing, System.Type.Missing);
                        }
                    }
                    else
                    {
                        ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[_nRow, _iColumn]).PasteSpecial(XlPasteType.xlPasteFormulasAndNumberFormats, (XlPasteSpecialOperation)xlNone, System.Type.Missing, System.Type.Missing);
                    }
                    // Row formats are applied after the paste so they override what the paste
                    // brought in.
                    if (lFlag)
                    {
                        AppyFormatLine(oSheet, _nRow, _dt, index);
                    }
                    ((Microsoft.Office.Interop.Excel.Range)((Worksheet)oSheet).Rows[cMask, System.Type.Missing]).EntireRow.AutoFit();
                }
                // The temporary workbook is saved and closed, its Excel instance quit, and the
                // file deleted; a failed delete is logged and shown but does not fail the insert.
                oExcelTMP.Workbooks[1].Save();
                oExcelTMP.Workbooks[1].Close(System.Type.Missing, System.Type.Missing, System.Type.Missing);
                oExcelTMP.Quit();
                oExcelTMP = null;
                oRng = null;
                try
                {
                    System.IO.File.Delete(cPTmExcel);
                }
                catch (System.Exception ее)
                {
                    SOLRILIAGlobal._logger.DebugFormat("{0}\r\n                         {1}", ее.Message, ее.StackTrace);
                    System.Windows.Forms.MessageBox.Show(ее.Message);
                }
            }  // if (_dt != null && _dt.Rows.Count > 0 && (FastExportToTmpExcel(cPTmExcel, _dt)))
            return true;
        }

        // Копирование данных в таблицу Excel 
        private bool CopyTableToExcelSlow(Microsoft.Office.Interop.Excel.Worksheet oSheet, System.Data.DataTable _dt=null, int _iNumTable=0, int _iNumList=1)
        {
            // Writes a DataTable cell by cell at the "<TableName N>=" marker. Zeros and empty
            // dates become m_Enable_Str, the FORMATLINE column is skipped, rows are inserted for
            // tables longer than four rows, and format lines are applied. Returns false only when
            // the marker is missing.
            Microsoft.Office.Interop.Excel.Range oRng = null;
            // Найдем место куда будем вставлять таблицу
            string cMask = (_iNumTable <= 0) ? "" : _iNumTable.ToString().Trim();
            string ct = "<TableName" + cMask + ">=";
            oRng = oSheet.Cells.Find(ct + "*", oSheet.Cells[1, 1], xlFormulas, xlWhole, 1, xlNext, false, 0, System.Type.Missing);

            int _nRow, _iColumn;
            // Если не нашли - выходим.
            if (oRng != null)
            {
                _nRow = oRng.Row;
                _iColumn = oRng.Column;
            }
            else
            {
                 return false;
            }

            Boolean lFlag = false;
            int index = 0;
            // Есть ли колонка FormatLine
            for (int i = 0; i < _dt.Columns.Count; i++)
            {
                if (_dt.Columns[i].ColumnName.ToUpper() == "FORMATLINE")
                {
                    lFlag = true;
                    index = i;
                    break;
                }
            }

            ct = "<TableName" + cMask + ">=";
            oRng = oSheet.Cells.Find(ct + "*", oSheet.Cells[1, 1], xlFormulas, xlWhole, 1, xlNext, false, 0, System.Type.Missing);

            if (oRng != null)
            {
                // The marker becomes a space so later searches for the same marker skip this cell.
                oRng.set_Value(System.Type.Missing, " ");
                _nRow    = oRng.Row;
                _iColumn = oRng.Column;
                // -------------------------  Маркер таблицы
                if (m_cMarkTable != string.Empty && m_iMarkTableColor != 0)
                {
                    string cSimbolHyphen = m_cMarkTable;
                    int i = 1;
                    string vStr = SOLRILIAGlobal.oFunc.FindSubstringInString(cSimbolHyphen, " ", i);
                    int vStr_nMarkTableCol = 0;
                    while (vStr != string.Empty)
                    {
                        if (vStr != string.Empty)
                        {
                            vStr_nMarkTableCol = Convert.ToInt32(vStr);
                        }
                        ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 1]).get_Range(oSheet.Cells[_nRow, _iColumn + vStr_nMarkTableCol], oSheet.Cells[_nRow + 3, _iColumn + vStr_nMarkTableCol]).Interior.ColorIndex = 15;
                        ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 1]).get_Range(oSheet.Cells[_nRow, _iColumn + vStr_nMarkTableCol], oSheet.Cells[_nRow + 3, _iColumn + vStr_nMarkTableCol]).Interior.Pattern = 1;
                        ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 1]).get_Range(oSheet.Cells[_nRow, _iColumn + vStr_nMarkTableCol], oSheet.Cells[_nRow + 3, _iColumn + vStr_nMarkTableCol]).Interior.PatternColorIndex = xlAutomatic;
                        i++;
                        vStr = SOLRILIAGlobal.oFunc.FindSubstringInString(cSimbolHyphen, " ", i);
                    }
                }
                // --------------------
                // Загружаем данные в файл
                if (_dt.Rows.Count > 0)
                {
                    int row1 = _dt.Rows.Count;
                    int col1 = _dt.Columns.Count;
                    int i, j;
                    // The row below the marker is copied and then inserted, so the new rows take
                    // its formatting. Tables of 4 rows or fewer fit the reserved marker row plus
                    // three rows, so nothing is inserted for them.
                    if (row1 > 3)
                    {
                        cMask = (_nRow + 1).ToString() + ":" + (_nRow+1).ToString();
                        ((Microsoft.Office.Interop.Excel.Range)oSheet.Rows[cMask, System.Type.Missing]).Copy(System.Type.Missing);
                        cMask = (_nRow + 1).ToString() + ":" + (row1 + _nRow - 3).ToString();
                        ((Microsoft.Office.Interop.Excel.Range)oSheet.Rows[cMask, System.Type.Missing]).Insert(xlDown, System.Type.Missing);
                        // Format rows recorded below the marker on this sheet move down by the
                        // number of inserted rows (row1 - 3).
                        FormatLineDelta(_iNumList, _nRow, row1 - 3);
                    }

                    cMask = _nRow.ToString() + ":" + (_nRow + 3).ToString();
                    object[,] aMasv2 = SOLRILIAGlobal.oFunc.DataTableToArray(_dt);

                    for (i = 0; i < row1; i++)
                    {
                        for (j = 0; j < col1; j++)
                        {
                            // The FORMATLINE column's cell is left untouched, but j keeps
                            // counting, so the columns after it keep their own offsets.
                            if (!(lFlag && index == j))
                            {
                                bool vStr_Test = false;
                                switch (aMasv2[i, j].GetType().ToString())
                                {
                                    case "System.String":
                                        break;
                                    case "System.Int32":
                                        if ((m_bEnebleNull && ((int)aMasv2[i, j] == 0)))
                                        {
                                            vStr_Test = true;
                                        }
                                        break;
                                    case "System.Double":
                                        if ((m_bEnebleNull && ((double)aMasv2[i, j] == 0)))
                                        {
                                            vStr_Test = true;
                                        }
                                        break;
                                    case "System.DateTime":
                                        // DateTime.MinValue is treated as "no date" and replaced
                                        // whether or not m_bEnebleNull is set.
                                        if ((aMasv2[i, j] == null) || ((DateTime)aMasv2[i, j]) == DateTime.MinValue)
                                        {
                                            vStr_Test = true;
                                        }
                                        break;
                                    default:
                                        break;
                                }
                                if (vStr_Test)
                                {
                                    ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[_nRow + i, _iColumn + j]).set_Value(System.Type.Missing, m_Enable_Str);
                                }
                                else
                                {
                                    ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[_nRow + i, _iColumn + j]).set_Value(System.Type.Missing, aMasv2[i, j]);
                                }
                            }
                        }
                    }
                    // Применяем специфицированный список
                    if (lFlag)
                    {
                        AppyFormatLine(oSheet, _nRow, _dt, index);
                    }
                    ((Microsoft.Office.Interop.Excel.Range)oSheet.Rows[cMask, System.Type.Missing]).EntireRow.AutoFit();
                }
                else if (lFlag)
                { 
                    // With no data rows the loop in AppyFormatLine has nothing to apply.
                    AppyFormatLine(oSheet, 0, _dt, index);
                }
    
            }
            return true;
        }

        // Применяем специфицированную строку
        private bool AppyFormatLine(Microsoft.Office.Interop.Excel.Worksheet oSheet, int _iRow1, System.Data.DataTable _dt, int _iNumColumnFormat = -1)
        {
            // For each data row whose FORMATLINE value is positive, copies the template row
            // recorded for `<FormatLine value>` and pastes only its formats onto sheet row _iRow1
            // + r. FORMATLINE values must be boxed Int32, because they are unboxed with (int).
            if (!m_bActivFormatLine)
            {
                return false;
            }
            int Index_Format = -1;
            // Есть ли колонка FormatLine
            if (_iNumColumnFormat == -1)
            {
                for (int i = 0; i < _dt.Columns.Count; i++)
                {
                    if (_dt.Columns[i].ColumnName.ToUpper() == "FORMATLINE")
                    {
                        Index_Format = i;
                        break;
                    }
                }
            }
            else
            {
                Index_Format = _iNumColumnFormat;
            }
            // Производим копирование формата
            if (Index_Format != -1)
            {
                int Row_Count = _dt.Rows.Count;
                int iFormatLineOld = -1;
                string cRow ="";
                int i = _iRow1;
                Boolean lApply = false;
                for (int r = 0; r < Row_Count; r++)
                {
                    if ((int)_dt.Rows[r][Index_Format] > 0)
                    {
                        // The template row is copied to the clipboard again only when the format
                        // number changes, so consecutive rows with the same format reuse the last
                        // copy. Rows whose format was not found are skipped.
                        if ((int)_dt.Rows[r][Index_Format] != iFormatLineOld)
                        {
                            iFormatLineOld = (int)_dt.Rows[r][Index_Format];
                            lApply = FormatLineCopy(iFormatLineOld);
                        }
                        if (lApply)
                        {
                            // i starts equal to _iRow1, so both ends of the range name the same
                            // row, _iRow1 + r.
                            cRow = (i + r).ToString() + ":" + (_iRow1 + r).ToString();
                            unchecked
                            {
                                ((Microsoft.Office.Interop.Excel.Range)oSheet.Rows[cRow, System.Type.Missing]).PasteSpecial(xlPasteFormats, (XlPasteSpecialOperation)xlNone, System.Type.Missing, System.Type.Missing);
                            }
                        }
                    }
                }
            }
            return true;
        }

        // Копируем спец. формат
        private bool FormatLineCopy(int _nNumFormat)
        {
            // Copies the template row of format _nNumFormat (1..10) to the clipboard. Returns
            // false without copying when no format tags were found, the number is out of range,
            // the row or sheet was never recorded, or no workbook is open.
            bool    bReturn = true;
            if (!m_bActivFormatLine)
            {
                bReturn = false;
            }
            if (_nNumFormat <= 0 || _nNumFormat > aFormatLineSize)
            {
                bReturn = false;
            }
            if (bReturn && (m_aFormatLine[_nNumFormat-1, 0] <= 0 || m_aFormatLine[_nNumFormat - 1, 1] <= 0 || m_oExcel == null))
            {
                bReturn = false;
            }
            if (bReturn)
            {
                string cRow = m_aFormatLine[_nNumFormat-1, 0].ToString();
                cRow = cRow + ":" + cRow;
                int nSheet  = m_aFormatLine[_nNumFormat-1, 1];
                ((Microsoft.Office.Interop.Excel.Range)((Worksheet)m_oExcel.ActiveWorkbook.Sheets[nSheet]).Rows[cRow, System.Type.Missing]).Copy(System.Type.Missing);
            }
            return bReturn;
        }

        // Удаляем спец. формата
        private bool FormatLineDelete()
        {
            // Each recorded format row is deleted together with the rows just above and below it,
            // three rows in all. Later records on the same sheet move up by 3: deleting around row
            // 20 turns a record at row 30 into 27. The slot is reset to -1 and FormatLineDelta
            // starts at slot i, since earlier slots are already cleared.
            if (!m_bActivFormatLine)
            {
                return false;
            }

            if (m_oExcel == null)
            {
                return false;
            }

            int iRow, iSheet;
            string cDelete;
            for (int i = 0; i < aFormatLineSize; i++)
            {
                iRow = m_aFormatLine[i, 0];
                if (iRow > 0)
                {
                    cDelete = (iRow - 1).ToString() + ":" + (iRow + 1).ToString();
                    iSheet  = m_aFormatLine[i, 1];
                    ((Microsoft.Office.Interop.Excel.Range)((Worksheet)m_oExcel.ActiveWorkbook.Sheets[iSheet]).Rows[cDelete, System.Type.Missing]).Delete(xlUp);
                    m_aFormatLine[i, 1] = -1;
                    m_aFormatLine[i, 0] = -1;
                    FormatLineDelta(iSheet, iRow+1, -3, i);
                }
            }
            return true;
        }

        // Поправляет номера строк формата после вставки новых строк
        private bool FormatLineDelta(int _nList = 0, int _nRows = 0, int _Delta = 0, int _nStart = 0)
        {
            // Adds _Delta to every recorded format row on sheet _nList that lies strictly below
            // row _nRows, starting at slot _nStart. A zero delta or a non-positive sheet or row
            // leaves everything unchanged and returns false.
            if (!m_bActivFormatLine)
            {
                return false;
            }

            if (_nList <= 0 || _nRows <=0 || _Delta == 0)
            {
                return false;
            }

            for (int i = _nStart; i < aFormatLineSize; i++)
            {
                if (m_aFormatLine[i, 1] == _nList && m_aFormatLine[i, 0] > _nRows)
                {
                    m_aFormatLine[i, 0] = m_aFormatLine[i, 0] + _Delta;
                }
            }
            return true;
        }
    
        // Получить текущее число листов
        private int nGetSheetsCount()
        {
            // The sheet count is read from the workbook once and cached. Sheets appended by
            // nCopyList in first mode are not added to it, while clones in the other mode increase
            // it by one.
            if (m_nSheetsCount <= 0 && m_oExcel != null)
            {
                m_nSheetsCount = m_oExcel.ActiveWorkbook.Sheets.Count;
            }
            return m_nSheetsCount;
        }

        // Копирование листов
        private int nCopyList(int _nNumShablon=0, bool _lFirst=false)
        {
            // Clones pattern sheet _nNumShablon and returns the new sheet's index, or -1 for a bad
            // slot, no workbook or an unset position.
            if (_nNumShablon <= 0 || _nNumShablon > nMaxSizeArraySheetsCount)
            {
                return -1;
            }

            Microsoft.Office.Interop.Excel.Application oExcel  = m_oExcel;
            if (oExcel == null)
            {
                return -1;
            }
            int iSheetsCountInsert;
            int iSheetsCountShablon = m_aSheetsCountNumShablon[_nNumShablon - 1];
            int iSheetsCount_Delta  = m_aSheetsCountDelta[_nNumShablon - 1];
            // In first mode the copy goes after the last sheet and becomes the hidden pattern;
            // otherwise it goes after the slot's recorded insert position.
            if (_lFirst)
            {
                iSheetsCountInsert = oExcel.ActiveWorkbook.Sheets.Count;
            }
            else
            {
                iSheetsCountInsert = m_aSheetsCountNumInsert[_nNumShablon - 1];
            }
            if (iSheetsCountInsert <= 0 || iSheetsCountShablon <= 0)
            {
                return -1;
            }
            ((Worksheet)oExcel.ActiveWorkbook.Sheets[iSheetsCountShablon]).Select(System.Type.Missing);
            ((Worksheet)oExcel.ActiveWorkbook.Sheets[iSheetsCountShablon]).Copy(System.Type.Missing, (Worksheet)oExcel.ActiveWorkbook.Sheets[iSheetsCountInsert]);
            iSheetsCountInsert = iSheetsCountInsert + 1;
            // Новый лист становиться в перекрестные листы
            if (_lFirst)
            {
                ((Worksheet)oExcel.ActiveWorkbook.Sheets[iSheetsCountInsert]).Name = ((Worksheet)oExcel.ActiveWorkbook.Sheets[iSheetsCountInsert]).Name.Substring(0, ((Worksheet)oExcel.ActiveWorkbook.Sheets[iSheetsCountInsert]).Name.Length - 3) + "(1)";
                m_aSheetsCountNumShablon[_nNumShablon - 1] = iSheetsCountInsert;
                m_aSheetsCountMax++;
            }
            else
            {
                // Обновим данные нумерации листов
                for (int i = 0; i < m_aSheetsCountMax; i++)
                {
                    if (m_aSheetsCountNumShablon[i] >= iSheetsCountInsert)
                    {
                        m_aSheetsCountNumShablon[i] = m_aSheetsCountNumShablon[i] + 1;
                    }
                    if (m_aSheetsCountNumInsert[i] > iSheetsCountInsert)
                    {
                        m_aSheetsCountNumInsert[i] = (m_aSheetsCountNumInsert[i] + 1);
                    }
                }
                // The next clone goes Delta sheets after this one: a pattern from sheet 2 with
                // `<COPY>=1` first inserts at 3, the clone becomes sheet 4, and the next insert
                // position becomes 5.
                m_aSheetsCountNumInsert[_nNumShablon - 1] = iSheetsCountInsert + iSheetsCount_Delta;
                // Новый лист становиться в нормальные листы (повышаем общий номер листов)
                m_nSheetsCount = m_nSheetsCount + 1;

            }
            return iSheetsCountInsert;
        }

        // Поиск <COPY> в шаблоне
        private void _Find_List()
        {
            // Looks on each original sheet for a cell starting with `<COPY>=`. It clears the cell,
            // records the sheet, the number after the tag as the insert offset, and the first
            // insert position, then appends the pattern copy. Only the first such cell per sheet
            // is used.
            Microsoft.Office.Interop.Excel.Application oExcel = m_oExcel;
            int i = 0;
            int iSpec;
            if (oExcel != null)
            {
                // Цикл по страницам
                int num = nGetSheetsCount();
                for (int iSheets = 1; iSheets <= num; iSheets++)
                {
                    Microsoft.Office.Interop.Excel.Range oRng = null;
                    oRng = ((Worksheet)oExcel.ActiveWorkbook.Sheets[iSheets]).Cells.Find("<COPY>=*", ((Worksheet)oExcel.ActiveWorkbook.Sheets[iSheets]).Cells[1, 1], xlFormulas, xlWhole, 1, xlNext, true, 0, System.Type.Missing);
                    if (oRng != null)
                    {
                        iSpec = Convert.ToInt32(((string)oRng.get_Value(System.Type.Missing)).Replace("<COPY>=", ""));
                        oRng.set_Value(System.Type.Missing, "");
                        m_aSheetsCountNumShablon[i] = iSheets;
                        m_aSheetsCountNumInsert[i] = iSheets + iSpec;
                        m_aSheetsCountDelta[i] = iSpec;
                        nCopyList(i + 1, true);
                        i = i + 1;
                    }
                }
            }
        }

        // Сохранение файл Excel
        private bool _Save_Excel_File()
        {
            // Saves the workbook into the output folder. If "<name>.xls" exists, the name is
            // rebuilt with "-1", "-2" and so on after the date until it is free. Font tags are
            // applied just before SaveAs. Returns false when no workbook is open or when the user
            // declines the temporary-name fallback, in which case Excel is closed.
            Microsoft.Office.Interop.Excel.Application oExcel = m_oExcel;
            if (oExcel == null)
            {
                return false;
            }
            ((Worksheet)(oExcel.ActiveWorkbook.Sheets[1])).Select(System.Type.Missing);
            string vStr_Name  = m_cPathToOutput + m_cNameExcel + ".xls";
            string PFullName = "";
// Если файл с дынным именем существует - ищем другое имя файла
        if (File.Exists(vStr_Name))
        {
            int ind = 0;
            while (File.Exists(vStr_Name))
            {
                ind++;
                // Example: with the date prefix yymmdd, the second try is "yymmdd-2 Form1.",
                // followed by ".xls" in the existence check.
                m_cNameExcel = GetDateStr("yymmd0", m_dCurDate) + "-" + ind.ToString() + " " + m_cNameTemplates.Substring(m_cNameTemplates.LastIndexOf(@"\") + 1, m_cNameTemplates.ToLower().LastIndexOf(".xlt") - m_cNameTemplates.LastIndexOf(@"\"));
                vStr_Name  = m_cPathToOutput + m_cNameExcel + ".xls";
            }
        }
            // Работа с именем OUT файла
            string vStr_PathOut = m_cPathToOutput;
            string filename2    = m_cNameExcel;
            if (filename2 != string.Empty)
            {
                PFullName = vStr_PathOut + filename2;
                if (File.Exists(PFullName))
                {
                    Boolean BFlag = false;
                    try
                    {
                        System.IO.File.Delete(PFullName);
                    }
                    catch
                    {
                        BFlag = true;
                    }
                    if (BFlag)
                    {
                        // Only when an existing file cannot be deleted is the user asked whether
                        // to save under a temporary name; "No" closes the workbook and quits
                        // Excel.
                        if (MessageBox.Show("Файл  \"" + filename2 + "\"  существует и заблокирован на удаление !!! \r\n Экпортировать данные во временный файл ?", " Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            int i;
                            BFlag = false;
                            string cNum = "";
                            // Tries tmp_01__name through tmp_50__name and takes the first whose
                            // deletion does not throw. File.Delete does not throw for a missing
                            // file, so a free name is accepted as well.
                            for (i = 1; i <= 50; i++)
                            {
                                BFlag = false;
                                cNum = i.ToString("00");
                                PFullName = vStr_PathOut + "tmp_" + cNum + "__" + filename2;
                                try
                                {
                                    System.IO.File.Delete(PFullName);
                                }
                                catch
                                {
                                    BFlag = true;
                                }
                                if (!BFlag)
                                {
                                    break;
                                }
                            }
                        }
                        else
                        {
                            oExcel.ActiveWorkbook.Close(System.Type.Missing, System.Type.Missing, System.Type.Missing);
                            oExcel.Quit();
                            oExcel = null;
                            return false;
                        }
                    }
                }
            }
            // Font tags are processed on every sheet right before saving, after all data has been
            // inserted.
            _Appy_Text_Teg();
            string vStr_VersionMVexcel = oExcel.Version;
            vStr_VersionMVexcel   = SOLRILIAGlobal.oFunc.FindSubstringInString(vStr_VersionMVexcel, ",", 0);
            vStr_VersionMVexcel   = SOLRILIAGlobal.oFunc.FindSubstringInString(vStr_VersionMVexcel, ".", 0);
            int iVersionMVexcel = Convert.ToInt32(vStr_VersionMVexcel);
            // Below major version 12, SaveAs uses the default format; from 12 on it passes the
            // xlExcel8 file format explicitly.
            if (iVersionMVexcel < 12)
            {
                oExcel.ActiveWorkbook.SaveAs(PFullName, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);
            }
            else
            {
                oExcel.ActiveWorkbook.SaveAs(PFullName, xlExcel8, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);
            }
            return true;
        }

        // Форматирование текста
        private bool _Appy_Teg(Microsoft.Office.Interop.Excel.Worksheet _oExcel, string _cStr, string _cKom, bool _lFunFlag=false)
        {
            // Finds, case-insensitively, each cell containing the tag and removes it with
            // _Replace_Text, which also removes the matching closing tag while keeping the other
            // characters' fonts. The search restarts from A1 after every removal until no cell
            // matches. A size tag without ">" makes the method return false.
            Microsoft.Office.Interop.Excel.Range Grng = _oExcel.Cells.Find("*"+_cStr+"*", _oExcel.Cells[1, 1], xlFormulas, xlWhole, 1, xlNext, false, false, System.Type.Missing);
            string cStrSize = "", cStr, cStrCloseTeg="";
            int nStart=0, _iTegOpenPos=0, _nTmpTegClosePos=0;
            while (Grng != null)
            {
              cStr     = (string)Grng.get_Value(System.Type.Missing);
              nStart   = cStr.IndexOf(_cStr);
              if (_lFunFlag)
              {
                cStrSize = cStr.Substring(nStart);
                _iTegOpenPos  = cStrSize.IndexOf(">");

                if (_iTegOpenPos >= 0)
                  {
                   // For a size tag the text between "=" and ">" is taken, so "<ШрРазмер=12>"
                   // yields "12" and the whole opening tag is removed.
                   cStrSize = cStrSize.Substring(_cStr.Length, _iTegOpenPos-_cStr.Length);
                   cStrCloseTeg =  _cStr + cStrSize + ">";
                   // The closing tag is made by inserting "/" after "<": "<ШрРазмер=12>" becomes
                   // "</ШрРазмер=12>".
                   cStrCloseTeg = cStrCloseTeg.Substring(0,1)+"/"+cStrCloseTeg.Substring(1);
                   _nTmpTegClosePos = cStr.IndexOf(cStrCloseTeg);

                   if (_nTmpTegClosePos >= 0)
                   {
                        _nTmpTegClosePos = _nTmpTegClosePos-nStart; 
                     cStrCloseTeg = "otmpObgect.Characters(nSt,nTmpTegClose).Font." + _cKom + cStrSize;
                   } else
                   {
                     cStrCloseTeg = "otmpObgect.Characters(nSt).Font." + _cKom + cStrSize;
                   }
                   _Replace_Text(Grng, _cStr + cStrSize + ">", "");
                } else
                {
                    return false;
                }
              } else
              {
                  // For a plain tag the closing form is built the same way, e.g. "<Ж>" gives
                  // "</Ж>".
                  cStrCloseTeg = _cStr.Substring(0, 1) + "/" + _cStr.Substring(1);
                  _nTmpTegClosePos = cStr.IndexOf(cStrCloseTeg);
                  if (_nTmpTegClosePos >= 0)
                  {
                      _nTmpTegClosePos = _nTmpTegClosePos - nStart; 
                      cStrCloseTeg = "otmpObgect.Characters(nSt,nTmpTegClose).Font." + _cKom;
                  } else
                  {
                      cStrCloseTeg = "otmpObgect.Characters(nSt).Font." + _cKom;
                  }
                  _Replace_Text(Grng, _cStr, "");
              }
                  Grng     = _oExcel.Cells.Find("*" + _cStr + "*", _oExcel.Cells[1, 1], xlFormulas, xlWhole, 1, xlNext, false, false, System.Type.Missing);
            }
            return true;
        }

        // Замена текста в ячейке с сохранением шрифтов
        private bool _Replace_Text(Microsoft.Office.Interop.Excel.Range _oExcel, string _cSearched="", string _cReplacement="")
        {
            // Replaces the first occurrence of _cSearched in the cell while keeping per-character
            // fonts. It records runs of identical font attributes, removes the closing tag, writes
            // the new text, then applies each run's font from its new start position to the end of
            // the text. Later runs override earlier ones, which restores the original pattern.
            if (_oExcel == null || _cSearched == string.Empty)
            {
                return false;
            }
            string _cStr = (string)_oExcel.get_Value(System.Type.Missing);
            int _nNumSt = 0;
            _nNumSt = _cStr.IndexOf(_cSearched);
            if (_nNumSt < 0)
            {
                return false;
            }
            int _nStrLeng = _cStr.Length;
            // Columns 1..13 of each row hold one run's attributes and start position; runs are
            // numbered from 1, so there are up to length + 1 rows.
            object[,] aFontList = new object[_nStrLeng + 1, 14];
            string vStr_Name, vStr_FontStyle;
            int vStr_Size, vStr_TintAndShade, vStr_ThemeFont;
            Boolean vStr_Strikethrough, vStr_Superscript, vStr_Subscript, vStr_OutlineFont, vStr_Shadow;
            int vStr_Underline, vStr_ThemeColor;

            Boolean lCopy = true;
            int _nSt = 0;
            for (int _n = 1; _n <= _nStrLeng; _n++)
            {
                vStr_Name = (string)_oExcel.get_Characters(_n, 1).Font.Name;
                vStr_FontStyle = (string)_oExcel.get_Characters(_n, 1).Font.FontStyle;
                vStr_Size = Convert.ToInt32(_oExcel.get_Characters(_n, 1).Font.Size);
                vStr_Strikethrough = (bool)_oExcel.get_Characters(_n, 1).Font.Strikethrough;
                vStr_Superscript = (bool)_oExcel.get_Characters(_n, 1).Font.Superscript;
                vStr_Subscript = (bool)_oExcel.get_Characters(_n, System.Type.Missing).Font.Subscript;
                vStr_OutlineFont = (bool)_oExcel.get_Characters(_n, 1).Font.OutlineFont;
                vStr_Shadow = (bool)_oExcel.get_Characters(_n, 1).Font.Shadow;
                vStr_Underline = (int)_oExcel.get_Characters(_n, 1).Font.Underline;
                vStr_ThemeColor = (int)_oExcel.get_Characters(_n, 1).Font.ThemeColor;
                vStr_TintAndShade = Convert.ToInt32(_oExcel.get_Characters(_n, 1).Font.TintAndShade);
                vStr_ThemeFont = (int)_oExcel.get_Characters(_n, 1).Font.ThemeFont;

                // Шрифт изменился - начинаем новый участок
                if (lCopy || (string)aFontList[_nSt, 1] != vStr_Name || (string)aFontList[_nSt, 2] != vStr_FontStyle || (int)aFontList[_nSt, 3] != vStr_Size || (bool)aFontList[_nSt, 4] != vStr_Strikethrough || (bool)aFontList[_nSt, 5] != vStr_Superscript || (bool)aFontList[_nSt, 6] != vStr_Subscript || (bool)aFontList[_nSt, 7] != vStr_OutlineFont || (bool)aFontList[_nSt, 8] != vStr_Shadow || (int)aFontList[_nSt, 9] != vStr_Underline || (int)aFontList[_nSt, 10] != vStr_ThemeColor || (int)aFontList[_nSt, 11] != vStr_TintAndShade || (int)aFontList[_nSt, 12] != vStr_ThemeFont)
                {
                    lCopy = true;
                }
                if (lCopy)
                {
                    _nSt++;
                    aFontList[_nSt, 1] = vStr_Name;
                    aFontList[_nSt, 2] = vStr_FontStyle;
                    aFontList[_nSt, 3] = vStr_Size;
                    aFontList[_nSt, 4] = vStr_Strikethrough;
                    aFontList[_nSt, 5] = vStr_Superscript;
                    aFontList[_nSt, 6] = vStr_Subscript;
                    aFontList[_nSt, 7] = vStr_OutlineFont;
                    aFontList[_nSt, 8] = vStr_Shadow;
                    aFontList[_nSt, 9] = vStr_Underline;
                    aFontList[_nSt, 10] = vStr_ThemeColor;
                    aFontList[_nSt, 11] = vStr_TintAndShade;
                    aFontList[_nSt, 12] = vStr_ThemeFont;
                    // Runs that start after the searched text are moved by the change in length;
                    // removing a 3-character tag moves a run starting at 10 to 7.
                    if (_n > (_nNumSt + _cSearched.Length))
                    {
                        aFontList[_nSt, 13] = _n + ((_cReplacement).Length - _cSearched.Length);
                    }
                    else
                    {
                        aFontList[_nSt, 13] = _n;
                    }
                    lCopy = false;
                }
            } // for (int _n = 1; _n <= _nStrLeng; _n++)
            string cSimTegLose = _cSearched.Substring(0, 1) + "/" + _cSearched.Substring(1);
            int _nNumStTeg = _cStr.IndexOf(cSimTegLose);
            int _nTegStrLeng=-1;
            // Если нашли закрытый тег - сделаем его таким же как и целевая строка
            if (_nNumStTeg >= 0)
            {
                _nTegStrLeng = cSimTegLose.Length;
                // The closing tag is removed from the text first, so it is gone before the new
                // value is written.
                _cStr = SOLRILIAGlobal.oFunc.func_strtran(_cStr, cSimTegLose, "",1,1);
            }
            // Делаем перезамену
            _oExcel.set_Value(System.Type.Missing, SOLRILIAGlobal.oFunc.func_strtran(_cStr, _cSearched, _cReplacement,1,1));
            for (int _n = 1; _n <= _nSt; _n++)
            {
                _nNumSt = (int)aFontList[_n, 13];
                // Runs that started after the closing tag move back by its length to match the
                // shortened text.
                if (_nNumSt > _nNumStTeg && _nNumStTeg > 0)
                {
                    _nNumSt = _nNumSt - _nTegStrLeng;
                }
                _oExcel.get_Characters(_nNumSt, System.Type.Missing).Font.Name          = (string)aFontList[_n, 1];
                _oExcel.get_Characters(_nNumSt, System.Type.Missing).Font.FontStyle     = (string)aFontList[_n, 2];
                _oExcel.get_Characters(_nNumSt, System.Type.Missing).Font.Size          = (int)aFontList[_n, 3];
                _oExcel.get_Characters(_nNumSt, System.Type.Missing).Font.Strikethrough = (bool)aFontList[_n, 4];
                _oExcel.get_Characters(_nNumSt, System.Type.Missing).Font.Superscript   = (bool)aFontList[_n, 5];
                _oExcel.get_Characters(_nNumSt, System.Type.Missing).Font.Subscript     = (bool)aFontList[_n, 6];
                _oExcel.get_Characters(_nNumSt, System.Type.Missing).Font.OutlineFont   = (bool)aFontList[_n, 7];
                _oExcel.get_Characters(_nNumSt, System.Type.Missing).Font.Shadow        = (bool)aFontList[_n, 8];
                _oExcel.get_Characters(_nNumSt, System.Type.Missing).Font.Underline     = (int)aFontList[_n, 9];
                _oExcel.get_Characters(_nNumSt, System.Type.Missing).Font.ThemeColor    = (int)aFontList[_n, 10];
                _oExcel.get_Characters(_nNumSt, System.Type.Missing).Font.TintAndShade  = (int)aFontList[_n, 11];
                // ThemeFont was stored as int and is cast back to the XlThemeFont enum that the
                // property requires.
                _oExcel.get_Characters(_nNumSt, System.Type.Missing).Font.ThemeFont     = (XlThemeFont)(int)aFontList[_n, 12];
            }
            aFontList = null;
            return true;
        }

        // Форматирование текста
        private void _Appy_Text_Teg()
        {
            // Applies the font tags on every sheet of the workbook, counting sheets directly
            // rather than using the cached count, so pattern copies are processed too. The size
            // tag is handled first, then style, strikethrough and underline tags.
            Microsoft.Office.Interop.Excel.Application oExcel = m_oExcel;
            if (oExcel != null)
            {
                int num = oExcel.ActiveWorkbook.Sheets.Count;
                for (int j = 1; j <= num; j++)
                {
                    Microsoft.Office.Interop.Excel.Worksheet oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oExcel.ActiveWorkbook.Sheets[j];
                    oSheet.Select(System.Type.Missing);
                    _Appy_Teg(oSheet, "<ШрРазмер=", "Size=", true);
                    _Appy_Teg(oSheet, "<Об>", @"FontStyle=""обычный""");
                    _Appy_Teg(oSheet, "<Кур>", @"FontStyle=""курсив""");
                    _Appy_Teg(oSheet, "<Ж>", @"FontStyle=""полужирный""");
                    _Appy_Teg(oSheet, "<ЖКур>", @"FontStyle=""полужирный курсив""");
                    _Appy_Teg(oSheet, "<Зач>", "Strikethrough = true");
                    _Appy_Teg(oSheet, "<Под0>", "Underline = -4142");
                    _Appy_Teg(oSheet, "<Под1>", "Underline = 2");
                    _Appy_Teg(oSheet, "<Под2>", "Underline = -4119");
                    _Appy_Teg(oSheet, "<Под3>", "Underline = 4");
                    _Appy_Teg(oSheet, "<Под4>", "Underline = 5");
                }
            }
        }

        // Строка в массив
        private bool Str_In_List(string _cString, string _cSymbol)
        {
            // Returns true when any character of _cSymbol occurs in _cString, ignoring case; empty
            // inputs give false. The hyphenation code uses it to check that a part of a word
            // contains a vowel.
            if (_cString == string.Empty || _cSymbol == string.Empty)
            {
                return false;
            }
            Boolean lValue = false;
            string vStr_Str;

            for (int i = 0; i < _cSymbol.Length; i++)
            {
                vStr_Str = _cSymbol.Substring(i, 1);
                if (_cString.ToLower().IndexOf(vStr_Str.ToLower())!=-1)
                {
                    lValue = true;
                    break;
                }
            }
            return lValue;
        }

        #endregion
        #endregion
    }
//--CLASS_END---
}
