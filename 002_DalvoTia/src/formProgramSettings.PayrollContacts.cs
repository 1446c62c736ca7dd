/*
 * Persists two form options, runs one-off maintenance jobs over the XPO database and writes a
 * report of site-related documents. The payroll import from an Access MDB file, the contact
 * rebuild and the XLS-driven job run on a single background thread stored in
 * BVVGlobal.oApp.AppWorkThread. Each of their buttons refuses to start while that thread exists
 * and is not Stopped. A file path picked in a dialog is stored in a form field before the thread
 * starts, and the worker reads it from there. Workers send progress calls to the form's UI thread
 * with BeginInvoke, and log and show any exception they catch.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.Reflection;
using DevExpress.Xpo.Metadata.Helpers;
using Ionic.Zip;

namespace DalvoTia
{
    public partial class formProgramSettings : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Passes the checkbox value as text to Get_LocalSettings_Param under the key
        /// "form_ProgramSettings_chkLoging", then mirrors it into the runtime flag FlLoging.
        /// </summary>
        void chkLoging_CheckedChanged(object sender, System.EventArgs e)
        {
            BVVGlobal.oFuncXpo.Get_LocalSettings_Param(BVVGlobal.oXpo.Get_Session(), "form_ProgramSettings_chkLoging", chkLoging.EditValue.ToString(), true, true, 1, "", "", "", "");
            // Convert.ToBoolean needs EditValue to be a bool or a boolean string; a null EditValue
            // would already have thrown at the ToString call above.
            BVVGlobal.oApp.FlLoging = Convert.ToBoolean(chkLoging.EditValue);
        }


        /// <summary>
        /// Confirms, checks that no worker is running, asks for an MDB file and starts ImportZPData
        /// on the shared background thread.
        /// </summary>
        void btnImportZPData_Click(object sender, System.EventArgs e)
        {

            // The default button is No, so pressing Enter on the confirmation cancels the import.
            if (XtraMessageBox.Show("Проверте сделаны все изменения в БД ?", " Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                return;


            // A thread that is Unstarted, Running or WaitSleepJoin all count as busy here; only a
            // Stopped thread or none lets a new job start.
            if (BVVGlobal.oApp.AppWorkThread != null && BVVGlobal.oApp.AppWorkThread.ThreadState != System.Threading.ThreadState.Stopped)
            {
                XtraMessageBox.Show("Уже запущен некоторый поток. 2-й запустить нет возможностей.", " Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Cleared first so a previous path never leaks into this run; a cancelled dialog
            // returns before any thread is created.
            filename_for_import_zpdata = "";

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "MDB files (*.mdb)|*.mdb";                              // Set filter for file extension and default file extension 
            openFileDialog1.Title = "Select a MDB-file";
            openFileDialog1.DefaultExt = "mdb";
            openFileDialog1.InitialDirectory = BVVGlobal.oApp.BaseDirectory;

            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                filename_for_import_zpdata = openFileDialog1.FileName;
            else
                return;

            // The field is set before Start, so the worker always sees the chosen path.
            // IsBackground lets the process exit without waiting for the import.
            BVVGlobal.oApp.AppWorkThread = new System.Threading.Thread(ImportZPData);
            BVVGlobal.oApp.AppWorkThread.IsBackground = true;
            BVVGlobal.oApp.AppWorkThread.Start();
        }
        /// <summary>
        /// For every organization whose OrgInfoOther.ZpLicNum is not empty, looks up the matching
        /// client row by license number in the MDB file and copies its payroll fields into
        /// OrgInfoOther. Organizations with no match are left untouched.
        /// </summary>
        void ImportZPData()
        {
            // Guards against being started without a chosen file.
            if (filename_for_import_zpdata == string.Empty)
                return;

            try
            {
                // Builds an Access connection string from the picked path with empty user and
                // password, and opens a second session on it next to the main database session.
                string conp = AccessConnectionProvider.GetConnectionString(filename_for_import_zpdata, "", "");
                Session uow_p = BVVGlobal.oXpo.Get_Session(conp);
                if (uow_p == null) return;

                using (Session uow_d = BVVGlobal.oXpo.Get_Session())
                {
                    int i = 0;
                    int coll_o_count = 0;
                    string o;
                    SelectedData dt;


                    uow_d.FindObject<set_Task>(new DevExpress.Data.Filtering.BinaryOperator("TaskVariant", 1), false);

                    // Only organizations with a non-empty payroll license number are imported; the
                    // count sizes the progress bar.
                    XPCollection<set_Org> coll_o = new XPCollection<set_Org>(uow_d,
                        new DevExpress.Data.Filtering.BinaryOperator("OrgInfoOther.ZpLicNum", "", DevExpress.Data.Filtering.BinaryOperatorType.NotEqual));

                    coll_o_count = coll_o.Count;

                    Program._mainForm.SetFormInfo("Идет Импорт данных по ЗП");
                    // Progress calls go through BeginInvoke so they run on the form's UI thread
                    // without blocking the worker.
                    BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
                    {
                        BVVGlobal.oApp.Progress_Start(coll_o_count);
                    }));

                    foreach (set_Org rec_o in coll_o)
                    {

                        o = rec_o.OrgInfoOther.ZpLicNum;
                        // Single quotes in the license number are doubled so the value stays one
                        // SQL literal, for example O'K becomes 'O''K'. A null number becomes an
                        // empty string.
                        dt = uow_p.ExecuteQuery(
                            "select Код, Наименование, Телефон, емаил, ФИО, ДатаЛицензии, СоставЛицензии, Работает, НачалоРаботы, Ведущий, КоличествоБаз, Доп, ПарусЗарплата from Клиент where НомерЛицензии = '" + (o ?? "").Replace("'", "''") + "'");
                        // When several client rows share the number, only the first one is used.
                        if (dt.ResultSet[0].Rows.Length != 0)
                        {
                            SelectStatementResultRow row = dt.ResultSet[0].Rows[0];
                            // Columns 0, 7, 10 and 12 are cast directly to int, so a null in any
                            // of them throws InvalidCastException and the catch below ends the
                            // whole import. The other columns map null to an empty string or
                            // DateTime.MinValue.
                            int kod = (int)row.Values[0];
                            string naimenovanie = row.Values[1] == null ? "" : (string)row.Values[1];
                            string tel = row.Values[2] == null ? "" : (string)row.Values[2];
                            string el_adres = row.Values[3] == null ? "" : (string)row.Values[3];
                            string fio = row.Values[4] == null ? "" : (string)row.Values[4];
                            DateTime date_lic = row.Values[5] == null ? System.DateTime.MinValue : (DateTime)row.Values[5];
                            string sostav_lic = row.Values[6] == null ? "" : (string)row.Values[6];
                            // Only the value 1 counts as working; any other integer gives false.
                            bool fl_work = (int)row.Values[7] == 1 ? true : false;
                            DateTime n_date_work = row.Values[8] == null ? System.DateTime.MinValue : (DateTime)row.Values[8];
                            string uch_par = row.Values[9] == null ? "" : (string)row.Values[9];
                            int num_bases = (int)row.Values[10];
                            string comment = row.Values[11] == null ? "" : (string)row.Values[11];
                            int par_user_id = (int)row.Values[12];

                            // The lead text is lowercased and checked against fixed fragments in
                            // turn, so a later match overrides an earlier one. With no match the
                            // id stays -1.
                            int uch_par_id = -1;
                            if (uch_par.ToLower().IndexOf("смирнов") >= 0)
                                uch_par_id = 4;
                            if (uch_par.ToLower().IndexOf("соколова") >= 0)
                                uch_par_id = 9;
                            if (uch_par.ToLower().IndexOf("морозов") >= 0)
                                uch_par_id = 16;
                            if (uch_par.ToLower().IndexOf("волков") >= 0)
                                uch_par_id = 22;
                            if (uch_par.ToLower().IndexOf("лебедева") >= 0)
                                uch_par_id = 30;

                            // With no matching key par_user is null, and the existing ZpUser is
                            // kept.
                            set_User par_user = uow_d.GetObjectByKey<set_User>(uch_par_id);


                            rec_o.OrgInfoOther.ZpComment = comment;
                            rec_o.OrgInfoOther.ZpEmail = el_adres;
                            rec_o.OrgInfoOther.ZpFIO = fio;
                            rec_o.OrgInfoOther.ZpLicDate = date_lic;
                            rec_o.OrgInfoOther.ZpLicSostav = sostav_lic;
                            rec_o.OrgInfoOther.ZpNumOfBases = num_bases;
                            rec_o.OrgInfoOther.ZpPhone = tel;

                            if (par_user != null)
                                rec_o.OrgInfoOther.ZpUser = par_user;

                            rec_o.OrgInfoOther.ZpWorking = fl_work;
                            // Only the OrgInfoOther object is saved; the organization record
                            // itself is not changed here.
                            rec_o.OrgInfoOther.Save();

                            BeginInvoke((System.Delegate)(new System.Windows.Forms.MethodInvoker(() =>
                            {
                                BVVGlobal.oApp.Progress_Position(i);
                            })));
                            // i counts matched organizations only, so unmatched ones do not move
                            // the progress position.
                            i++;
                        }
                    }

                    BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
                    {
                        BVVGlobal.oApp.Progress_Stop();
                    }));
                    Program._mainForm.SetFormInfo("Информация");

                    // Both sessions are disconnected in order: the main one inside its using
                    // block, then the MDB session after it.
                    uow_d.Disconnect();
                }

                uow_p.Disconnect();
            }
            catch (System.Exception ex)
            {
                // The stack trace is indented on its own line so it lines up under the message in
                // the log.
                BVVGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs on the UI thread and passes every set_OrgDogovorPersonal name through
        /// ReplaceSpacesInString, saving each record one at a time. It has no confirmation prompt,
        /// so one click rewrites all records.
        /// </summary>
        void btnDogNamePack_Click(object sender, System.EventArgs e)
        {
            try
            {
                using (Session uow = BVVGlobal.oXpo.Get_Session())
                {
                    XPCollection<set_OrgDogovorPersonal> coll = new XPCollection<set_OrgDogovorPersonal>(uow);
                    foreach (set_OrgDogovorPersonal rec_coll in coll)
                    {
                        rec_coll.Name = BVVGlobal.oFuncXpo.ReplaceSpacesInString(rec_coll.Name);
                        rec_coll.Save();
                    }

                    uow.Disconnect();
                }

                // Shown only when the loop and Disconnect finish without an exception; otherwise
                // the catch below reports the error instead.
                XtraMessageBox.Show("All of OK !", " ok ok ok", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            catch (System.Exception ex)
            {
                BVVGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Writes a UTF-8 text report of invoices and payments dated within the last year whose
        /// personal contract name contains "сайт" in any letter case, then opens it in Notepad.
        /// </summary>
        void btnCheckSite_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The tmp folder under the startup path must already exist, because AppendAllText
                // creates the file but not its directory. A missing folder ends in the catch.
                string tmp_file = System.Windows.Forms.Application.StartupPath + "\\tmp\\check_site.log";
                if (System.IO.File.Exists(tmp_file))
                    System.IO.File.Delete(tmp_file);

                int i = 0;
                using (Session uow = BVVGlobal.oXpo.Get_Session())
                {
                    // The comparison below is strict, so a document dated exactly one year before
                    // WorkDate is excluded.
                    DateTime d_date = BVVGlobal.oApp.WorkDate.AddYears(-1);

                    System.IO.File.AppendAllText(tmp_file, "****************************************************************************************" + Environment.NewLine, Encoding.UTF8);
                    System.IO.File.AppendAllText(tmp_file, "СЧЕТА:" + Environment.NewLine + Environment.NewLine, Encoding.UTF8);
                    XPQuery<set_OrgRealizDocs> q_doc = new XPQuery<set_OrgRealizDocs>(uow);
                    // Sorted by date, then district name, then organization name, so the report
                    // reads chronologically and groups same-day entries by place.
                    var xx_r = q_doc.Where(c => c.Date > d_date).OrderBy(c => c.Date).ThenBy(c => c.Org.Raion.Name).ThenBy(c => c.Org.Name);
                    foreach (set_OrgRealizDocs rec in xx_r)
                    {
                        // Assumes OrgDogovorPersonal and its Name are set on every document; a
                        // null there throws and ends the report in the catch.
                        if (rec.OrgDogovorPersonal.Name.ToLower().Contains("сайт"))
                        {
                            i++;
                            // Pads the amount to 6 characters and the contract name to 45 for
                            // aligned columns, for example 1500 becomes two spaces then 1500.
                            // Longer values are not cut.
                            System.IO.File.AppendAllText(tmp_file, rec.Date.ToShortDateString() + " " + rec.Sumdoc.ToString().PadLeft(6, ' ') + " / " + rec.OrgDogovorPersonal.Name.PadRight(45, ' ') + " - " + rec.Org.Raion.Name.PadLeft(22, ' ') + " - " + rec.Org.INN + " - " + rec.Org.Name + Environment.NewLine + Environment.NewLine, Encoding.UTF8);
                        }
                    }
                    System.IO.File.AppendAllText(tmp_file, Environment.NewLine + Environment.NewLine + "****************************************************************************************" + Environment.NewLine, Encoding.UTF8);

                    System.IO.File.AppendAllText(tmp_file, "ОПЛАТЫ:" + Environment.NewLine + Environment.NewLine, Encoding.UTF8);
                    XPQuery<set_OrgVipiskiDocs> q_vip_doc = new XPQuery<set_OrgVipiskiDocs>(uow);
                    var xx_v = q_vip_doc.Where(c => c.Date > d_date).OrderBy(c => c.Date).ThenBy(c => c.Org.Raion.Name).ThenBy(c => c.Org.Name);
                    // The payment section uses the same filter, order and line layout as the
                    // invoice section, and keeps adding to the same counter i.
                    foreach (set_OrgVipiskiDocs rec in xx_v)
                    {
                        if (rec.OrgDogovorPersonal.Name.ToLower().Contains("сайт"))
                        {
                            i++;
                            System.IO.File.AppendAllText(tmp_file, rec.Date.ToShortDateString() + " " + rec.Sumdoc.ToString().PadLeft(6, ' ') + " / " + rec.OrgDogovorPersonal.Name.PadRight(45, ' ') + " - " + rec.Org.Raion.Name.PadLeft(22, ' ') + " - " + rec.Org.INN + " - " + rec.Org.Name + Environment.NewLine + Environment.NewLine, Encoding.UTF8);
                        }
                    }

                    uow.Disconnect();
                }

                // The headers are written even when nothing matches, but Notepad opens only if at
                // least one document line was written.
                if (i != 0)
                {
                    Process proc = new Process();
                    proc.StartInfo.FileName = "Notepad";
                    proc.StartInfo.Arguments = tmp_file;
                    proc.Start();
                }
            }
            catch (System.Exception ex)
            {
                BVVGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Stores the checkbox value as text under "Open_formOrg_inDialog", passing a null session
        /// instead of one from Get_Session.
        /// </summary>
        void chkOpenOrgDialog_CheckedChanged(object sender, System.EventArgs e)
        {
            BVVGlobal.oFuncXpo.Get_LocalSettings_Param(null, "Open_formOrg_inDialog", chkOpenOrgDialog.EditValue.ToString(), true, true, 1, "", "", "", "");
        }

        /// <summary>
        /// Confirms and checks for a running worker, then starts Fill_Contacts on the shared
        /// background thread. No file is needed.
        /// </summary>
        void btnFillContacts_Click(object sender, System.EventArgs e)
        {

            if (XtraMessageBox.Show("Проверте сделаны все изменения в БД ?", " Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                return;


            if (BVVGlobal.oApp.AppWorkThread != null && BVVGlobal.oApp.AppWorkThread.ThreadState != System.Threading.ThreadState.Stopped)
            {
                XtraMessageBox.Show("Уже запущен некоторый поток. 2-й запустить нет возможностей.", " Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            BVVGlobal.oApp.AppWorkThread = new System.Threading.Thread(Fill_Contacts);
            BVVGlobal.oApp.AppWorkThread.IsBackground = true;
            BVVGlobal.oApp.AppWorkThread.Start();
        }
        /// <summary>
        /// Rebuilds organization contacts from scratch. It deletes every group-3 enumeration and
        /// every set_Contact, creates six new group-3 contact types, then creates up to four
        /// contacts for each visible organization from its general, payroll, 1C and site fields.
        /// </summary>
        void Fill_Contacts()
        {
            try
            {
                using (Session uow_d = BVVGlobal.oXpo.Get_Session())
                {
                    Program._mainForm.SetFormInfo("Идет удаление предыдущих контактов");
                    XPCollection<set_SprEnumeration> coll_v1 = new XPCollection<set_SprEnumeration>(uow_d, new DevExpress.Data.Filtering.BinaryOperator("Group", 3));
                    if (coll_v1 != null)
                    {
                        // Delete then PurgeDeletedObjects removes the rows physically, so old
                        // contacts and groups do not stay behind as soft-deleted records.
                        uow_d.Delete(coll_v1);
                        uow_d.PurgeDeletedObjects();
                    }
                    // All contacts are removed, not only the ones this method made, so any contact
                    // entered by hand is lost as well.
                    XPCollection<set_Contact> coll_v2 = new XPCollection<set_Contact>(uow_d);
                    if (coll_v2 != null)
                    {
                        uow_d.Delete(coll_v2);
                        uow_d.PurgeDeletedObjects();
                    }

                    Program._mainForm.SetFormInfo("Идет заполнение контактов");
                    DateTime d = BVVGlobal.oApp.WorkDate;
                    // Every new contact is stamped with the work date and the user bound to this
                    // session.
                    set_User u = BVVGlobal.oXpo.GetUserBySession(uow_d);

                    // Each group gets a fresh GUID in g_id. Only "Общий" is flagged fl_def, and
                    // the general contacts below are attached to it.
                    set_SprEnumeration coll_1 = new set_SprEnumeration(uow_d) { g_id = System.Guid.NewGuid().ToString(), fl_def = true, ImageIndex = 0, Name = "Общий", FullName = "Общий", Group = 3 };
                    coll_1.Save();
                    set_SprEnumeration coll_2 = new set_SprEnumeration(uow_d) { g_id = System.Guid.NewGuid().ToString(), fl_def = false, ImageIndex = 2, Name = "г.б.", FullName = "Главный бухгалтер", Group = 3 };
                    coll_2.Save();
                    set_SprEnumeration coll_3 = new set_SprEnumeration(uow_d) { g_id = System.Guid.NewGuid().ToString(), fl_def = false, ImageIndex = 1, Name = "ЗП", FullName = "Парус Зарплата", Group = 3 };
                    coll_3.Save();
                    set_SprEnumeration coll_4 = new set_SprEnumeration(uow_d) { g_id = System.Guid.NewGuid().ToString(), fl_def = false, ImageIndex = 4, Name = "1С", FullName = "1С Общий", Group = 3 };
                    coll_4.Save();
                    set_SprEnumeration coll_5 = new set_SprEnumeration(uow_d) { g_id = System.Guid.NewGuid().ToString(), fl_def = false, ImageIndex = 3, Name = "Сайт", FullName = "Ответственный за Сайт", Group = 3 };
                    coll_5.Save();
                    set_SprEnumeration coll_6 = new set_SprEnumeration(uow_d) { g_id = System.Guid.NewGuid().ToString(), fl_def = false, ImageIndex = 5, Name = "Адм.", FullName = "Сис.Админ", Group = 3 };
                    coll_6.Save();

                    // Only organizations with fl_visible set get contacts.
                    XPCollection<set_Org> coll = new XPCollection<set_Org>(uow_d, new DevExpress.Data.Filtering.BinaryOperator("fl_visible", true));
                    if (coll != null)
                    {
                        MethodInvoker method_Invoker = null;

                        // Progress runs from 0 to Count - 1, and position i is raised once per
                        // organization, whether or not any contact was made for it.
                        int size_row = coll.Count - 1;
                        BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
                        {
                            BVVGlobal.oApp.Progress_Start(size_row);
                        }));
                        int i = 0;
                        string s;
                        foreach (set_Org rec_coll in coll)
                        {
                            // The general contact is created when the phone or email is non-empty.
                            // Its FIO is left empty because OrgInfo supplies only phone and email.
                            if (((rec_coll.OrgInfo.Phone != null && rec_coll.OrgInfo.Phone != string.Empty) ||
                                (rec_coll.OrgInfo.Email != null && rec_coll.OrgInfo.Email != string.Empty)))
                            {
                                uow_d.Save(new set_Contact(uow_d)
                                {
                                    Org = rec_coll,
                                    Date_create = d,
                                    User_create = u,
                                    FIO = "",
                                    Group = coll_1,
                                    Phone = rec_coll.OrgInfo.Phone,
                                    Email = rec_coll.OrgInfo.Email
                                });
                            }

                            // The payroll contact needs any one of its three fields to be
                            // non-empty and goes to the "ЗП" group.
                            if (((rec_coll.OrgInfoOther.ZpFIO != null && rec_coll.OrgInfoOther.ZpFIO != string.Empty) ||
                                (rec_coll.OrgInfoOther.ZpPhone != null && rec_coll.OrgInfoOther.ZpPhone != string.Empty) ||
                                (rec_coll.OrgInfoOther.ZpEmail != null && rec_coll.OrgInfoOther.ZpEmail != string.Empty)))
                            {
                                uow_d.Save(new set_Contact(uow_d)
                                {
                                    Org = rec_coll,
                                    Date_create = d,
                                    User_create = u,
                                    FIO = rec_coll.OrgInfoOther.ZpFIO,
                                    Group = coll_3,
                                    Phone = rec_coll.OrgInfoOther.ZpPhone,
                                    Email = rec_coll.OrgInfoOther.ZpEmail
                                });
                            }

                            if (((rec_coll.OrgInfoOther.F1cFIO != null && rec_coll.OrgInfoOther.F1cFIO != string.Empty) ||
                                (rec_coll.OrgInfoOther.F1cPhone != null && rec_coll.OrgInfoOther.F1cPhone != string.Empty) ||
                                (rec_coll.OrgInfoOther.F1cEmail != null && rec_coll.OrgInfoOther.F1cEmail != string.Empty)))
                            {
                                // The 1C name is trimmed and cut to 99 characters when it reaches
                                // 100, so a 120-character name is stored as its first 99.
                                s = (rec_coll.OrgInfoOther.F1cFIO ?? "").Trim();
                                if (s.Length >= 100)
                                    s = s.Substring(0, 99);

                                uow_d.Save(new set_Contact(uow_d)
                                {
                                    Org = rec_coll,
                                    Date_create = d,
                                    User_create = u,
                                    FIO = s,
                                    Group = coll_4,
                                    Phone = rec_coll.OrgInfoOther.F1cPhone,
                                    Email = rec_coll.OrgInfoOther.F1cEmail
                                });
                            }

                            // The site contact goes to the "Сайт" group. Its FIO is not trimmed or
                            // shortened, unlike the 1C name above.
                            if (((rec_coll.OrgInfoOther.SiteFIO != null && rec_coll.OrgInfoOther.SiteFIO != string.Empty) ||
                                (rec_coll.OrgInfoOther.SitePhone != null && rec_coll.OrgInfoOther.SitePhone != string.Empty) ||
                                (rec_coll.OrgInfoOther.SiteEmail != null && rec_coll.OrgInfoOther.SiteEmail != string.Empty)))
                            {
                                uow_d.Save(new set_Contact(uow_d)
                                {
                                    Org = rec_coll,
                                    Date_create = d,
                                    User_create = u,
                                    FIO = rec_coll.OrgInfoOther.SiteFIO,
                                    Group = coll_5,
                                    Phone = rec_coll.OrgInfoOther.SitePhone,
                                    Email = rec_coll.OrgInfoOther.SiteEmail
                                });
                            }

                            i++;
                            // The delegate is built once and reused. It reads i when the UI thread
                            // runs it, so it shows the count at that moment, not at the moment it
                            // was queued.
                            if (method_Invoker == null)
                                method_Invoker = new System.Windows.Forms.MethodInvoker(() => { BVVGlobal.oApp.Progress_Position(i); });
                            BeginInvoke(method_Invoker);
                        }
                    }
                    // Disconnect runs before Progress_Stop is queued. An exception anywhere above
                    // skips both, so the progress bar is not stopped on failure.
                    uow_d.Disconnect();
                    BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
                    {
                        BVVGlobal.oApp.Progress_Stop();
                    }));
                    Program._mainForm.SetFormInfo("Информация");
                }
            }
            catch (System.Exception ex)
            {
                BVVGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Confirms, checks for a running worker and asks for an XLS file, then starts
        /// Razdelenie_Soprenie on the shared background thread.
        /// </summary>
        void btnRazdelenieSoprenie_Click(object sender, System.EventArgs e)
        {

            if (XtraMessageBox.Show("Проверте сделаны все изменения в БД ?", " Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                return;


            if (BVVGlobal.oApp.AppWorkThread != null && BVVGlobal.oApp.AppWorkThread.ThreadState != System.Threading.ThreadState.Stopped)
            {
                XtraMessageBox.Show("Уже запущен некоторый поток. 2-й запустить нет возможностей.", " Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Cleared before the dialog so that when the worker starts, the field holds only this
            // run's file.
            filename_for_import_ecp_from_ivan = "";

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "XLS files (*.xls)|*.xls";
            openFileDialog1.Title = "Select a XLS-file";
            openFileDialog1.DefaultExt = "xls";
            openFileDialog1.InitialDirectory = BVVGlobal.oApp.BaseDirectory;

            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                filename_for_import_ecp_from_ivan = openFileDialog1.FileName;
            else
                return;

            // filename_for_import_ecp_from_ivan is assigned before Start, so Razdelenie_Soprenie
            // sees the chosen path.
            BVVGlobal.oApp.AppWorkThread = new System.Threading.Thread(Razdelenie_Soprenie);
            BVVGlobal.oApp.AppWorkThread.IsBackground = true;
            BVVGlobal.oApp.AppWorkThread.Start();
        }

    }
}
