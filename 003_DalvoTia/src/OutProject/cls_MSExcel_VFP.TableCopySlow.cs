/*
 * Fills a worksheet template with a DataTable, writing one cell per Excel call. It finds a
 * placeholder cell whose formula starts with "<TableName" plus the table number and ">=", and
 * blanks it. It may shade the marker columns listed in m_cMarkTable across the first four template
 * rows. When the table has more than four rows it inserts extra rows, then writes every value
 * except the FORMATLINE column and finally applies format-line styling and autofit. It returns
 * false only when the first placeholder search finds nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Range = Microsoft.Office.Interop.Excel.Range;
using DataTable = System.Data.DataTable;

namespace DalvoTia.OutProject
{
    internal partial class cls_MSExcel_VFP
    {
        private bool CopyTableToExcelSlow(Worksheet oSheet, DataTable _dt = null,
            int _iNumTable = 0, // Номер таблицы, начиная с нуля
            int _iNumList = 1) // Номер листа, начиная с 1
        {
            Range oOutPlace = null;
            int gRowNow = -1;
            int gColNow = -1;

            // A table number of 0 or less gives the marker "<TableName>=", while 2 gives
            // "<TableName2>=".
            string cTableName = _iNumTable <= 0 ? string.Empty : _iNumTable.ToString().Trim();

            // Поиск места вывода таблицы
            // Найдем место таблицы на листе
            var cStr1 = "<TableName" + cTableName + ">=";
            // The trailing "*" wildcard matches any text after the "=", and the search starts
            // after cell A1 on this sheet.
            oOutPlace = oSheet.Cells.Find(cStr1 + "*", oSheet.Cells[1, 1], xlFormulas, 1, 1, XlSearchDirection.xlNext, 0, 0);

            // какое по счету место экстренной таблички
            if (oOutPlace != null)
            {
                gRowNow = oOutPlace.Row;
                gColNow = oOutPlace.Column;
            }
            else
            {
                // Nothing on the sheet is changed before this early exit.
                return false; // на листе data3 нет заглушки таблицы №1
            }

            // Предварительно посмотрим, есть ли форматные строки

            // Поиск колонки форматной строки
            var bIsFormatLine = false;
            // Column index of FORMATLINE, valid only while bIsFormatLine is true.
            int FormatLine = 0;
            // The ToUpper comparison makes the match case-insensitive, and the break keeps the
            // first matching column.
            for (var j = 0;
                 j < _dt.Columns.Count;
                 j++)
                if (_dt.Columns[j].ColumnName.ToUpper() == "FORMATLINE") // Найдена форматная строка
                {
                    bIsFormatLine = true;
                    FormatLine = j;
                    break;
                }

            // Теперь снова найдем место таблицы на листе
            // так как findnext не срабатывает в цикле
            cStr1 = "<TableName" + cTableName + ">=";
            // This repeats the same search, so it lands on the same placeholder cell as the first
            // lookup.
            oOutPlace = oSheet.Cells.Find(cStr1 + "*", oSheet.Cells[1, 1], xlFormulas, 1, 1, XlSearchDirection.xlNext, 0, 0);
            if (oOutPlace != null)
            {
                // Overwriting the marker with a space keeps the placeholder text out of the output
                // and out of any later search for it.
                oOutPlace.Value = " ";
                gRowNow = oOutPlace.Row;
                gColNow = oOutPlace.Column;
                
                // Both fields must be set for shading to run, yet the shading below always uses
                // colour index 15.
                if (m_cMarkTable != string.Empty &&
                    m_iMarkTableColor != 0) // Окраска заканчивающихся строк соответствующим цветом
                {
                    var cBufArg = m_cMarkTable;
                    var iPos = 1;
                    // Tokens are fetched by increasing position until the helper returns an empty
                    // string.
                    var cArg = SOLRILIAGlobal.oFunc.FindSubstringInString(cBufArg, " ", iPos);
                    var iBufArg = 0;
                    while (cArg != string.Empty)
                    {
                        // Each token is a column offset from the placeholder column; for example,
                        // "2 5" shades columns gColNow+2 and gColNow+5 from gRowNow to gRowNow+3.
                        if (cArg != string.Empty)
                            iBufArg = Convert.ToInt32(cArg);
                        ((Range) oSheet.Cells[1, 1])
                            .Range[oSheet.Cells[gRowNow, gColNow + iBufArg], oSheet.Cells[gRowNow + 3, gColNow + iBufArg]].Interior.ColorIndex =
                            15;
                        // Раскраска концов строк
                        ((Range) oSheet.Cells[1, 1])
                            .Range[oSheet.Cells[gRowNow, gColNow + iBufArg], oSheet.Cells[gRowNow + 3, gColNow + iBufArg]].Interior.Pattern = 1
                            ;
                        ((Range) oSheet.Cells[1, 1])
                            .Range[oSheet.Cells[gRowNow, gColNow + iBufArg], oSheet.Cells[gRowNow + 3, gColNow + iBufArg]]
                            .Interior.PatternColorIndex = xlAutomatic;
                        iPos++;
                        cArg = SOLRILIAGlobal.oFunc.FindSubstringInString(cBufArg, " ", iPos);
                    }
                }

                if (_dt.Rows.Count > 0)
                {
                    var iD = _dt.Rows.Count;
                    var iCols = _dt.Columns.Count;
                    string InsRange;
                    // The template reserves four rows from gRowNow, so only larger tables need new
                    // rows.
                    if (iD > 3)
                    {
                        // For a placeholder at row 10 with 7 data rows, row 11 is copied and rows
                        // 11:14 are inserted below it, which is 7-3=4 new rows carrying its
                        // formatting.
                        InsRange = (gRowNow + 1).ToString() + ":" + (gRowNow + 1).ToString();
                        ((Range) oSheet.Rows[InsRange, Type.Missing]).Copy(); // Копировать в буфер
                        InsRange = (gRowNow + 1).ToString() + ":" + (iD + gRowNow - 3).ToString();
                        ((Range) oSheet.Rows[InsRange, Type.Missing]).Insert(xlDown); // Всегда вставлять на строку ниже металосейлинга
                        // It receives the number of rows just inserted.
                        FormatLineDelta(_iNumList, gRowNow, iD - 3, 0);
                    }

                    // This covers only the four template rows, and only those rows are autofitted
                    // at the end.
                    InsRange = gRowNow.ToString() + ":" + (gRowNow + 3).ToString();

                    // Values are read from this array rather than from the DataTable rows.
                    var arr = SOLRILIAGlobal.oFunc.DataTableToArray(_dt); // Копируем в промежуточный массив

                    // Заполняем диапазон из массива
                    for (var i = 0;
                         i < iD;
                         i++)
                    for (var j = 0;
                         j < iCols;
                         j++)
                        if (!bIsFormatLine || FormatLine != j)
                        {
                            // The FORMATLINE column is skipped without shifting j, so its target
                            // cell is left untouched and later columns keep their offsets.
                            var bIsNullValue = false;

                            // This dispatches on the runtime type: zero numbers count as empty
                            // only when m_bEnebleNull is set, DateTime.MinValue always counts, and
                            // strings and other types are written unchanged.
                            switch (arr[i, j].GetType().ToString())
                            {
                                case "System.Int32":
                                    if (m_bEnebleNull)
                                        if ((int) arr[i, j] == 0)
                                            bIsNullValue = true;
                                    break;
                                case "System.Double":
                                    if (m_bEnebleNull)
                                        if ((double) arr[i, j] == 0.0)
                                            bIsNullValue = true;
                                    break;
                                case "System.Decimal":
                                    if (m_bEnebleNull)
                                        if ((decimal) arr[i, j] == 0)
                                            bIsNullValue = true;
                                    break;
                                case "System.DateTime":
                                    if (arr[i, j] == null || (DateTime) arr[i, j] == DateTime.MinValue)
                                        bIsNullValue = true;
                                    break;
                                case "System.String":
                                    break;
                                default:
                                    break;
                            }

                            // Empty values are replaced by m_Enable_Str, for example when an Int32
                            // is 0 and m_bEnebleNull is true.
                            if (bIsNullValue)
                                ((Range) oSheet.Cells[gRowNow + i, gColNow + j - 0]).Value =
                                    m_Enable_Str;
                            else
                                ((Range) oSheet.Cells[gRowNow + i, gColNow + j - 0]).Value = arr[i, j];
                        }


                    // Выравнивание строк по содержимому
                    if (bIsFormatLine) AppyFormatLine(oSheet, gRowNow, _dt, FormatLine);
                    ((Range) oSheet.Rows[InsRange, Type.Missing]).EntireRow.AutoFit();
                }
                else
                {
                    // With no data rows, format-line styling still runs and is given row 0 instead
                    // of the placeholder row.
                    if (bIsFormatLine) AppyFormatLine(oSheet, 0, _dt, FormatLine);
                }
            }

            // This is reached whenever the first search found the placeholder, including for an
            // empty table.
            return true;
        }
    }
}
