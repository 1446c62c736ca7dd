/*
 * Handles settings-form buttons: three folder pickers that keep a chosen path both in an editor
 * and in local settings, and a button that picks an .xls file and starts a background thread to
 * import licence events from it. Another button checks that every nomenclature group in a list box
 * has a Task. The import reads the first worksheet in one Excel call, deletes the earlier events
 * of the same category and task, and then creates a set_OrgEvent with a set_OrgEventInfo_Licenz
 * for each row whose INN matches an existing organisation. The start handler refuses to launch
 * while the thread held in AppWorkThread has not stopped.
 */
using System;
using System.Threading;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Controls;




using log4net;

namespace DalvoTia
{
    public partial class formProgramSettings
    {
        #region События

        /// <summary>
        /// The picker starts at the current path, or at BaseDirectory when the editor holds an
        /// empty string; a null EditValue leaves the start path empty. On OK the path goes into the
        /// editor and is stored under the key form_ProgramSettings_btnEditPathToTemplates, while
        /// Cancel changes nothing.
        /// </summary>
        private void btnEditPathToTemplates_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string fp = "";
            if (btnEditPathToTemplates.EditValue != null)
            {
                fp = (btnEditPathToTemplates.EditValue.ToString() == string.Empty ? SOLRILIAGlobal.oApp.BaseDirectory : btnEditPathToTemplates.EditValue.ToString());
            }

            // With ShowNewFolderButton off, the dialog offers no way to create a folder, so the
            // user picks one that already exists.
            FolderBrowserDialog dlg = new FolderBrowserDialog
            {
                SelectedPath = fp,
                Description = "Выберите Папочку Шаблонов:",
                ShowNewFolderButton = false
            };
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                btnEditPathToTemplates.EditValue = dlg.SelectedPath;
                SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(null, "form_ProgramSettings_btnEditPathToTemplates", dlg.SelectedPath, true, true, 1, "", "", "", "");
            }
        }

        /// <summary>
        /// Follows the same flow as the templates picker, but stores the path under
        /// form_ProgramSettings_btnEditPathToDogovors.
        /// </summary>
        private void btnEditPathToDogovors_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string fp = "";
            if (btnEditPathToDogovors.EditValue != null)
            {
                fp = (btnEditPathToDogovors.EditValue.ToString() == string.Empty ? SOLRILIAGlobal.oApp.BaseDirectory : btnEditPathToDogovors.EditValue.ToString());
            }

            FolderBrowserDialog dlg = new FolderBrowserDialog
            {
                SelectedPath = fp,
                Description = "Выберите Папочку Договоров:",
                ShowNewFolderButton = false
            };
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                btnEditPathToDogovors.EditValue = dlg.SelectedPath;
                SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(null, "form_ProgramSettings_btnEditPathToDogovors", dlg.SelectedPath, true, true, 1, "", "", "", "");
            }
        }
        /// <summary>
        /// Follows the same flow, except that an empty editor starts at the tmp subfolder of
        /// BaseDirectory.
        /// </summary>
        private void btnEditPathToTmpDir_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string fp = "";
            if (btnEditPathToTmpDir.EditValue != null)
            {
                fp = (btnEditPathToTmpDir.EditValue.ToString() == string.Empty ? SOLRILIAGlobal.oApp.BaseDirectory + @"\tmp" : btnEditPathToTmpDir.EditValue.ToString());
            }

            FolderBrowserDialog dlg = new FolderBrowserDialog
            {
                SelectedPath = fp,
                Description = "Выберите Tmp-Папку:",
                ShowNewFolderButton = false
            };
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                btnEditPathToTmpDir.EditValue = dlg.SelectedPath;
                SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(null, "form_ProgramSettings_btnEditPathToTmpDir", dlg.SelectedPath, true, true, 1, "", "", "", "");
                // TempDirectory is also updated on the spot, so code that reads it afterwards sees
                // the new folder.
                SOLRILIAGlobal.oApp.TempDirectory = dlg.SelectedPath;
            }
        }
        #endregion

        private void btnImportLicECP_Click(object sender, EventArgs e)
        {
            // Button2, the No button, is the default, so pressing Enter cancels the import.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("          OK         ?", " Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) ==
                DialogResult.No)
            {
                return;
            }

            // Any state other than Stopped blocks a second start, including a thread that was
            // created but never started.
            if (SOLRILIAGlobal.oApp.AppWorkThread != null)
                if (SOLRILIAGlobal.oApp.AppWorkThread.ThreadState != ThreadState.Stopped)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Уже запущен некоторый поток. 2-й запустить нет возможностей.", " Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;

                }

            // The worker thread reads this field, so it is cleared before the dialog opens and set
            // only when the user confirms a file.
            filename_for_import_licecp_from_ivan = "";

            OpenFileDialog dlg = new OpenFileDialog();

            dlg.Filter = "XLS files (*.xls)|*.xls";
            dlg.Title = "Select a XLS-file";
            dlg.DefaultExt = "xls";

            dlg.InitialDirectory = SOLRILIAGlobal.oApp.BaseDirectory;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                filename_for_import_licecp_from_ivan = dlg.FileName;
            }
            else return;

            // IsBackground keeps the thread from holding the process open at exit. Storing the
            // thread in AppWorkThread lets the check above see it on the next click.
            SOLRILIAGlobal.oApp.AppWorkThread = new System.Threading.Thread(new System.Threading.ThreadStart(ImportLicECP_from_Ivan));
            SOLRILIAGlobal.oApp.AppWorkThread.IsBackground = true;
            SOLRILIAGlobal.oApp.AppWorkThread.Start();

        }

        #region МОДУЛЬ ИМПОРТ ЛИЦЕНЗИЙ ЭЦП
        /// <summary>
        /// Runs on the worker thread started by btnImportLicECP_Click, so every UI update goes
        /// through BeginInvoke. The worksheet is read the same way as in ImportOrgRek_from_Ivan:
        /// the first sheet, the current region around A1, and one Value read into a 1-based array.
        /// </summary>
        private void ImportLicECP_from_Ivan()
        {
            if (filename_for_import_licecp_from_ivan == string.Empty) { return; }

            object[, ] ArrData;

            #region Считываем данные из файла

            Microsoft.Office.Interop.Excel.Application ExcelObj = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel._Workbook wb = ExcelObj.Workbooks.Open(filename_for_import_licecp_from_ivan
                                                                                , Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                                                Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            Microsoft.Office.Interop.Excel._Worksheet Sheet = (Microsoft.Office.Interop.Excel._Worksheet)wb.Worksheets.get_Item(1);

            int endrow, endcol, matrows, matcols;

            endrow = 0;
            endcol = 0;
            matrows = 0;
            matcols = 0;

            int row = 1; int col = 1;
            Sheet.Select();
            matrows = ExcelObj.Cells[row, col].CurrentRegion.EntireRow.Resize(Type.Missing, Type.Missing).Count + ExcelObj.Cells[row, col].CurrentRegion.Row - 1;
            matcols = ExcelObj.Cells[row, col].CurrentRegion.EntireColumn.Resize(Type.Missing, Type.Missing).Count + ExcelObj.Cells[row, col].CurrentRegion.Column - 1;

            ExcelObj.Range[ExcelObj.Cells[row, col], ExcelObj.Cells[matrows, matcols]].Select();
            ArrData = (object[,])ExcelObj.Selection.Value;
            wb.Close(Type.Missing, Type.Missing, Type.Missing);
            ExcelObj.Quit();

            #endregion

            #region cчитанные данные разбираем

            string s_INN = "";
            string s_name = "";
            string s_fullname = "";
            string s_eventcomment = "";
            string s_comment = "";

            double s_licsumma = 0;

            bool s_completed = false;

            DateTime s_litdate_from;
            DateTime s_litdate_to;
            // A default DateTime is DateTime.MinValue; it stands for any date cell that is empty
            // or does not hold a date.
            DateTime s_litdate_none = new DateTime();

            // Size_Row is the same field the organisation import uses; here it is set from this
            // file's row count.
            Size_Row = ArrData.GetLength(0);
            #endregion


            DevExpress.Xpo.Session session = SOLRILIAGlobal.oXpo.Get_Session(SOLRILIAGlobal.oApp.Un_Code, false);
            try
            {
                set_Org org = null;
                set_User fUser = SOLRILIAGlobal.oXpo.GetUserBySession(session);

                // Category variant 4 and task variant 5 are fetched once; they drive both the
                // deletion below and every event created in the loop.
                set_CategoryOrgEvent fCategoryOrgEvent = session.FindObject<set_CategoryOrgEvent>(new DevExpress.Data.Filtering.BinaryOperator("CategoryOrgEventVariant", 4));

                set_Task fZadacha_VedenieBuh = session.FindObject<set_Task>(new DevExpress.Data.Filtering.BinaryOperator("TaskVariant", 5));

                Program._mainForm.SetFormInfo("Удаление предыдущих Лицензий");

                // The <set_OrgEventInfo_Licenz>Task part is XPO upcasting syntax, which reaches
                // Task only when OrgEventInfo is a set_OrgEventInfo_Licenz. Every matching event
                // is deleted before any row is read, so the import replaces the earlier set rather
                // than adding to it.
                XPCollection<set_OrgEvent> AllEventsSToVariant = new XPCollection<set_OrgEvent>(session, new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.And,
                                                                                                new DevExpress.Data.Filtering.BinaryOperator("CategoryOrgEvent", fCategoryOrgEvent),
                                                                                                new DevExpress.Data.Filtering.BinaryOperator("OrgEventInfo.<set_OrgEventInfo_Licenz>Task", fZadacha_VedenieBuh)));
                if (AllEventsSToVariant != null) session.Delete(AllEventsSToVariant);

                Program._mainForm.SetFormInfo("Идет Импорт данных");

                BeginInvoke(new System.Windows.Forms.MethodInvoker(DoWork_FIVE));

                for (int i = 2; i <= Size_Row; i++)
                {
                    // Columns 1-4 hold INN, name, full name and event comment. Column 7 is never
                    // read.
                    s_INN = ArrData[i, 1] == null ? "" : ArrData[i, 1].ToString();
                    s_name = ArrData[i, 2] == null ? "" : ArrData[i, 2].ToString();
                    s_fullname = ArrData[i, 3] == null ? "" : ArrData[i, 3].ToString();
                    s_eventcomment = ArrData[i, 4] == null ? "" : ArrData[i, 4].ToString();

                    // Excel hands date-formatted cells back as DateTime, while text or numbers
                    // fall back to s_litdate_none. .Date drops the time of day, so a cell holding
                    // 14:30 is stored at 00:00.
                    if (ArrData[i, 5] != null)
                        if (ArrData[i, 5].GetType().Name == "DateTime")
                        {
                            DateTime d = (DateTime)ArrData[i, 5];
                            s_litdate_from = d.Date;
                        }
                        else
                            s_litdate_from = s_litdate_none;
                    else
                        s_litdate_from = s_litdate_none;

                    s_litdate_to = (ArrData[i, 6] == null) || (ArrData[i, 6].GetType().Name != "DateTime") ? s_litdate_none : ((DateTime)ArrData[i, 6]).Date;

                    // Numeric cells arrive as Double; a value typed as text, such as "1 500",
                    // fails the type check and is stored as 0.
                    s_licsumma = (ArrData[i, 8] == null) || (ArrData[i, 8].GetType().Name != "Double") ? 0 : (double)ArrData[i, 8];
                    s_comment = ArrData[i, 9] == null ? "" : ArrData[i, 9].ToString();

                    // Any non-empty text in column 10 marks the licence as completed.
                    s_completed = (ArrData[i, 10] == null || ArrData[i, 10].ToString() == String.Empty) ? false : true;


                    // A row whose INN matches no organisation creates nothing, but DoWork_SEVEN is
                    // still posted for it.
                    org = session.FindObject<set_Org>(new DevExpress.Data.Filtering.BinaryOperator("INN", s_INN));
                    if (org != null)
                    {
                        #region добиваем данные

                        // DateEvent takes the start date, so an event whose start cell is not a
                        // date gets DateTime.MinValue.
                        set_OrgEvent itemEvent = new set_OrgEvent(session) { g_id = System.Guid.NewGuid().ToString(),
                                                                             Org = org,
                                                                             Date_create = DateTime.Now,
                                                                             User = fUser,

                                                                             CategoryOrgEvent = fCategoryOrgEvent,
                                                                             DateEvent = s_litdate_from,
                                                                             Name = s_name,
                                                                             FullName = s_fullname,
                                                                             Comment = s_eventcomment };

                        itemEvent.OrgEventInfo = new set_OrgEventInfo_Licenz(session) { g_id = System.Guid.NewGuid().ToString(),
                                                                                        DateFrom = s_litdate_from,
                                                                                        DateTo = s_litdate_to,
                                                                                        Task = fZadacha_VedenieBuh,
                                                                                        Completed = s_completed,
                                                                                        LicSumma = s_licsumma,
                                                                                        LicSummaComment = s_comment
                        };

                        // The event is saved first and its licence info second, each with its own
                        // Save call.
                        itemEvent.Save();
                        itemEvent.OrgEventInfo.Save();

                        #endregion
                    }

                    BeginInvoke(new System.Windows.Forms.MethodInvoker(DoWork_SEVEN));

                } // for (int i = 2; i <= Size_Row; i++)

                // Progress_Stop is posted only after every row has been processed.
                BeginInvoke(new System.Windows.Forms.MethodInvoker(() => { SOLRILIAGlobal.oApp.Progress_Stop(); }));

                Program._mainForm.SetFormInfo("Информация");
                session.Disconnect();
            }
            catch (Exception ex)
            {
                // On error the message is logged with its stack trace, and both the progress stop
                // and the message box run on the UI thread; the session is still disposed in
                // finally.
                SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                BeginInvoke(new System.Windows.Forms.MethodInvoker(() => { SOLRILIAGlobal.oApp.Progress_Stop(); DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message); }));
                Program._mainForm.SetFormInfo("Информация");
            }
            finally
            {
                if (session != null)
                    session.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// Each group in listBoxNomenklaturGroup whose Task is null gets its own warning, so three
        /// unlinked groups produce three message boxes. The success message appears only when no
        /// group was missing a task. Items are cast to set_OrgNomeklaturGroup, so an item of any
        /// other type lands in the catch block.
        /// </summary>
        private void btnCheckLinkNomenklaturGroupOnTask_Click(object sender, EventArgs e)
        {
            //НаКаждуюНоменклатурнуюГруппуВозможнаОднаЗадача !!!

            try
            {
                bool isErrors = false;

                for (int i = 0; i < listBoxNomenklaturGroup.ItemCount; i++)
                {
                    set_OrgNomeklaturGroup aOrgNomeklaturGroup = (set_OrgNomeklaturGroup)listBoxNomenklaturGroup.Items[i];
                    if (aOrgNomeklaturGroup.Task == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("На номенклатурную группу \"" + aOrgNomeklaturGroup.Name + "\" не привязана Задача", " Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        isErrors = true;
                    }
                }

                if (!isErrors) {
                    DevExpress.XtraEditors.XtraMessageBox.Show("All of OK !", " ok ok ok", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
