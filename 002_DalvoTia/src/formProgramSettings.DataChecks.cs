/*
 * Checks and repairs for organisation records, run from the program settings form through XPO
 * sessions from SOLRILIAGlobal.oXpo. Four read-only checks query set_Org, write one numbered line
 * per hit to a UTF-8 log under the tmp folder beside the executable, then open that log in Notepad
 * or report that nothing was found. btnFullNamePack_Click follows the same log-and-show pattern
 * but also rewrites the names it finds, and simpleButton1_Click reassigns every organisation's
 * variant. The licence-key handler hands its work to the single global worker thread slot in
 * SOLRILIAGlobal.oApp. The two checkbox handlers store their state in the local settings store.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;


namespace DalvoTia
{
    public partial class formProgramSettings : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Lists organisations that are hidden (fl_visible false) but still have tasks attached,
        /// sorted by district name and then organisation name.
        /// </summary>
        private void btnCheckTaskOnNonVisibleOrgs_Click(object sender, EventArgs e)
        {
            try
            {
                // The log path is fixed, and AppendAllText below only appends, so an old log is
                // removed first to keep runs from piling up in one file.
                string _fnm = Application.StartupPath + @"\tmp\check_tasks_on_nonvisible_orgs.log";
                if (System.IO.File.Exists(_fnm))
                {
                    System.IO.File.Delete(_fnm);
                }

                // it numbers the log lines and decides at the end whether Notepad or the all-clear
                // message is shown.
                Int32 it = 0;
                string _s = "";
                using (Session _uow = SOLRILIAGlobal.oXpo.Get_Session(""))
                {
                    XPQuery<set_Org> _Orgs = new XPQuery<set_Org>(_uow);
                    var _q = from c in _Orgs where c.fl_visible == false && c.Tasks.Count > 0 orderby c.Raion.Name, c.Name select c;
                    foreach (set_Org _c in _q)
                    {
                        // _s is reset for each organisation, so each log line lists only that
                        // organisation's task names, each followed by "; ", for example "Audit;
                        // Report; ".
                        _s = "";
                        foreach (set_Task _t in _c.Tasks) _s += _t.Name + "; ";

                        it++;
                        // The counter is zero-padded to six digits (7 becomes "000007") and the
                        // district name is right-aligned in 22 characters so the columns line up
                        // in Notepad.
                        System.IO.File.AppendAllText(_fnm, it.ToString().PadLeft(6, '0') + " - " + _c.Raion.Name.PadLeft(22, ' ') + " - " + _c.INN + " - " + _s + "- " + _c.Name + Environment.NewLine + Environment.NewLine, Encoding.UTF8);
                    }
                    // The session is disconnected explicitly before the using block disposes it,
                    // the same pattern every handler here follows.
                    _uow.Disconnect();
                }
                // When nothing was found, no log file is created at all, so the user gets the
                // message box instead of an empty Notepad window.
                if (it != 0)
                {
                    var _proc = new System.Diagnostics.Process
                    {
                        StartInfo = { FileName = "Notepad", Arguments = _fnm }
                    };
                    _proc.Start();
                }
                else
                {
                    XtraMessageBox.Show("All of OK !", " ok ok ok", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                // Errors are written to the debug log with message and stack trace and then shown
                // to the user. The handler returns normally, so a partly written log may remain on
                // disk.
                SOLRILIAGlobal._logger.Debug($@"{ex.Message}
                         {ex.StackTrace}");
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Finds INN values shared by more than one organisation. Organisations whose INN is blank
        /// or only spaces are left out of the grouping.
        /// </summary>
        private void btnCheckTwoINNOnOtherOrgs_Click(object sender, EventArgs e)
        {
            try
            {
                string _fnm = Application.StartupPath + @"\tmp\check_two_inn_on_other_orgs.log";
                if (System.IO.File.Exists(_fnm))
                {
                    System.IO.File.Delete(_fnm);
                }

                Int32 it = 0;
                using (Session _uow = SOLRILIAGlobal.oXpo.Get_Session(""))
                {
                    XPQuery<set_Org> _Orgs = new XPQuery<set_Org>(_uow);
                    // The grouping keys on the untrimmed INN, so two values that differ only by
                    // surrounding spaces form separate groups.
                    var _q = from c in _Orgs where c.INN.Trim() != "" 
                             group c by c.INN into g 
                             where g.Count() > 1
                             select g;
                    foreach (var _o in _q)
                    {
                        it++;
                        // Each group starts with a header holding the running number, the group
                        // size and the shared INN. For example, three organisations with one INN
                        // give "000001 - 3  " followed by that INN.
                        System.IO.File.AppendAllText(_fnm, Environment.NewLine + it.ToString().PadLeft(6, '0') + " - " + _o.Count().ToString()
                                                                + "  " + _o.Key + Environment.NewLine, Encoding.UTF8);
                        // Every member of the group then gets its own indented line with its
                        // district, right-aligned to 22 characters, and its name.
                        for (int _i = 0; _i < _o.Count(); _i++)
                        {
                            System.IO.File.AppendAllText(_fnm, "".PadRight(22, ' ') + " -" + _o.ToArray()[_i].Raion.Name.PadLeft(22, ' ') + " - " 
                                                             + _o.ToArray()[_i].Name + Environment.NewLine
                                                             , Encoding.UTF8);
                        }
                    }
                    _uow.Disconnect();
                }
                if (it != 0)
                {
                    var _proc = new System.Diagnostics.Process
                    {
                        StartInfo = { FileName = "Notepad", Arguments = _fnm }
                    };
                    _proc.Start();
                }
                else
                {
                    XtraMessageBox.Show("All of OK !", " ok ok ok", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug($@"{ex.Message}
                         {ex.StackTrace}");
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Lists organisations whose INN differs from the INN held in their linked 1C record
        /// (OrgInfo1C.s_1cINN), sorted by district and name.
        /// </summary>
        private void btnCheckINNonBaseAnd1C_Click(object sender, EventArgs e)
        {
            try
            {
                string _fnm = Application.StartupPath + @"\tmp\check_inn_on_base_and_1c.log";
                if (System.IO.File.Exists(_fnm))
                {
                    System.IO.File.Delete(_fnm);
                }

                Int32 it = 0;
                using (Session _uow = SOLRILIAGlobal.oXpo.Get_Session(""))
                {
                    XPQuery<set_Org> _Orgs = new XPQuery<set_Org>(_uow);
                    var _q = from c in _Orgs where c.INN != c.OrgInfo1C.s_1cINN orderby c.Raion.Name, c.Name select c;
                    foreach (var _c in _q)
                    {
                        it++;
                        // Each line shows both values side by side as "ИНН: <base> != 1C: <1C>",
                        // followed by district and name.
                        System.IO.File.AppendAllText(_fnm, it.ToString().PadLeft(6, '0') + " - ИНН: " + _c.INN + " != 1C: " + _c.OrgInfo1C.s_1cINN 
                                                       + " - " + _c.Raion.Name.PadLeft(22, ' ') + " - " + _c.Name
                                                       + Environment.NewLine + Environment.NewLine, Encoding.UTF8);
                    }
                    _uow.Disconnect();
                }
                if (it != 0)
                {
                    var _proc = new System.Diagnostics.Process
                    {
                        StartInfo = { FileName = "Notepad", Arguments = _fnm }
                    };
                    _proc.Start();
                }
                else
                {
                    XtraMessageBox.Show("All of OK !", " ok ok ok", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug($@"{ex.Message}
                         {ex.StackTrace}");
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Asks for confirmation, with No as the default button, and then starts Move_Key_KriptoPro
        /// on the shared worker thread.
        /// </summary>
        private void btnMoveKeyKriptoPro_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("          OK         ?", " Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
            // Only one worker thread may run at a time. A thread left in the global slot that has
            // not yet stopped blocks a new start, and a warning is shown.
            if (SOLRILIAGlobal.oApp.AppWorkThread != null && SOLRILIAGlobal.oApp.AppWorkThread.ThreadState != System.Threading.ThreadState.Stopped)
            {
                XtraMessageBox.Show("Уже запущен некоторый поток. 2-й запустить нет возможностей.", " Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            SOLRILIAGlobal.oApp.AppWorkThread = new System.Threading.Thread(Move_Key_KriptoPro);
            // As a background thread it does not keep the process alive if the application closes
            // while it runs.
            SOLRILIAGlobal.oApp.AppWorkThread.IsBackground = true;
            SOLRILIAGlobal.oApp.AppWorkThread.Start();
        }
        /// <summary>
        /// Runs on the worker thread. It selects the licence records whose event belongs to the
        /// category with CategoryOrgEventVariant 4 and whose task has TaskVariant 5. It walks them
        /// while showing progress, and writes _licKey into records whose LicKey is null or empty,
        /// but only when _licKey is not empty.
        /// </summary>
        private void Move_Key_KriptoPro()
        {
            try
            {
                using (DevExpress.Xpo.Session _uow = SOLRILIAGlobal.oXpo.Get_Session(""))
                {
                    // SetFormInfo updates the main form's status text. It is set back to
                    // "Информация" once the loop finishes.
                    Program._mainForm.SetFormInfo("Идет переброска");

                    var _cat_var = _uow.FindObject<set_CategoryOrgEvent>(DevExpress.Data.Filtering.CriteriaOperator.Parse("CategoryOrgEventVariant=4"));
                    var _task_var = _uow.FindObject<set_Task>(DevExpress.Data.Filtering.CriteriaOperator.Parse("TaskVariant=5"));


                    // Both criteria compare reference properties with the objects fetched above,
                    // so the collection holds records matching both the category and the task.
                    DevExpress.Xpo.XPCollection<set_OrgEventInfo_Licenz> _cc = new DevExpress.Xpo.XPCollection<set_OrgEventInfo_Licenz>(_uow, DevExpress.Data.Filtering.CriteriaOperator.And( new DevExpress.Data.Filtering.BinaryOperator("OrgEvent.CategoryOrgEvent", _cat_var), new DevExpress.Data.Filtering.BinaryOperator("Task", _task_var)));

                    if (_cc != null)
                    {
                        // Progress calls are marshalled to the UI thread with BeginInvoke, because
                        // this method runs on the worker thread. The maximum is Count - 1, while
                        // _pr counts from 1 upward.
                        base.BeginInvoke(new MethodInvoker(() => SOLRILIAGlobal.oApp.Progress_Start(_cc.Count - 1, System.Windows.Forms.Application.StartupPath + @"\Language\" + SOLRILIAGlobal.oApp.appLanguage + @"\formMainManager_387.gif")));

                        string _licKey = "";
                        int _pr = 0;
                        foreach (set_OrgEventInfo_Licenz _c in _cc)
                        {
                            //--- заполн. полей в записи
                            if (_licKey != string.Empty)
                            {
                                if (_c.LicKey == null || _c.LicKey == string.Empty)
                                {
                                    _c.LicKey = _licKey;
                                    _c.Save();
                                }
                            }
                            _pr++;
                            // The lambda captures _pr itself rather than a copy, and BeginInvoke
                            // does not wait, so the UI may read a later value than the one current
                            // when the call was queued.
                            base.BeginInvoke(new MethodInvoker(() => SOLRILIAGlobal.oApp.Progress_Update(_pr)));
                        }
                    }
                    _uow.Disconnect();

                    // Stops the progress display after the session is disconnected.
                    base.BeginInvoke(new MethodInvoker(() => SOLRILIAGlobal.oApp.Progress_Stop()));
                    Program._mainForm.SetFormInfo("Информация");
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug($@"{ex.Message}
                         {ex.StackTrace}");
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Lists organisations whose full name, with surrounding spaces trimmed, differs from the
        /// trimmed full name in their linked 1C record.
        /// </summary>
        private void btnCheckDifferentOrgName_Click(object sender, EventArgs e)
        {
            try
            {
                string _fnm = Application.StartupPath + @"\tmp\check_different_orgname.log";
                if (System.IO.File.Exists(_fnm))
                {
                    System.IO.File.Delete(_fnm);
                }

                Int32 it = 0;
                using (Session _uow = SOLRILIAGlobal.oXpo.Get_Session(""))
                {
                    XPQuery<set_Org> _Orgs = new XPQuery<set_Org>(_uow);
                    var _q = from c in _Orgs where c.FullName.Trim() != c.OrgInfo1C.s_1cFullName.Trim() orderby c.Raion.Name, c.Name select c;
                    foreach (var _c in _q)
                    {
                        it++;
                        // Each hit takes two lines. The first holds 6 digits, " - " (3), the
                        // district padded to 20, " - ИНН " (7), the INN padded to 12 and " -
                        // FullNameBD: " (15), so the database name starts at column 63. Padding
                        // the 1C label to 63 therefore places the 1C name directly under it, as
                        // long as district and INN fit their widths.
                        System.IO.File.AppendAllText(_fnm, it.ToString().PadLeft(6, '0') + " - " + _c.Raion.Name.PadLeft(20, ' ') + " - ИНН " + _c.INN.PadRight(12, ' ')
                                                       + " - FullNameBD: " + _c.FullName
                                                       + Environment.NewLine + " - FullName1C: ".PadLeft(63, ' ') + _c.OrgInfo1C.s_1cFullName
                                                       + Environment.NewLine + Environment.NewLine, Encoding.UTF8);
                    }
                    _uow.Disconnect();
                }
                if (it != 0)
                {
                    var _proc = new System.Diagnostics.Process
                    {
                        StartInfo = { FileName = "Notepad", Arguments = _fnm }
                    };
                    _proc.Start();
                }
                else
                {
                    XtraMessageBox.Show("All of OK !", " ok ok ok", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug($@"{ex.Message}
                         {ex.StackTrace}");
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Finds full names that contain runs of spaces or the quote characters « and ». It logs
        /// each name as it was, then rewrites it with single spaces and plain double quotes and
        /// saves it.
        /// </summary>
        private void btnFullNamePack_Click(object sender, EventArgs e)
        {
            try
            {
                string _fnm = Application.StartupPath + @"\tmp\tmp_check_orgname.log";
                if (System.IO.File.Exists(_fnm))
                {
                    System.IO.File.Delete(_fnm);
                }

                Int32 it = 0;
                string _s = "";
                using (DevExpress.Xpo.Session _uow = SOLRILIAGlobal.oXpo.Get_Session(""))
                {
                    XPQuery<set_Org> _Orgs = new XPQuery<set_Org>(_uow);
                    // A name with three or four spaces in a row already contains two in a row, so
                    // the first test alone decides for spaces. The quote tests add names that have
                    // no double spaces.
                    var _q = from c in _Orgs where c.FullName.Contains("  ") 
                                                    || c.FullName.Contains("   ") 
                                                    || c.FullName.Contains("    ") 
                                                    || c.FullName.Contains("«") 
                                                    || c.FullName.Contains("»")
                                                orderby c.Raion.Name, c.Name select c;
                    foreach (set_Org _c in _q)
                    {
                        it++;
                        // The log is written before the name is changed, so it records the
                        // original value.
                        System.IO.File.AppendAllText(_fnm, it.ToString().PadLeft(6, '0') + " - " + _c.Raion.Name.PadLeft(20, ' ') + " - ИНН " + _c.INN.PadRight(12, ' ')
                                                       + " - FullNameBD: " + _c.FullName 
                                                       + Environment.NewLine  + Environment.NewLine, Encoding.UTF8);

                        _s = _c.FullName;
                        // Longer runs are replaced first, and each pass shortens what is left.
                        // Five spaces become two after the four-space pass, and the two-space pass
                        // then leaves one.
                        _s = _s.Replace("    "," ");
                        _s = _s.Replace("   "," ");
                        _s = _s.Replace("  "," ");
                        // Both guillemets become the same straight double quote, so «Name» turns
                        // into "Name".
                        _s = _s.Replace("«","\"");
                        _s = _s.Replace("»","\"");

                        _c.FullName = _s;
                        // Each organisation is saved inside the loop, so names changed before an
                        // exception keep their new value even though the handler then reports the
                        // error.
                        _c.Save();
                    }
                    _uow.Disconnect();
                }
                if (it != 0)
                {
                    var _proc = new System.Diagnostics.Process
                    {
                        StartInfo = { FileName = "Notepad", Arguments = _fnm }
                    };
                    _proc.Start();
                }
                else
                {
                    XtraMessageBox.Show("All of OK !", " ok ok ok", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug($@"{ex.Message}
                         {ex.StackTrace}");
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Stores the checkbox value as text under a fixed key in the local settings session, then
        /// allows the 8:30 option only while auto work day is on.
        /// </summary>
        private void chkAutoWorkDay_CheckedChanged(object sender, EventArgs e)
        {
            using (DevExpress.Xpo.Session _uow = SOLRILIAGlobal.oXpo.Get_SessionLocal(""))
            {
                SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(_uow, "form_ProgramSettings_chkAutoWorkDay", chkAutoWorkDay.EditValue.ToString(), true);
                _uow.Disconnect();
            }
            // EditValue is cast straight to bool, so this line expects the editor to hold a
            // boolean.
            chkAutoWorkDayTime830.Enabled = (bool)chkAutoWorkDay.EditValue;
        }

        /// <summary>
        /// Stores the 8:30 checkbox value as text under its own key in the local settings session.
        /// Nothing else on the form changes here.
        /// </summary>
        private void chkAutoWorkDayTime830_CheckedChanged(object sender, EventArgs e)
        {
            using (DevExpress.Xpo.Session _uow = SOLRILIAGlobal.oXpo.Get_SessionLocal(""))
            {
                SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(_uow, "form_ProgramSettings_chkAutoWorkDayTime830", chkAutoWorkDayTime830.EditValue.ToString(), true);
                _uow.Disconnect();
            }            
        }

        /// <summary>
        /// Assigns every organisation a variant from its tasks: organisations with at least one
        /// task get the variant with Index 1, and those without get the variant with Index 0.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                using (DevExpress.Xpo.Session _uow = SOLRILIAGlobal.oXpo.Get_Session(""))
                {

                    // Both variants are looked up once before the loop and reused for every
                    // organisation.
                    var _t = _uow.FindObject<set_OrgVariant>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Index=0"));
                    var _e = _uow.FindObject<set_OrgVariant>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Index=1"));

                    // The collection is built without criteria, so it covers every set_Org record
                    // in the session.
                    var _cc = new DevExpress.Xpo.XPCollection<set_Org>(_uow);

                    if (_cc != null)
                    {
                        foreach (var _c in _cc)
                        {
                            if (_c.Tasks.Count > 0)
                            {
                                _c.OrgVariant = _e;
                            }
                            else
                            {
                                _c.OrgVariant = _t;
                            }
                            _c.Save();
                        }
                    }

                    _uow.Disconnect();
                }
                // The message is shown after every run that reaches this point, however many
                // organisations were changed, because this handler keeps no count.
                XtraMessageBox.Show("All of OK !", " ok ok ok", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug($@"{ex.Message}
                         {ex.StackTrace}");
                XtraMessageBox.Show(ex.Message);
            }

        }
    }
}
