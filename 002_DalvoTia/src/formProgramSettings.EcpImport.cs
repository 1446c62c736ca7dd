/*
 * Imports the organisations' electronic-signature marks from the first sheet of an Excel workbook.
 * The sheet's block of data is read into one array, and Excel is closed before any database work
 * starts. Then, in a single session, the three tasks found by TaskVariant 5, 15 and 16 are taken
 * off every organisation that has any of them, and put back row by row from the sheet, matching
 * organisations on INN. Rows whose INN matches no organisation are written to a log, which is
 * opened in Notepad at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using SOLRILIAGlobal = DalvoTia.SOLRILIAGlobal;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.DB;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using Excel = Microsoft.Office.Interop.Excel;
using Ionic.Zip;

namespace DalvoTia
{
    public partial class formProgramSettings : XtraForm
    {
        #region Импорт ЭЦП организаций

        /// <summary>
        /// Returns at once when the import file name is empty.
        /// </summary>
        private void Razdelenie_Soprenie()
        {
            if (filename_for_import_ecp_from_ivan == string.Empty) { return; }

            try
            {
                Excel.Application oXLA = new Excel.ApplicationClass();

                Excel._Workbook oWb = (Excel._Workbook)(oXLA.Workbooks.Open(filename_for_import_ecp_from_ivan, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value,System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                    System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value));

                // Only the first worksheet is read, and the current region around cell A1 decides
                // how many rows and columns are taken.
                Excel._Worksheet oSheet = (Excel._Worksheet)oWb.Worksheets.get_Item(1);
                oSheet.Select();

                int Start_Row = 0;
                int Start_Col = 0;
                int Finish_Row = 0;
                int Finish_Col = 0;

                Start_Row = 1;
                Start_Col = 1;

                // The end row is the region's first row plus its row count minus one, so a region
                // starting at row 1 with 40 rows ends at 1 + 40 − 1 = 40. The end column is found
                // the same way.
                Finish_Row = oXLA.Cells[Start_Row, Start_Col].CurrentRegion.EntireRow.Resize[Type.Missing, Type.Missing].Count //количество строк
                                   + oXLA.Cells[Start_Row, Start_Col].CurrentRegion.Row - 1;          //последняя строка

                Finish_Col = oXLA.Cells[Start_Row, Start_Col].CurrentRegion.EntireColumn.Resize[Type.Missing, Type.Missing].Count //количество столбцов
                            + oXLA.Cells[Start_Row, Start_Col].CurrentRegion.Column - 1;             //последний столбец

                oXLA.get_Range(oXLA.Cells[Start_Row, Start_Col], oXLA.Cells[Finish_Row, Finish_Col]).Select(); //выделим область для вывода

                // Excel returns the block's values as a 1-based two-dimensional array, which is
                // why the row loop below starts at 2, treating row 1 as the header, and runs up to
                // GetLength(0).
                object[,] objContent = (object[,])oXLA.Selection.Value; //и массив значений, которые хранятся в данной области

                // The workbook and Excel are closed as soon as the values are copied out, so
                // everything after this works only on objContent.
                oWb.Close(Type.Missing, Type.Missing, Type.Missing);
                oXLA.Quit();

                string _inn = "";
                string _name_org = "";
                string _comment = "";

                bool true_ecp_OfDay = false;
                bool true_ecp_ON = false;
                bool true_ecp_OFF = false;

                // пройдем и перепишем заявки
                uint _err_count_not_finding = 0;

                // The log of unmatched rows is kept in the tmp folder under the program folder and
                // is deleted first, so it lists only this import.
                string filename = System.Windows.Forms.Application.StartupPath + "\\tmp\\err_import_ecp.log";
                if (File.Exists(filename)) { File.Delete(filename); }
                 
                //сделаем сессию только для этого случая - ибо по времени вполне вероятно, 
                //что время жизни сессии во всей программе несколько секунд будет
                using (Session session = SOLRILIAGlobal.oXpo.Get_Session("", false))
                {
                    // удаление предыдущих данных
                    Program._mainForm.SetFormInfo("Удаление предыдущих данных о ЭЦП");

                    set_Task task_ecp_OfDay = session.FindObject<set_Task>(new BinaryOperator("TaskVariant", 5));
                    set_Task task_ecp_ON = session.FindObject<set_Task>(new BinaryOperator("TaskVariant", 15));
                    set_Task task_ecp_OFF = session.FindObject<set_Task>(new BinaryOperator("TaskVariant", 16));

                    // Every organisation holding any of the three tasks loses all three, so the
                    // sheet fully replaces the earlier marks. An organisation missing from the
                    // sheet, or one whose flag cells are empty, ends up with none.
                    GroupOperator contains_task = new GroupOperator(GroupOperatorType.Or, new ContainsOperator("Tasks", new BinaryOperator("This", task_ecp_OfDay)),
                                                                                new ContainsOperator("Tasks", new BinaryOperator("This", task_ecp_ON)),
                                                                                new ContainsOperator("Tasks", new BinaryOperator("This", task_ecp_OFF)));
                    XPCollection<set_Org> xpc_org = new XPCollection<set_Org>(session, contains_task);
                    if (xpc_org != null)
                        foreach (set_Org org in xpc_org)
                        {
                            org.Tasks.Remove(task_ecp_OfDay);
                            org.Tasks.Remove(task_ecp_ON);
                            org.Tasks.Remove(task_ecp_OFF);
                            org.Save();
                        }

                    set_Org org_find = null;

                    Program._mainForm.SetFormInfo("Идет Импорт данных");

                    // Progress calls are queued to the form's thread through BeginInvoke; the
                    // count passed is the array's row total, header row included.
                    this.BeginInvoke(new MethodInvoker(() => { SOLRILIAGlobal.oApp.Progress_Run(objContent.GetLength(0)); }));

                    for (int i = 2; i <= objContent.GetLength(0); ++i)
                    {
                        // The columns are fixed: 1 is the INN, 2 the name, 3 to 5 the three task
                        // flags and 6 a comment. A flag counts as set when its cell holds any
                        // non-empty text, whatever that text is.
                        _inn = objContent[i, 1] == null ? "" : objContent[i, 1].ToString();
                        _name_org = objContent[i, 2] == null ? "" : objContent[i, 2].ToString();
                        true_ecp_OfDay = objContent[i, 3] == null || objContent[i, 3].ToString() == string.Empty ? false : true;
                        true_ecp_ON = objContent[i, 4] == null || objContent[i, 4].ToString() == string.Empty ? false : true;
                        true_ecp_OFF = objContent[i, 5] == null || objContent[i, 5].ToString() == string.Empty ? false : true;

                        _comment = objContent[i, 6] == null ? "" : objContent[i, 6].ToString();

                        // The organisation is matched on the INN cell's text; if several
                        // organisations share one INN, FindObject returns only one of them.
                        org_find = session.FindObject<set_Org>(new BinaryOperator("INN", _inn));
                        if (org_find != null)
                        {
                            if (true_ecp_OfDay) { org_find.Tasks.Add(task_ecp_OfDay); }
                            if (true_ecp_ON) { org_find.Tasks.Add(task_ecp_ON); }
                            if (true_ecp_OFF) { org_find.Tasks.Add(task_ecp_OFF); }

                            if (_comment != string.Empty)
                            {
                                // A non-empty comment goes in front of the stored one, so a stored
                                // "A" and a new "B" give "B; A".
                                org_find.OrgInfoOther.ECPComment = _comment + "; " + org_find.OrgInfoOther.ECPComment; // добавим то, что пришло
                            }
                            org_find.OrgInfoOther.Save();
                            org_find.Save();
                        }
                        else
                        {
                            // Each unmatched row adds a line numbered to six digits; the third
                            // one, for example, starts with "000003 - ", followed by the INN and
                            // the name.
                            _err_count_not_finding++;
                            File.AppendAllText(filename, _err_count_not_finding.ToString().PadLeft(6, '0') + " - " +
                                _inn + " " + _name_org + Environment.NewLine, Encoding.UTF8);
                        }

                        this.BeginInvoke(new MethodInvoker(() => { SOLRILIAGlobal.oApp.Progress_PerformStep(); }));
                    }

                    // Progress_Stop is queued after the last step, then the main window's status
                    // text is changed back.
                    this.BeginInvoke(new MethodInvoker(() => { SOLRILIAGlobal.oApp.Progress_Stop(); }));
                    Program._mainForm.SetFormInfo("Информация");

                    session.Disconnect();
                } // using (Session session = SOLRILIAGlobal.oXpo.Get_Session("", false))

                // Notepad is opened on the log only when at least one row matched no organisation.
                if (_err_count_not_finding != 0)
                {
                    Process process = new Process();
                    process.StartInfo.Arguments = filename;
                    process.StartInfo.FileName = "Notepad";
                    process.Start();
                }
            }
            catch (Exception exp)
            {
                // Any error, whether from Excel, the file or the database, is logged with its
                // stack trace and shown to the user.
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", exp.Message, exp.StackTrace));
                XtraMessageBox.Show(exp.Message);
            };
        }
        #endregion

        /// <summary>
        /// Disposes the designer's components when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
