/*
 * Writes a DataTable into a new Excel workbook through COM interop and saves it to the given path,
 * returning whether the save succeeded. The table is first turned into a two-dimensional object
 * array, so all of its cells can be assigned to one sheet range in a single call. The workbook is
 * closed and Excel is quit whether or not an exception occurred.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;


namespace DalvoTia.OutProject
{
    internal partial class cls_MSExcel_VFP
    {

        /// <summary>
        /// A null table returns false at once, and any exception is logged, shown to the user and
        /// also yields false.
        /// </summary>
        private bool FastExportToTmpExcel(string s_tablename, System.Data.DataTable _dt = null)
        {
            bool b_Result = false;

            if (_dt == null)
            {
                return b_Result;
            }

            Microsoft.Office.Interop.Excel.Application oXL = null;
            Microsoft.Office.Interop.Excel._Workbook oWB = null;
            Microsoft.Office.Interop.Excel._Worksheet oSheet = null;
            Microsoft.Office.Interop.Excel.Range oRange = null;

            try
            {
                object[,] dataArray = BVVGlobal.oFunc.DataTableToArray(_dt);

                // Start Excel and get Application object.
                oXL = new Microsoft.Office.Interop.Excel.Application();

                // Get a new workbook.
                oWB = oXL.Workbooks.Add(Missing.Value);
                oSheet = (Microsoft.Office.Interop.Excel._Worksheet)oWB.Worksheets[1];

                oRange = oSheet.get_Range("A1", Missing.Value);
                // Resizing from A1 to the array's row and column counts, for example a 10 by 4
                // array giving A1:D10, lets one assignment fill every cell.
                oRange = oRange.get_Resize(dataArray.GetLength(0), dataArray.GetLength(1));

                // Set the range value to the data
                oRange.Value = dataArray;

                oWB.SaveAs(s_tablename, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                b_Result = true;
            }
            catch (Exception Ex)
            {
                BVVGlobal._logger.Debug(String.Format(@"{0}
                         {1}", Ex.Message, Ex.StackTrace));
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                // Closing with false discards unsaved changes without a prompt, so cleanup cannot
                // hang waiting for the user.
                if (oWB != null)
                    oWB.Close(false, Missing.Value, Missing.Value);
                if (oXL != null)
                    oXL.Quit();
                oRange = null;
                oSheet = null;
                oWB = null;
                oXL = null;
            }

            return b_Result;
        }

    }
}
