/*
 * Fills template markers in an Excel worksheet in place. Date, text, user-defined and list tags
 * are found by repeated wildcard searches and their cells are rewritten. Format-line markers are
 * cleared, and their rows are recorded. The method reads the tag-pair table m_aListTeg, the list
 * strings m_aList and the chunk width m_iListSize. It writes m_aFormatLine and m_bActivFormatLine,
 * which the rest of the class shares.
 */
using System;
using System.Collections.Generic;
using Excel = Microsoft.Office.Interop.Excel;

namespace DalvoTia.OutProject
{
    internal partial class cls_MSExcel_VFP
    {

        /// <summary>
        /// ll is stored next to each format-line row found in this sheet and defaults to 1; nothing
        /// happens for a null sheet.
        /// </summary>
        private void FindTegLine(Excel.Worksheet _oSheet, int ll = 1) // Поиск стоки старта
        {
            if (_oSheet != null)
            {
                Excel.Range FindSheet_Range = null;
                // Find matches the whole cell (LookAt 1) by rows, case-sensitively, in formulas,
                // so the surrounding wildcards pick any cell containing the tag. Each loop
                // searches again from the top after rewriting a cell and stops only once no cell
                // still contains the tag.
                FindSheet_Range = _oSheet.Cells.Find("*<DATE>=*", _oSheet.Cells[1, 1], xlFormulas, 1, 1, Excel.XlSearchDirection.xlNext, true, 0);
                while (FindSheet_Range != null)
                {
                    // The whole cell text, including its "<DATE>=" prefix, goes to GetDateStr with
                    // DateTime.MinValue, whereas the DATE1 loop strips its prefix first and passes
                    // today.
                    FindSheet_Range.Value = GetDateStr((string)FindSheet_Range.Value, DateTime.MinValue);
                    FindSheet_Range = _oSheet.Cells.Find("*<DATE>=*", _oSheet.Cells[1, 1], xlFormulas, 1, 1, Excel.XlSearchDirection.xlNext, true, 0);
                }

                FindSheet_Range = _oSheet.Cells.Find("*<DATE1>=*", _oSheet.Cells[1, 1], xlFormulas, 1, 1, Excel.XlSearchDirection.xlNext, true, 0);
                while (FindSheet_Range != null)
                {
                    FindSheet_Range.Value = GetDateStr(((string)FindSheet_Range.Value).Replace("<DATE1>=", ""), DateTime.Today);
                    FindSheet_Range = _oSheet.Cells.Find("*<DATE1>=*", _oSheet.Cells[1, 1], xlFormulas, 1, 1, Excel.XlSearchDirection.xlNext, true, 0);
                }
                FindSheet_Range = _oSheet.Cells.Find("*<TEXT*", _oSheet.Cells[1, 1], xlFormulas, 1, 1, Excel.XlSearchDirection.xlNext, true, 0);
                while (FindSheet_Range != null)
                {
                    // The false flag makes _Cut_Teg return the rewritten cell text, while the LIST
                    // loop passes true to get the list number.
                    FindSheet_Range.Value = _Cut_Teg("<TEXT", (string)FindSheet_Range.Value, false);
                    FindSheet_Range = _oSheet.Cells.Find("*<TEXT*", _oSheet.Cells[1, 1], xlFormulas, 1, 1, Excel.XlSearchDirection.xlNext, true, 0);
                }

                if (m_nListTegIndex > 0)
                {
                    // Pairs are read from rows 1 through m_nListTegIndex, with column 0 as the tag
                    // and column 1 as its replacement; every occurrence in a cell is replaced at
                    // once.
                    for (int i_l = 1; i_l <= m_nListTegIndex; i_l++)
                    {
                        FindSheet_Range = _oSheet.Cells.Find("*"+ m_aListTeg[i_l, 0]+"*", _oSheet.Cells[1, 1], xlFormulas, 1, 1, Excel.XlSearchDirection.xlNext, true, 0);

                        // A row with an empty tag is skipped, so its search result is never used.
                        if (m_aListTeg[i_l, 0] != "")
                        {
                            while (FindSheet_Range != null)
                            {
                                FindSheet_Range.Value = ((string)FindSheet_Range.Value).Replace(m_aListTeg[i_l, 0], m_aListTeg[i_l, 1]);
                                FindSheet_Range = _oSheet.Cells.Find("*"+ m_aListTeg[i_l, 0] +"*", _oSheet.Cells[1, 1], xlFormulas, 1, 1, Excel.XlSearchDirection.xlNext, true, 0);
                            };
                        };
                    };
                };

                int i_row, i_col, i_list;
                string s_l, s_nf;
                i_row = 0;
                i_col = 0;
                i_list = 0;
                s_l = string.Empty;
                s_nf = string.Empty;


                // обработка <List
                FindSheet_Range = _oSheet.Cells.Find("*<LIST*", _oSheet.Cells[1, 1], xlFormulas, 1, 1, Excel.XlSearchDirection.xlNext, true, 0);
                while (FindSheet_Range != null)
                {
                    // A number of 0 or less, or a list entry that is an empty string, leads to the
                    // cell being blanked.
                    i_list = Convert.ToInt32(_Cut_Teg("<LIST", (string)FindSheet_Range.Value, true));
                    if (i_list > 0)
                        s_l = m_aList[i_list];
                    else
                        s_l = string.Empty;
                    if (s_l == string.Empty)
                    {
                        FindSheet_Range.Value = string.Empty;
                        FindSheet_Range = _oSheet.Cells.Find("*<LIST*", _oSheet.Cells[1, 1], xlFormulas, 1, 1, Excel.XlSearchDirection.xlNext, true, 0);
                    }
                    else
                    {
                        i_row = FindSheet_Range.Row;
                        i_col = FindSheet_Range.Column;
                        // The list string is cut into chunks of m_iListSize characters, each
                        // followed by one separator that is dropped. For example, with size 3,
                        // "abc;def;" writes "abc" over the tag cell and "def" to its right. The
                        // string must end right after a separator.
                        while (s_l != string.Empty)
                        {
                            s_nf = s_l.Substring(0, m_iListSize);
                            s_l = s_l.Substring(m_iListSize + 1);
                            ((Excel.Range)_oSheet.Cells[i_row, i_col]).Value = s_nf;
                            i_col++;
                        }
                        FindSheet_Range = _oSheet.Cells.Find("*<LIST*", _oSheet.Cells[1, 1], xlFormulas, 1, 1, Excel.XlSearchDirection.xlNext, true, 0);
                    }
                }


                // обработка <FormatLineN
                for (int i_f = 0; i_f < aFormatLineSize; i_f++)
                {
                    s_l = "<FormatLine" + (i_f + 1).ToString() + ">";
                    // Without wildcards, only a cell holding exactly the marker matches, and only
                    // the first such cell per marker is handled.
                    FindSheet_Range = _oSheet.Cells.Find(s_l, _oSheet.Cells[1, 1], xlFormulas, 1, 1, Excel.XlSearchDirection.xlNext, true, 0);
                    if (FindSheet_Range != null)
                    {
                        m_bActivFormatLine = true;
                        s_nf = (string)FindSheet_Range.Value;
                        s_nf = s_nf.Replace(s_l, "");
                        FindSheet_Range.Value = s_nf;
                        // Column 0 keeps the sheet row of marker N (index N-1), and column 1 keeps
                        // ll.
                        m_aFormatLine[i_f, 0] = FindSheet_Range.Row;
                        m_aFormatLine[i_f, 1] = ll;
                    };
                };
            };
        }
                
    }
}
