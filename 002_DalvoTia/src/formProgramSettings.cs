/*
 * Settings-form handlers that save a display option, link nomenclature groups to tasks, and start
 * long jobs on a background thread. Only one worker thread may run at a time: every job launcher
 * checks the shared BVVGlobal.oApp.AppWorkThread, refuses if it has not stopped, and stores its
 * own thread there. The worker methods load XPO objects in their own sessions, send progress
 * updates to the UI thread with BeginInvoke, and log failures before showing them. One job links
 * tasks to organisations from the current year's sales details, and another imports a
 * tab-separated bank list.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Ionic.Zip;
using System.Threading;

namespace DalvoTia
{
    public partial class formProgramSettings : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs on every toggle and passes the checkbox's current value, as text, to the
        /// local-settings helper under a key built from this form and checkbox name.
        /// </summary>
        private void chkViewSummaDolgaItogo_CheckedChanged(object sender, EventArgs e)
        {
            // A local session is used here, not the shared one the other handlers use.
            using (Session session = BVVGlobal.oXpo.Get_SessionLocal(""))
            {
                BVVGlobal.oFuncXpo.Get_LocalSettings_Param(session, "form_ProgramSettings_chkViewSummaDolgaItogo",
                                                        chkViewSummaDolgaItogo.EditValue.ToString(),
                                                        true, true, 1, "", "", "", "");
                session.Disconnect();//закрытие
            }
        }

        private void listBoxNomenklaturGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            //надо найти Номенклатурную запись
            if (listBoxNomenklaturGroup.SelectedItem == null) return;
            // Reloads the selected group by Oid in a new session with alwaysGetFromDb set to true,
            // so the task shown is the one currently stored, not a cached copy.
            try
            {
                using (Session session = BVVGlobal.oXpo.Get_Session())
                {
                    set_OrgNomeklaturGroup x_obj = session.GetObjectByKey<set_OrgNomeklaturGroup>(((set_OrgNomeklaturGroup)listBoxNomenklaturGroup.SelectedItem).Oid, true);
                    buttonEditTask.EditValue = x_obj.Task;
                    session.Disconnect();//закрытие
                }
            }
            catch (Exception exception)
            {
                // The error is logged with its stack trace before the message box is shown, so the
                // details stay in the log after the dialog is closed.
                BVVGlobal._logger.Debug(String.Format(@"{0}
                         {1}", exception.Message, exception.StackTrace));
                XtraMessageBox.Show(exception.Message);
            }
        }

        private void buttonEditTask_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // -1 tells the picker that no task is preselected; otherwise the Oid of the current
            // task is passed so the picker can open on it.
            int v_oid = -1;
            if (buttonEditTask.EditValue != null)
            {
                v_oid = ((set_Task)buttonEditTask.EditValue).Oid;
            }

            form_AnySpr f = new form_AnySpr(v_oid);
            f.Set_SprVariant((int)cls_App.SprVariants.Spr_Task);
            f.ShowDialog();
            // The picker returns only an Id, so the chosen task is reloaded by key in a new
            // session; if nothing is found, the editor keeps its previous value.
            try
            {
                if (f.FlagOK)
                {
                    using (Session session = BVVGlobal.oXpo.Get_Session())
                    {
                        set_Task x_obj = session.GetObjectByKey<set_Task>(f.Id, true);
                        if (x_obj != null)
                        {
                            buttonEditTask.EditValue = x_obj;
                        }
                        session.Disconnect();//закрытие
                    }
                }
            }
            catch (Exception exception)
            {
                BVVGlobal._logger.Debug(String.Format(@"{0}
                         {1}", exception.Message, exception.StackTrace));
                XtraMessageBox.Show(exception.Message);
            }
        }

        private void btnSaveNomenklaturGroupLink_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless a group and a task are both selected.
            if ((listBoxNomenklaturGroup.SelectedItem == null) || (buttonEditTask.EditValue == null)) return;
            // Both objects are reloaded into the same session because XPO can only link a
            // reference between objects that belong to one session; the objects held by the list
            // and editor came from sessions that are already closed.
            using (Session session = BVVGlobal.oXpo.Get_Session())
            {
                set_Task x_task = session.GetObjectByKey<set_Task>(((set_Task)buttonEditTask.EditValue).Oid, true);
                set_OrgNomeklaturGroup x_obj = session.GetObjectByKey<set_OrgNomeklaturGroup>(((set_OrgNomeklaturGroup)listBoxNomenklaturGroup.SelectedItem).Oid, true);
                if ((x_task != null) && (x_obj != null))
                {
                    x_obj.Task = x_task;
                    x_obj.Save();
                }
                session.Disconnect();//закрытие
            }
        }

        /// <summary>
        /// The confirmation defaults to No (Button2), so pressing Enter cancels.
        /// </summary>
        private void btnFillTasksFromNomenklaturGroups_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("          OK         ?" + Environment.NewLine + Environment.NewLine + "          Точно         ?", " Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
            // AppWorkThread is shared by all job launchers. Any state other than Stopped blocks a
            // new job, including a thread created but not yet started.
            if (BVVGlobal.oApp.AppWorkThread != null && BVVGlobal.oApp.AppWorkThread.ThreadState != System.Threading.ThreadState.Stopped)
            {
                XtraMessageBox.Show("Уже запущен некоторый поток. 2-й запустить нет возможностей.", " Предупреждение",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            BVVGlobal.oApp.AppWorkThread = new Thread(FillTasksFromNomenklaturGroups);
            // A background thread does not keep the process alive if the application exits while
            // the job is still running.
            BVVGlobal.oApp.AppWorkThread.IsBackground = true;
            BVVGlobal.oApp.AppWorkThread.Start();                        
        }

        private void FillTasksFromNomenklaturGroups()
        {
            try
            {
                // The log is deleted at the start so that it lists only the links found in this
                // run.
                string _tmpLogFile = Application.StartupPath + @"\tmp" + @"\add_tasks_to_org.log";
                if (File.Exists(_tmpLogFile)) File.Delete(_tmpLogFile);
                int i_found = 0;
                #region
                using (Session session = BVVGlobal.oXpo.Get_Session())
                {
                    XPCollection<set_Org> x_orgs = new XPCollection<set_Org>(session);
                    if (x_orgs != null)
                    {

                        int i = 0, i_count = 0;

                        i_count = x_orgs.Count;
                        // Progress calls touch UI state, so they are queued on the form's thread
                        // with BeginInvoke rather than run on this worker.
                        BeginInvoke(new MethodInvoker(delegate
                                              {
                                                  BVVGlobal.oApp.Progress_Start(i_count);
                                                  BVVGlobal.oApp.Progress_Text_1 = "Кол-во строк";
                                                  BVVGlobal.oApp.Progress_Text_2 = "";
                                                  BVVGlobal.oApp.Progress_Count = 0;
                                                  BVVGlobal.oApp.Progress_Step = 1;
                                              }));
                        
                        // One query source is built once and filtered again for each organisation
                        // in the loop.
                        XPQuery<set_OrgRealizDocDetails> q_orgdet = new XPQuery<set_OrgRealizDocDetails>(session);

                        foreach (set_Org x_org in x_orgs)
                        {
                            #region

                            try
                            {
                                // The year is read again for each organisation, so the filter
                                // follows WorkDate if it changes during the run.
                                int i_year = BVVGlobal.oApp.WorkDate.Year;

                                // Grouping this organisation's sale-detail lines for the working
                                // year by the task of their nomenclature group gives each distinct
                                // task once. Lines whose group has no task produce a null key,
                                // which is skipped below.
                                var a_q = from b in q_orgdet
                                              where (b.OrgRealizDoc.Org == x_org) && (b.OrgRealizDoc.Date.Year == i_year)
                                              group b by b.OrgNomeklatur.OrgNomeklaturGroup.Task into b
                                              select new {task = b.Key};

                                foreach (var item in a_q)
                                {
                                    if (item.task == null) continue;
                                    // A result of -1 means the task is not yet in x_org.Tasks.
                                    // Budget-variant tasks are counted and logged but not added to
                                    // the list.
                                    if (BVVGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(x_org.Tasks, item.task, (int)cls_App.SprVariants.Spr_Task) == -1)
                                    {
                                        if (item.task.TaskVariant != (int)cls_App.TaskVariants.Budget)
                                        {
                                            x_org.Tasks.Add(item.task);
                                        }
                                        i_found += 1;
                                        // The counter is zero-padded to six digits and the task
                                        // name is padded to 25 characters so the columns line up.
                                        // For example, the 7th find writes "000007 - " followed by
                                        // the padded name, the INN and the organisation name.
                                        File.AppendAllText(_tmpLogFile, i_found.ToString().PadLeft(6, '0') + " - "+ item.task.Name.PadRight(25,' ') + "- " + x_org.INN + " " + x_org.Name + Environment.NewLine, Encoding.UTF8);
                                    }
                                }
                                
                                // The save and progress step run only when the organisation's
                                // block succeeds. On failure, the catch logs the error and the
                                // loop moves on to the next organisation.
                                x_org.Save();
                                BeginInvoke(new MethodInvoker(delegate
                                                                  {
                                                                      BVVGlobal.oApp.Progress_Inc();
                                                                  }));
                            }
                            catch (Exception exception)
                            {
                                BVVGlobal._logger.Debug(String.Format(@"{0}
                         {1}", exception.Message, exception.StackTrace));
                            }
                            finally
                            {
                                i++;
                            }

                            #endregion
                        }
                        BeginInvoke(new MethodInvoker(delegate
                                                          {
                                                              BVVGlobal.oApp.Progress_Stop();
                                                          }));
                    }
                    session.Disconnect();//закрытие
                }
                #endregion
                // Notepad is opened with the log only when at least one missing link was found.
                if (i_found != 0)
                {
                    Process proc = new Process();
                    proc.StartInfo.Arguments = _tmpLogFile;
                    proc.StartInfo.FileName = "Notepad";
                    proc.Start();
                }
            }
            catch (Exception exception)
            {
                BVVGlobal._logger.Debug(String.Format(@"{0}
                         {1}", exception.Message, exception.StackTrace));
                XtraMessageBox.Show(exception.Message);
            }
        }

        private void formProgramSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region

            // Closing is cancelled while the application reports a running process, so the user
            // must wait for the job to finish.
            if ((BVVGlobal.oApp.Get_flagProcess()))
            {
                e.Cancel = true;
                XtraMessageBox.Show(this, "This operation in not completed yet. Please wait.", "Cannot close this form");
            }

            #endregion
        }

        private void btnImportSprBankFromInternet_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("          OK         ?", " Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
            if (BVVGlobal.oApp.AppWorkThread != null && BVVGlobal.oApp.AppWorkThread.ThreadState != System.Threading.ThreadState.Stopped)
            {
                XtraMessageBox.Show("Уже запущен некоторый поток. 2-й запустить нет возможностей.", " Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            BVVGlobal.oApp.AppWorkThread = new Thread(ImportBanks_from_Internet);
            BVVGlobal.oApp.AppWorkThread.IsBackground = true;
            BVVGlobal.oApp.AppWorkThread.Start();                        
        }

        /// <summary>
        /// Downloads the bank archive, extracts it, then inserts or updates one set_SprBank row per
        /// line of bnkseek.txt, matched by BIK.
        /// </summary>
        private void ImportBanks_from_Internet()
        {
            try
            {
                string _tmpDir = btnEditPathToTmpDir.EditValue.ToString();
                Program._mainForm.SetFormInfo("Идет скачивание файла");
                string v_temp_filename = cls_App.DownloadFile(this, www_path_to_bnk, _tmpDir);
                string _tmpDir_ok = BVVGlobal.oApp.UnRarFile(v_temp_filename);
                if (_tmpDir_ok != string.Empty)
                {
                    // Makes sure the folder path ends with a backslash before the file name is
                    // appended. For "C:\tmp\bnk", the last backslash is at index 6 and the length
                    // is 10, so a backslash is added. "C:\tmp\" is left as it is. A path with no
                    // backslash gets -1 from LastIndexOf and also receives one.
                    _tmpDir_ok = ((_tmpDir_ok.LastIndexOf(@"\") == 0) || (_tmpDir_ok.LastIndexOf(@"\") != _tmpDir_ok.Length - 1)) ? _tmpDir_ok + @"\" : _tmpDir_ok;
                }

                // Waits two seconds after extraction before the extracted file is opened.
                Thread.Sleep(2000);
                Session session = BVVGlobal.oXpo.Get_Session();
                #region

                FileStream fileStream = new FileStream(_tmpDir_ok + "bnkseek.txt", FileMode.Open);
                if (fileStream != null)
                {
                    Program._mainForm.SetFormInfo("Идет Обновление Справочника Банков");
                    // Code page 1251 (Windows Cyrillic) is used to decode the file.
                    using (StreamReader streamReader =
                        new StreamReader(fileStream, Encoding.GetEncoding(1251)))
                    {
                        string[] delim = new string[] { "\n" };
                        string[] arrF = new string[5];
                        string[] arrLines = new string[1];
                        // Splitting on "\n" with RemoveEmptyEntries drops blank lines. With CRLF
                        // files a trailing "\r" stays on each line, and the Trim on each field
                        // removes it.
                        string allText = streamReader.ReadToEnd() + '\n';
                        arrLines = allText.Split(delim, StringSplitOptions.RemoveEmptyEntries);

                        int cntLines = arrLines.Length;
                        int intLines = 0;
                        string S19 = "", S6 = "", S3 = "", S9 = "", S29 = "";
                        set_SprBank x_rec = null;
                        BeginInvoke(new MethodInvoker(delegate { BVVGlobal.oApp.Progress_Start(cntLines); }));
                        MethodInvoker miProgressInc = null;
                        for (intLines = 0; (intLines < cntLines); intLines++)
                        {
                            #region

                            // Each line must have at least seven tab-separated fields. Fewer makes
                            // the indexing throw, and the outer catch then ends the whole import.
                            arrF = arrLines[intLines].Split('\t');
                            var varS0 = arrF[0].Trim();//"16864206"
                            S3 = arrF[1].Trim();//"г.Набережные Челны"
                            var varS4 = arrF[2].Trim();//"НАБЕРЕЖНОЧЕЛНИНСКИЙ РФ ТП ОАО "КАЗАНСКИЙ ПРОМСВЯЗЬБАНК" г. Набережные Челны           "
                            S19 = arrF[3].Trim();//"НАБЕРЕЖНОЧЕЛНИНСКИЙ РФ ТП ОАО "КАЗАНСКИЙ ПРОМСВЯЗЬБАНК" г. Набережные Челны"
                            S6 = arrF[4].Trim();//"16864206
                            S9 = arrF[5].Trim();//"049205753
                            S29 = arrF[6].Trim();//"30101810000000000753"

                            // BIK (field 5) is the match key: an existing bank with that BIK is
                            // updated, otherwise a new one is created.
                            x_rec = session.FindObject<set_SprBank>(new BinaryOperator("BIK", S9));
                            if (x_rec == null)
                            {
                                x_rec = new set_SprBank(session);
                                // Only new records get a fresh GUID in g_id, so existing rows keep
                                // their identifier.
                                x_rec.g_id = Guid.NewGuid().ToString();
                            }
                            if (x_rec != null)
                            {
                                x_rec.Gorod = S3;
                                x_rec.Name = S19;
                                x_rec.OKPO = S6;
                                x_rec.BIK = S9;
                                x_rec.KSch = S29;
                                x_rec.Save();
                            }
                            // The progress delegate is created once and reused, so no new delegate
                            // is allocated for each line.
                            if (miProgressInc == null)
                            {
                                miProgressInc = new MethodInvoker(delegate { BVVGlobal.oApp.Progress_Inc(); });
                            }
                            BeginInvoke(miProgressInc);

                            #endregion
                        }

                        BeginInvoke(new MethodInvoker(delegate { BVVGlobal.oApp.Progress_Stop(); }));
                        
                    }
                }

                #endregion

                // The session is disconnected only when the import gets this far; the status text
                // is then reset.
                if (session != null) session.Disconnect();//закрытие
                Program._mainForm.SetFormInfo("Информация");
            }
            catch (Exception exception)
            {
                BVVGlobal._logger.Debug(String.Format(@"{0}
                         {1}", exception.Message, exception.StackTrace));
                XtraMessageBox.Show(exception.Message);
            }
        }

        private void btnImportOrgRekFromIvan_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("          OK         ?", " Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
            if (BVVGlobal.oApp.AppWorkThread != null && BVVGlobal.oApp.AppWorkThread.ThreadState != System.Threading.ThreadState.Stopped)
            {
                XtraMessageBox.Show("Уже запущен некоторый поток. 2-й запустить нет возможностей.", " Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The field is cleared before the dialog, so a cancelled choice does not leave the
            // previous file name behind.
            filename_for_import_orgrek_from_ivan = "";

            OpenFileDialog dlg = new OpenFileDialog() { Filter = "XLS files (*.xls)|*.xls", Title = "Select a XLS-file", DefaultExt = "xls", InitialDirectory = BVVGlobal.oApp.BaseDirectory };
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                filename_for_import_orgrek_from_ivan = dlg.FileName;
            }
            else
            {
                // Cancelling the file dialog returns before any thread is created, so
                // AppWorkThread keeps its previous value.
                return;
            }

            // The worker reads the chosen file from filename_for_import_orgrek_from_ivan, so the
            // field must be set before the thread starts.
            BVVGlobal.oApp.AppWorkThread = new Thread(ImportOrgRek_from_Ivan);
            BVVGlobal.oApp.AppWorkThread.IsBackground = true;
            BVVGlobal.oApp.AppWorkThread.Start();                        
        }

    }
}
