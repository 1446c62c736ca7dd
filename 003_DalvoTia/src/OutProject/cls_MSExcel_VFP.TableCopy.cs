/*
 * Fills a table slot in an Excel template sheet with the rows of a DataTable. The slot is a cell
 * whose formula starts with a marker such as "<TableName2>="; the table is first written to a
 * temporary .xls file by FastExportToTmpExcel, opened in a second Excel instance, cut from there
 * and pasted at the marker after rows have been inserted to make room. A column named FORMATLINE
 * is deleted from the pasted data and its values go to AppyFormatLine instead, and columns listed
 * in m_cMarkTable may be shaded gray. The temporary path is left in m_cNameTmpExcel, and the file
 * is deleted after the copy.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Bars = DevExpress.XtraBars;
using System.IO;
using System.Runtime.InteropServices;
using System.Data.SqlClient;

namespace DalvoTia.OutProject
{
    partial class cls_MSExcel_VFP
    {

        /// <summary>
        /// Returns false only when the marker is missing. It returns true when the table is null or
        /// empty (the marker is cleared), when the temporary export fails (nothing is pasted) and
        /// after a completed paste.
        /// </summary>
        private bool CopyTableToExcel(Excel.Worksheet oSheet, DataTable _dt = null, int _iNumTable = 0, int _iNumList = 1)
        {
            int i = 1;

            // Makes sure the template folder ends in a backslash before file names are appended.
            // An empty path makes LINQ Last throw here.
            m_cPathToTemplate = m_cPathToTemplate.Last().ToString() == @"\" ? m_cPathToTemplate : m_cPathToTemplate + @"\";

            Excel.Range dataFind = null;
            int iRowMarkTable = -1;
            int iColumnMarkTable = -1;

            // A table number of 0 or less gives the bare marker "<TableName>=", and 2 gives
            // "<TableName2>=".
            string cNumTable = _iNumTable <= 0 ? string.Empty : _iNumTable.ToString().Trim();
            string cSearchedString = "<TableName" + cNumTable + ">=";
            // LookAt 1 and SearchOrder 1 are xlWhole and xlByRows, so with the trailing wildcard a
            // cell matches when its whole formula starts with the marker; "<TableName>=*"
            // therefore does not match "<TableName2>=...". The search begins after A1 and wraps,
            // so A1 itself is checked last.
            dataFind = oSheet.Cells.Find(cSearchedString + "*", oSheet.Cells[1, 1], Excel.XlFindLookIn.xlFormulas, 1, 1, Excel.XlSearchDirection.xlNext) as Excel.Range;

            if (dataFind != null)
            {
                iRowMarkTable = dataFind.Row;
                iColumnMarkTable = dataFind.Column;
                if (_dt == null || _dt.Rows.Count == 0)
                {
                    dataFind.Value = string.Empty;
                    return true;
                }
            }
            else
            {
                MessageBox.Show("Отсутствует маркер: "+ cSearchedString + "* !!!", "Ошибка!");
                // The first workbook is saved only when exporting to a file and the print mode is
                // not multi-print.
                if (m_iStatusprintDG == (int)Globals.enumStatusDown.ExportExcelFile &&
                       SOLRILIAGlobal._RezhPrintFReestrIMU != (int)Globals.enumRezhPrintFReestrIMU.MultiPrint) //сохранять все подряд страницы
                {
                    oSheet.Application.Workbooks[1].Save();
                }
                return false;
            }

            m_cNameTmpExcel = "tmp.xls";
            string cPath = m_cPathToTemplate + m_cNameTmpExcel;
            string cNewName = string.Empty;
            // Picks the first free name: tmp.xls, then tmp_0.xls, tmp_1.xls and so on. The full
            // path replaces the short name in m_cNameTmpExcel.
            i = 0;
            bool existsFile = File.Exists(cPath);
            while (existsFile) {
                cNewName = "tmp_" + i + ".xls";
                cPath = m_cPathToTemplate + cNewName;
                i++;
                existsFile = File.Exists(cPath);
            }

            m_cNameTmpExcel = cPath;

            if (_dt != null && _dt.Rows.Count > 0 && this.FastExportToTmpExcel(cPath, _dt))
            {
                bool bIsFindFormatline = false;
                int iIndexFormatline = 0;
                // Finds the first column named FORMATLINE in any letter case, and remembers its
                // zero-based index.
                for (int j = 0; j < _dt.Columns.Count; j++)
                {
                    if (_dt.Columns[j].ColumnName.ToUpper() == "FORMATLINE")
                    {
                        bIsFindFormatline = true;
                        iIndexFormatline = j;
                        break;
                    }
                }

                // A separate Excel instance opens the temporary file, and both branches below
                // save, close and quit it.
                Excel.Application ExcelOpen = new Excel.Application();
                ExcelOpen.Workbooks.Open(cPath, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing);

                Excel.Worksheet Osheet = (Excel.Worksheet)ExcelOpen.ActiveWorkbook.Sheets[1];
                Excel.Range Range4Copy = (Excel.Range)ExcelOpen.ActiveWorkbook.Sheets[1].Cells[1, 1];

                Excel.Range dataLast = (Excel.Range)ExcelOpen.ActiveWorkbook.Sheets[1].Cells[1, 1].SpecialCells(Excel.XlCellType.xlCellTypeLastCell, Type.Missing);

                Osheet.Range[Range4Copy, ExcelOpen.ActiveWorkbook.Sheets[1].Cells[1, 1].SpecialCells(Excel.XlCellType.xlCellTypeLastCell, Type.Missing)].Select();

                // The row and column extents come from the last used cell and are read before the
                // FORMATLINE column is deleted, so NumberOfColumn still counts that column.
                int NumberOfRow = ExcelOpen.ActiveWorkbook.Sheets[1].Cells[1, 1].SpecialCells(Excel.XlCellType.xlCellTypeLastCell, Type.Missing).Row;
                int NumberOfColumn = ExcelOpen.ActiveWorkbook.Sheets[1].Cells[1, 1].SpecialCells(Excel.XlCellType.xlCellTypeLastCell, Type.Missing).Column;

                if (bIsFindFormatline)
                {
                    // The column index is one-based, hence the +1. Only the sheet copy loses the
                    // column; _dt keeps its values for AppyFormatLine.
                    ExcelOpen.ActiveWorkbook.Sheets[1].Cells[1, (iIndexFormatline + 1)].EntireColumn.Delete(Excel.XlDirection.xlToLeft);
                }

                // With no rows, the temporary workbook is closed, the marker is cleared and the
                // temporary file is removed without pasting anything.
                if (NumberOfRow <= 0)
                {
                    ExcelOpen.Workbooks[1].Save();
                    ExcelOpen.Workbooks[1].Close();

                    cSearchedString = "<TableName" + cNumTable + ">=";
                    dataFind = oSheet.Cells.Find(cSearchedString + "*", oSheet.Cells[1, 1], Excel.XlFindLookIn.xlFormulas,
                        1, 1, Excel.XlSearchDirection.xlNext, 0, 0);
                    dataFind.Value = string.Empty;
                    dataFind = null;

                    ExcelOpen.Quit();
                    ExcelOpen = null;

                    try
                    {
                        File.Delete(cPath);
                    }
                    catch (Exception ee)
                    {
                        SOLRILIAGlobal._logger.Debug((string.Format("{0}" +
                            "\r\n                         {1}", ee.Message, ee.StackTrace)));
                        MessageBox.Show(ee.Message);
                    }

                    if (bIsFindFormatline)
                    {
                        this.AppyFormatLine(oSheet, NumberOfRow, _dt, iIndexFormatline);
                    }

                    return true;
                }
                else
                {

                    // The marker is looked up again on the template sheet, and its text is
                    // overwritten before the paste lands on the same cell.
                    cSearchedString = "<TableName" + cNumTable + ">=";
                    dataFind = oSheet.Cells.Find(cSearchedString + "*", oSheet.Cells[1, 1], Excel.XlFindLookIn.xlFormulas,
                        1, 1, Excel.XlSearchDirection.xlNext, 0, 0) as Excel.Range;

                    if (dataFind != null)
                    {
                        dataFind.Value = " ";

                        int iRowFullExcel = dataFind.Row;
                        int iColumnFullExcel = dataFind.Column;
                        string cMarkTables;

                        // Shading needs both a non-empty m_cMarkTable and a nonzero
                        // m_iMarkTableColor. The fill itself always uses color index 15.
                        if (m_cMarkTable != string.Empty && m_iMarkTableColor != 0)
                        {
                            cMarkTables = m_cMarkTable;

                            i = 1;
                            string cRezult = SOLRILIAGlobal.oFunc.FindSubstringInString(cMarkTables, " ", i);
                            // Each piece returned for an increasing index is parsed as a column
                            // offset from the marker; offset 0 is the marker column. The shaded
                            // block spans the marker row and the three rows below it. A piece that
                            // is not a number makes Convert.ToInt32 throw.
                            while (cRezult != string.Empty)
                            {
                                int iCurrentIncValueFullExcel = Convert.ToInt32(cRezult);

                                ((Excel.Range)oSheet.Cells[1, 1]).Range[
                                    oSheet.Cells[iRowFullExcel, (iColumnFullExcel + iCurrentIncValueFullExcel)] ,
                                    oSheet.Cells[(iRowFullExcel + 3), (iColumnFullExcel + iCurrentIncValueFullExcel)]]
                                    .Interior.ColorIndex = 15;
                                ((Excel.Range)oSheet.Cells[1, 1]).Range[
                                    oSheet.Cells[iRowFullExcel, (iColumnFullExcel + iCurrentIncValueFullExcel)],
                                    oSheet.Cells[(iRowFullExcel + 3), (iColumnFullExcel + iCurrentIncValueFullExcel)]]
                                    .Interior.Pattern = 1;
                                ((Excel.Range)oSheet.Cells[1, 1]).Range[
                                    oSheet.Cells[iRowFullExcel, (iColumnFullExcel + iCurrentIncValueFullExcel)],
                                    oSheet.Cells[(iRowFullExcel + 3), (iColumnFullExcel + iCurrentIncValueFullExcel)]]
                                    .Interior.PatternColorIndex = (int)Excel.Constants.xlAutomatic;

                                i = i + 1;
                                cRezult = SOLRILIAGlobal.oFunc.FindSubstringInString(cMarkTables, " ", i);
                            }
                        }

                        string cRangeRow;
                        if (NumberOfRow > 3)
                        {
                            // NumberOfRow - 3 rows are inserted under the marker row. For example,
                            // with the marker in row 10 and 8 exported rows, rows "11:15" are
                            // inserted (5 rows), and the autofit range becomes "10:18".
                            cRangeRow = (iRowFullExcel + 1).ToString() + ":" + (NumberOfRow + iRowFullExcel - 3).ToString();

                            ((Excel.Range)oSheet.Rows[cRangeRow, Type.Missing]).Insert(Excel.XlDirection.xlDown, Type.Missing);

                            cRangeRow = iRowFullExcel.ToString() + ":" + (NumberOfRow + iRowFullExcel).ToString();
                            // FormatLineDelta receives the sheet number, the marker row and the
                            // count of inserted rows.
                            FormatLineDelta(_iNumList, iRowFullExcel, (NumberOfRow - 3), 0);
                        }
                        else
                            cRangeRow = iRowFullExcel.ToString() + ":" + (iRowFullExcel + 3).ToString();

                        ((Excel.Range)((Excel.Range)Osheet.Cells[1, 1]).Range[Osheet.Cells[1, 1],
                            Osheet.Cells[NumberOfRow, NumberOfColumn]]).Select();

                        ((Excel.Range)((Excel.Range)Osheet.Cells[1, 1]).Range[Osheet.Cells[1, 1],
                            Osheet.Cells[NumberOfRow, NumberOfColumn]]).Cut();

                        // Only the major part of the Excel version string is kept. Version 9 gets
                        // a paste of everything, including formats; later versions paste only
                        // formulas and number formats, so the template's own formatting stays in
                        // place.
                        string Excel9Version = ExcelOpen.Version;
                        Excel9Version = SOLRILIAGlobal.oFunc.FindSubstringInString(Excel9Version, ",", 0);
                        Excel9Version = SOLRILIAGlobal.oFunc.FindSubstringInString(Excel9Version, ".", 0);
                        int Excel9VersionNum = Convert.ToInt32(Excel9Version);

                        if (Excel9VersionNum == 9) {
                            ((Excel.Range)oSheet.Cells[iRowFullExcel, iColumnFullExcel])
                            .PasteSpecial(Excel.XlPasteType.xlPasteAll, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone,
                            Type.Missing, Type.Missing);
                        }
                        else {
                            ((Excel.Range)oSheet.Cells[iRowFullExcel, iColumnFullExcel])
                            .PasteSpecial(Excel.XlPasteType.xlPasteFormulasAndNumberFormats, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone,
                            Type.Missing, Type.Missing);
                        }

                        // The format lines are applied starting at the marker row, after the
                        // paste.
                        if (bIsFindFormatline)
                        {
                            this.AppyFormatLine(oSheet, iRowFullExcel, _dt, iIndexFormatline);
                        }

                        // Row heights are refitted over the pasted block, or over the marker row
                        // plus three when no rows were inserted.
                        oSheet.Rows[cRangeRow, Type.Missing].EntireRow.AutoFit();
                    }
                    // The temporary sheet's COM reference is released before its workbook is
                    // closed.
                    if (System.Runtime.InteropServices.Marshal.IsComObject(Osheet)) System.Runtime.InteropServices.Marshal.ReleaseComObject(Osheet);

                    // The temporary workbook is saved after the cut and the column deletion, then
                    // closed, and the second Excel instance quits.
                    ExcelOpen.Workbooks[1].Save();
                    ExcelOpen.Workbooks[1].Close();
                    ExcelOpen.Quit();
                    ExcelOpen = null;
                    dataFind = null;

                    try
                    {
                        // A failed delete is logged and shown but does not change the true result.
                        File.Delete(cPath);
                    }
                    catch (Exception ee)
                    {
                        SOLRILIAGlobal._logger.Debug((string.Format("{0}" +
                            "\r\n                         {1}", ee.Message, ee.StackTrace)));
                        MessageBox.Show(ee.Message);
                    }

                    return true;
                }
            }
            else
            {
                // Reached only when FastExportToTmpExcel returns false, since empty tables
                // returned earlier. The marker text is left unchanged.
                return true;
            }
        }
    }
}
