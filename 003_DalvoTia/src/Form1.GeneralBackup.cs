/*
 * Handles the main window's organization choice, license expiry refresh, progress bar, MDI child
 * switching, and database backup with tiered retention and restore. Choosing an organization sets
 * the global current org and refreshes open child forms through the OnRefreshChildForm delegate.
 * It then stores three license expiry dates as Base_Settings rows named "License ..."; two of
 * those names are the ones passed to CheckLicense for the Operations and print buttons. SaveBase
 * packs a copy of the database into the Archive folder, records a Base_Settings row named after
 * the archive, then shifts the w/m/q/y retention tags through New_Week to New_Year. LoadArchive
 * lists the dates of the saved rows, and RestoreBase rebuilds an archive name from the chosen
 * date, unpacks it with ExtractFromArchive and launches Base_Restore.exe. Most handlers catch
 * exceptions, log the message and stack trace, and show the message instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Xml;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DalvoTia;
using DalvoTia.Arenda;
using DalvoTia.Arenda.Form;
using DevExpress.Xpo.DB;
using System.IO;
using DevExpress.XtraBars.Ribbon;
using System.Diagnostics;
using DevExpress.LookAndFeel;
using System.Threading;

namespace DalvoTia
{
    public partial class Form1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Rebuilds the organization combo from every set_Org in the form's session and reselects
        /// the current org. It is called again after the reference dialog picks an org, so the list
        /// must be cleared first or entries would be duplicated.
        /// </summary>
        private void LoadOrgs()
        {
            repositoryItemComboBoxOrg.Items.Clear();
            XPCollection<set_Org> orgs = new XPCollection<set_Org>(session);
            if (orgs != null)
            {
                repositoryItemComboBoxOrg.Items.AddRange(orgs);
                // The selection is only restored when a global org already exists; otherwise the
                // combo keeps whatever EditValue it had.
                if (SOLRILIAGlobal.oXpo.Org != null)
                {
                    barEditItemOrg.EditValue = SOLRILIAGlobal.oXpo.GetOrgBySession(session);
                }
            }
        }
        /// <summary>
        /// Fills the backup-date combo from Base_Settings rows sorted newest first, so the first
        /// item shown and the value preselected below come from the latest row. Rows are read in a
        /// separate thread-safe session that is disconnected before disposal.
        /// </summary>
        public void LoadArchive()
        {
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer(""))
                {
                    XPCollection<Base_Settings> archs = new XPCollection<Base_Settings>(session, null, new SortProperty("Date", DevExpress.Xpo.DB.SortingDirection.Descending));
                    if (archs != null)
                    {
                        foreach (Base_Settings arch in archs)
                        {
                            if (arch.Name != string.Empty)
                            {
                                // Rows whose name starts with "Lic" are the license rows written
                                // when the organization changes. They are skipped so that only
                                // backup dates, whose names start with "ReestrBase_", reach the
                                // combo.
                                if (arch.Name.Substring(0, 3) != "Lic")
                                {
                                    repositoryItemComboBoxBaseTimeSave.Items.Add(arch.Date);
                                }
                            }
                        }
                    }
                    // Index 0 is the newest row because of the descending sort on Date.
                    barEditItemBaseTimeSave.EditValue = archs[0].Date;
                    session.Disconnect();
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        #region PROGRESS BAR

        /// <summary>
        /// Must be called before Progress_Position so that the positions passed later fall inside
        /// the Minimum..Maximum range; it also makes the bar visible.
        /// </summary>
        public void Progress_Start(int iBegin, int iEnd)
        {
            repositoryProgress.Minimum = iBegin;
            repositoryProgress.Maximum = iEnd;
            barProgress.Visibility = BarItemVisibility.Always;
        }
        /// <summary>
        /// When flCaption is true, the number is also shown as the bar caption with a trailing
        /// space; for example, 42 becomes "42 ".
        /// </summary>
        public void Progress_Position(int iValue, bool flCaption = false)
        {
            barProgress.EditValue = iValue;
            if (flCaption) { barProgress.Caption = iValue.ToString() + " "; }
        }

        /// <summary>
        /// Resets the value, hides the bar and clears any caption left by Progress_Position, so the
        /// next Progress_Start begins from a blank bar.
        /// </summary>
        public void Progress_Stop()
        {
            barProgress.Reset();
            barProgress.Visibility = BarItemVisibility.Never;
            barProgress.Caption = string.Empty;
        }

        #endregion PROGRESS BAR

        /// <summary>
        /// Keeps the editor and SOLRILIAGlobal.oApp.WorkDate in step. A cleared editor is refilled
        /// from the global value, and any other value is copied into the global.
        /// </summary>
        private void barEditItemWorkDate_EditValueChanged(object sender, EventArgs e)
        {
            // Writing EditValue here raises this handler again. The value is non-null that time,
            // so the else branch just stores the same date back and the recursion stops.
            if (barEditItemWorkDate.EditValue == null)
            {
                barEditItemWorkDate.EditValue = SOLRILIAGlobal.oApp.WorkDate;
            }
            else
            {
                SOLRILIAGlobal.oApp.WorkDate = (DateTime)barEditItemWorkDate.EditValue;
            }
        }
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While Get_flagProcess reports a running operation, the close is cancelled and the
            // user is told to wait. The session cleanup below still runs in that case.
            if (SOLRILIAGlobal.oApp.Get_flagProcess())
            {
                e.Cancel = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(this, @"This operation in not completed yet. Please wait.", @"Cannot close this form");
            }

            // Opens and disconnects the local session as the form closes. Any failure is only
            // logged and shown, so it does not stop the close.
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.Get_SessionLocal(""))
                {
                    session.Disconnect();
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Only button index 1 has a handler: it opens the base reference dialog positioned on the
        /// current org, or on -1 when none is selected. RunBaseSpr returns the chosen Oid, or -1
        /// when nothing was chosen.
        /// </summary>
        private void  repositoryItemComboBoxOrg_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {

                int ButtonIndex = e.Button.Index;
                int oid = -1;
                switch (ButtonIndex)
                {
                    case 1:
                        oid = -1;
                        if (barEditItemOrg.EditValue != null)
                        {
                            oid = ((set_Org)barEditItemOrg.EditValue).Oid;
                        }
                        int id_Org = cls_BaseSpr.RunBaseSpr(0, oid, 1);
                        if (id_Org != -1)
                        {
                            // The chosen org is loaded from a fresh thread-safe session, made
                            // global, and the combo is reloaded so that it contains the possibly
                            // new record and selects it.
                            set_Org org = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("").GetObjectByKey<set_Org>(id_Org, true);
                            if (org != null)
                            {
                                SOLRILIAGlobal.oXpo.Org = org;
                                LoadOrgs();
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs when a different org is selected. It stores the org globally, records it under
        /// "oid_default_org" for the current user, refreshes open MDI children, then asks the
        /// license service about three license kinds and saves each expiry date in Base_Settings.
        /// Nothing happens when the editor is cleared to null.
        /// </summary>
        private void barEditItemOrg_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer(""))
                {


                    if (barEditItemOrg.EditValue != null)
                    {
                        SOLRILIAGlobal.oXpo.Org = (set_Org)barEditItemOrg.EditValue;
                        var val = SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(null, "oid_default_org", SOLRILIAGlobal.oXpo.Org.Oid.ToString(), true, true, 1, SOLRILIAGlobal.oXpo.User.Name);
                        // OnRefreshChildForm holds only the handlers added through
                        // SetRefreshChildForm since the last null reset, so only children that
                        // subscribed are refreshed.
                        if (base.MdiChildren.Length > 0)
                        {
                            if (OnRefreshChildForm != null)
                            {
                                OnRefreshChildForm();
                            }
                        }
                        PulsServiceGetLicense lic = new PulsServiceGetLicense(SOLRILIAGlobal.oApp.AppParam.Service_GetLicense) { Timeout = 10000 };
                        // The org's INN is trimmed and hashed with cls_App.GetHashStringApp before
                        // it is sent. A null INN is sent as an empty string. Element 3 of the
                        // returned array is read as the expiry date.
                        object[] res = lic.CheckINN("ZUMO", SOLRILIAGlobal.oXpo.Org.INN == null ? string.Empty : cls_App.GetHashStringApp(SOLRILIAGlobal.oXpo.Org.INN.Trim()));
                        //результат, msg, dateorg, dateExpired
                        object[] result = res;
                        Base_Settings basSet = session.FindObject<Base_Settings>(new BinaryOperator("Name", "License ZUMO"));
                        if (basSet != null)
                        {
                            // Element 3 is parsed as "day.month.year": the part at index 2 becomes
                            // the year, index 1 the month, and index 0 the day. A null element
                            // stores a fixed fallback date. An existing row is updated in place;
                            // otherwise a new row with that name is created, so there is at most
                            // one row per name from this code.
                            basSet.Date = result[3] != null ? new DateTime(Convert.ToInt32((result[3].ToString().Split('.'))[2]), Convert.ToInt32((result[3].ToString().Split('.'))[1]), Convert.ToInt32((result[3].ToString().Split('.'))[0])) : new DateTime(2000, 1, 1);
                            session.Save(basSet);
                        }
                        else
                        {
                            basSet = new Base_Settings(session) { Name = "License ZUMO", Date = result[3] != null ? new DateTime(Convert.ToInt32((result[3].ToString().Split('.'))[2]), Convert.ToInt32((result[3].ToString().Split('.'))[1]), Convert.ToInt32((result[3].ToString().Split('.'))[0])) : new DateTime(2000, 1, 1) };
                            session.Save(basSet);
                        }



                        // This check stores its result under the name "License RMI", which is the
                        // name barBtnPrintRMI_ItemClick passes to CheckLicense.
                        res = lic.CheckINN("UMI", SOLRILIAGlobal.oXpo.Org.INN == null ? string.Empty : cls_App.GetHashStringApp(SOLRILIAGlobal.oXpo.Org.INN.Trim()));
                        //результат, msg, dateorg, dateExpired
                        result = res;
                        basSet = session.FindObject<Base_Settings>(new BinaryOperator("Name", "License RMI"));
                        if (basSet != null)
                        {
                            basSet.Date = result[3] != null ? new DateTime(Convert.ToInt32((result[3].ToString().Split('.'))[2]), Convert.ToInt32((result[3].ToString().Split('.'))[1]), Convert.ToInt32((result[3].ToString().Split('.'))[0])) : new DateTime(2000, 1, 1);
                            session.Save(basSet);
                        }
                        else
                        {
                            basSet = new Base_Settings(session) { Name = "License RMI", Date = result[3] != null ? new DateTime(Convert.ToInt32((result[3].ToString().Split('.'))[2]), Convert.ToInt32((result[3].ToString().Split('.'))[1]), Convert.ToInt32((result[3].ToString().Split('.'))[0])) : new DateTime(2000, 1, 1) };
                            session.Save(basSet);
                        }

              

                        // This date is stored under "License Arenda", which is the name
                        // barBtnOperations_ItemClick checks before opening the Operations view.
                        res = lic.CheckINN("Arenda", SOLRILIAGlobal.oXpo.Org.INN == null ? string.Empty : cls_App.GetHashStringApp(SOLRILIAGlobal.oXpo.Org.INN.Trim()));
                        //результат, msg, dateorg, dateExpired
                        result = res;
                        basSet = session.FindObject<Base_Settings>(new BinaryOperator("Name", "License Arenda"));
                        if (basSet != null)
                        {
                            basSet.Date = result[3] != null ? new DateTime(Convert.ToInt32((result[3].ToString().Split('.'))[2]), Convert.ToInt32((result[3].ToString().Split('.'))[1]), Convert.ToInt32((result[3].ToString().Split('.'))[0])) : new DateTime(2000, 1, 1);
                            session.Save(basSet);
                        }
                        else
                        {
                            basSet = new Base_Settings(session) { Name = "License Arenda", Date = result[3] != null ? new DateTime(Convert.ToInt32((result[3].ToString().Split('.'))[2]), Convert.ToInt32((result[3].ToString().Split('.'))[1]), Convert.ToInt32((result[3].ToString().Split('.'))[0])) : new DateTime(2000, 1, 1) };
                            session.Save(basSet);
                        }



                    }
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void barBtnProgramClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void barBtnLogin_ItemClick(object sender, ItemClickEventArgs e)
        {
            formLogin formLog = new formLogin();
            formLog.ShowDialog();
        }

        private void barBtnAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (formAbout formAbt = new formAbout())
            {
                formAbt.ShowDialog();
            }
        }

        private void barBtnSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (formProgramSettings form = new formProgramSettings())
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Switches the MDI area to formMain. An open formMain is activated and every other child
        /// is closed. When none is open, the refresh delegates are cleared before a new formMain is
        /// created, so handlers left by closed forms are not called on the next org change.
        /// </summary>
        private void barBtnRMI_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                bool flFind = false;
                if (base.MdiChildren.Length > 0)
                {
                    for (int i = 0; i < base.MdiChildren.Length; i++)
                    {
                        if (base.MdiChildren[i].GetType().Name == "formMain")
                        {
                            base.MdiChildren[i].Activate();
                            flFind = true;
                        }
                        else
                        {
                            base.MdiChildren[i].Close();
                        }
                    }
                }

                if (flFind == false)
                {
                    SetRefreshChildForm(null);
                    formMain frm = new formMain();
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Each reference button opens the base reference dialog for one EnumSpr kind, with -1 as
        /// the starting record; the returned id is ignored here.
        /// </summary>
        private void barBtnSprKontragent_ItemClick(object sender, ItemClickEventArgs e)
        {
            cls_BaseSpr.RunBaseSpr((int)EnumSpr.Kontragent, -1, 1);
        }

        private void barBtnSprTypeKontragent_ItemClick(object sender, ItemClickEventArgs e)
        {
            cls_BaseSpr.RunBaseSpr((int)EnumSpr.TypeKontragent, -1, 1);
        }

        private void barBtnSprCategoryKontragent_ItemClick(object sender, ItemClickEventArgs e)
        {
            cls_BaseSpr.RunBaseSpr((int)EnumSpr.CategoryKontragent, -1, 1);
        }

        private void barBtnSprVidKontragent_ItemClick(object sender, ItemClickEventArgs e)
        {
            cls_BaseSpr.RunBaseSpr((int)EnumSpr.VidKontragent, -1, 1);
        }

        private void barBtnSprGroupKontragent_ItemClick(object sender, ItemClickEventArgs e)
        {
            cls_BaseSpr.RunBaseSpr((int)EnumSpr.GroupKontragent, -1, 1);
        }

        private void barBtnSprTypeDogovor_ItemClick(object sender, ItemClickEventArgs e)
        {
            cls_BaseSpr.RunBaseSpr((int)EnumSpr.TypeDogovor, -1, 1);
        }

        private void barBtnSprCategoryDogovor_ItemClick(object sender, ItemClickEventArgs e)
        {
            cls_BaseSpr.RunBaseSpr((int)EnumSpr.CategoryDogovor, -1, 1);
        }

        private void barBtnSprBank_ItemClick(object sender, ItemClickEventArgs e)
        {
            cls_BaseSpr.RunBaseSpr((int)EnumSpr.Bank, -1, 1);
        }

        private void barBtnCharpShell_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (form_RunQuery form = new form_RunQuery(-1))
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// The Contracts, Tenants, Operations and Counterparty buttons all route to
        /// DogArOp_ButtonClick with a different WorkVar value, so they share one form_Arenda
        /// window.
        /// </summary>
        private void barBtnDogovors_ItemClick(object sender, ItemClickEventArgs e)
        {
            DogArOp_ButtonClick((int)WorkVar.Dogovor);
        }

        private void barBtnArendators_ItemClick(object sender, ItemClickEventArgs e)
        {
            DogArOp_ButtonClick((int)WorkVar.Arenda);
        }
        /// <summary>
        /// Operations opens only when CheckLicense accepts "License Arenda", the row refreshed
        /// whenever the organization changes.
        /// </summary>
        private void barBtnOperations_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SOLRILIAGlobal.oFuncXpo.CheckLicense(null, "License Arenda", true))
            {
                DogArOp_ButtonClick((int)WorkVar.Operations);
            }
        }
        private void barBtnСounterparty_ItemClick(object sender, ItemClickEventArgs e)
        {
            DogArOp_ButtonClick((int)WorkVar.Contragent);
        }

        /// <summary>
        /// Makes sure exactly one form_Arenda is shown: an existing one is reused and activated,
        /// other children are closed, and otherwise a new one is created after the refresh
        /// delegates are cleared. BootstrapForm is then called on the form in both cases, so the
        /// same window switches to the mode given by iWorkVar.
        /// </summary>
        private void DogArOp_ButtonClick(int iWorkVar)
        {
            try
            {
                DalvoTia.Arenda.Form.form_Arenda formMn = null;
                if (base.MdiChildren.Length > 0)
                {
                    bool flFind = false;
                    for (int i = 0; i < base.MdiChildren.Length; i++)
                    {
                        // An open rent window (form_Arenda) is reused; every other child is closed.
                        if (base.MdiChildren[i].GetType().Name == "form_Arenda")
                        {
                            formMn = (DalvoTia.Arenda.Form.form_Arenda)base.MdiChildren[i];
                            formMn.Activate();
                            flFind = true;
                        }
                        else
                        {
                            base.MdiChildren[i].Close();
                        }
                    }
                    if (flFind == false)
                    {
                        SetRefreshChildForm(null);
                        formMn = new form_Arenda();
                        formMn.MdiParent = this;
                        formMn.Show();
                    }
                }
                else
                {
                    SetRefreshChildForm(null);
                    formMn = new form_Arenda();
                    formMn.MdiParent = this;
                    formMn.Show();
                }

                formMn.BootstrapForm(iWorkVar);

            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// A null argument drops every subscribed handler. Any other delegate is added to the
        /// existing ones, so a handler passed twice is called twice.
        /// </summary>
        public void SetRefreshChildForm(RefreshChildForm funcRefresh)
        {
            if (funcRefresh == null)
            {
                OnRefreshChildForm = null;
                return;
            }
            OnRefreshChildForm += funcRefresh;
        }
        /// <summary>
        /// Passes the clicked gallery item's Tag, as text, to Get_LocalSettings_Param under the key
        /// "tek_skin".
        /// </summary>
        private void rgbiSkins_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(null, "tek_skin", e.Item.Tag.ToString());
        }

        /// <summary>
        /// The print forms dialog opens only when CheckLicense accepts "License RMI".
        /// </summary>
        private void barBtnPrintRMI_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SOLRILIAGlobal.oFuncXpo.CheckLicense(null, "License RMI", true))
            {
                formPrintForms form = new formPrintForms();
                form.ShowDialog();
            }
        }




        /// <summary>
        /// Backs up the database and applies tiered retention. It copies the default database file
        /// into Archive, packs the copy into a timestamped .7z, deletes the copy, and records a
        /// Base_Settings row. It then deletes old untagged rows and shifts the tagged tiers
        /// according to how old their oldest members are.
        /// </summary>
        private void SaveBase()
        {
            try
            {
                //находим путь к базе данных
                XmlDocument xml = new XmlDocument();
                // The database path comes from settings\XpoSettingsDB.xml under the current
                // working directory, not the executable folder.
                xml.Load(Directory.GetCurrentDirectory() + @"\settings\XpoSettingsDB.xml");
                XmlNodeList nodes = xml.SelectNodes(@"Settings/DataBases/DataBase[@default='true']");
                string filePath7z = Directory.GetCurrentDirectory() + @"\7-Zip\7z.exe";


                DateTime timeSaveAcrh = DateTime.Now;
                // The archive name comes from DateTime.ToString() in the current culture with
                // spaces, dots, colons and slashes turned into underscores. RestoreBase rebuilds the same
                // name from the stored date, so both must format identically, and seconds must
                // survive the round trip through the combo box.
                string fileArchName = timeSaveAcrh.ToString();
                fileArchName = fileArchName.Replace(" ", "_");
                fileArchName = fileArchName.Replace(".", "_");
                fileArchName = fileArchName.Replace(":", "_");
                fileArchName = fileArchName.Replace("/", "_");
                fileArchName = @"ReestrBase_" + fileArchName + ".7z";
                string dbTek = "";
                // When several DataBase nodes are marked default, the loop leaves the last one's
                // DataSource. When there are none, dbTek stays empty, File.Exists below is false,
                // and the method returns without archiving.
                foreach (XmlNode node in nodes)
                {
                    dbTek = node[@"DataSource"].InnerText;
                }
                // The database is first copied to this fixed name, so the packed archive always
                // holds a file called ReestrImuBase.s3db whatever the source file was named.
                string dbNameInArch = Directory.GetCurrentDirectory() + @"\Archive\ReestrImuBase.s3db";

                string dbTekArch = Directory.GetCurrentDirectory() + @"\Archive\";

                // The Archive folder is created before the existence check, so it may exist even
                // when no backup is made.
                if (!Directory.Exists(dbTekArch))
                    Directory.CreateDirectory(dbTekArch);

                dbTekArch = dbTekArch + fileArchName;

                if (!File.Exists(dbTek))
                    return;

                // Packing works on a copy, overwritten if a copy is left from an earlier run,
                // rather than on the live file.
                File.Copy(dbTek, dbNameInArch, true);

                DatabasePacking(dbNameInArch, dbTekArch);
                File.Delete(dbNameInArch);
                using (Session session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer(""))
                {
                    // The new row has an empty Param, which marks it as untagged. Its Name is the
                    // archive file name and its Date is the same timestamp that RestoreBase later
                    // turns back into that name.
                    session.Save(new Base_Settings(session) { g_id = Guid.NewGuid().ToString(), Param = string.Empty, Name = fileArchName, Date = timeSaveAcrh });
                    XPCollection<Base_Settings> archs = new XPCollection<Base_Settings>(session);
                    XPCollection<Base_Settings> newarchs = new XPCollection<Base_Settings>(session, new BinaryOperator("Name", "322"));
                    // Each flag records that the oldest slot of a tier has passed its age limit.
                    // The highest tier whose flag is set decides how many rotation methods run
                    // below.
                    bool flWeek = false, flMonth = false, flQuater = false, flYear = false;
                    foreach (Base_Settings arch in archs)
                    {
                        if (arch.Name != string.Empty)
                        {
                            // The "Ree" prefix selects backup rows, whose names start with
                            // "ReestrBase_", and leaves the "License ..." rows alone.
                            if (arch.Name.Substring(0, 3) == "Ree")
                            {
                                // Age limits per tag: untagged rows older than 28 days are queued
                                // for deletion, w4 is checked against 2 months, m2 against 4, q3
                                // against 13, and y4 against 61 months after its date.
                                switch (arch.Param)
                                {
                                    case "":
                                        if (arch.Date.AddDays(28) < timeSaveAcrh)
                                            newarchs.Add(arch);
                                        break;
                                    case "w4":
                                        if (arch.Date.AddMonths(2) < timeSaveAcrh)
                                            flWeek = true;
                                        newarchs.Add(arch);
                                        break;
                                    case "m2":
                                        if (arch.Date.AddMonths(4) < timeSaveAcrh)
                                            flMonth = true;
                                        newarchs.Add(arch);
                                        break;
                                    case "q3":
                                        if (arch.Date.AddMonths(13) < timeSaveAcrh)
                                            flQuater = true;
                                        newarchs.Add(arch);
                                        break;
                                    case "y4":
                                        if (arch.Date.AddMonths(61) < timeSaveAcrh)
                                            flYear = true;
                                        newarchs.Add(arch);
                                        break;
                                }
                            }
                        }
                    }
                    session.Delete(newarchs);
                    // The rotations are cumulative. A due year rotation also shifts weeks, months
                    // and quarters, each lower tier running first so that its oldest entry is
                    // renamed before the next tier promotes it.
                    if (flYear == true)
                    {
                        New_Week(session, archs);
                        New_Month(session, archs);
                        New_Quater(session, archs);
                        New_Year(session, archs);
                    }
                    else if (flQuater == true)
                    {
                        New_Week(session, archs);
                        New_Month(session, archs);
                        New_Quater(session, archs);
                    }
                    else if (flMonth == true)
                    {
                        New_Week(session, archs);
                        New_Month(session, archs);
                    }
                    else if (flWeek == true)
                    {
                        New_Week(session, archs);
                    }
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Drops the w4 row and its archive file, moves w3 to w4, w2 to w3 and w1 to w2, then tags
        /// the oldest untagged row in coll as w1. The renames run from the oldest slot down, so
        /// each lookup by Param finds exactly one row.
        /// </summary>
        private void New_Week(Session sess, XPCollection<Base_Settings> coll)//сдвигаем все недели назад и сохраняем новую текущую
        {
            try
            {
                Base_Settings bset = new Base_Settings();
                bset = sess.FindObject<Base_Settings>(new BinaryOperator("Param", "w4"));
                File.Delete(Directory.GetCurrentDirectory() + @"\Архив\" + bset.Name);
                bset.Delete();
                bset = sess.FindObject<Base_Settings>(new BinaryOperator("Param", "w3"));
                bset.Param = "w4";
                bset.Save();
                bset = sess.FindObject<Base_Settings>(new BinaryOperator("Param", "w2"));
                bset.Param = "w3";
                bset.Save();
                bset = sess.FindObject<Base_Settings>(new BinaryOperator("Param", "w1"));
                bset.Param = "w2";
                bset.Save();
                bset = new Base_Settings();
                bset.Date = DateTime.Now;
                // Starting from a placeholder dated now, the loop keeps any untagged row with an
                // earlier date. The result is the oldest untagged backup; for example, of three
                // untagged rows aged 1, 5 and 9 days, the 9-day row becomes w1.
                foreach (Base_Settings arch in coll)
                {
                    if (arch.Param == string.Empty)
                    {
                        if (arch.Date < bset.Date)
                            bset = arch;
                    }
                }
                bset.Param = "w1";
                bset.Save();
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Drops m2 and its file, moves m1 to m2, and promotes the current w4 row to m1. Because
        /// New_Week runs first, that w4 is the row just renamed from w3.
        /// </summary>
        private void New_Month(Session sess, XPCollection<Base_Settings> coll)
        {
            try
            {
                Base_Settings bset = new Base_Settings();
                bset = sess.FindObject<Base_Settings>(new BinaryOperator("Param", "m2"));
                File.Delete(Directory.GetCurrentDirectory() + @"\Архив\" + bset.Name);
                bset.Delete();
                bset = sess.FindObject<Base_Settings>(new BinaryOperator("Param", "m1"));
                bset.Param = "m2";
                bset.Save();
                bset = sess.FindObject<Base_Settings>(new BinaryOperator("Param", "w4"));
                bset.Param = "m1";
                bset.Save();
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Drops q3 and its file, moves q2 to q3 and q1 to q2, and promotes the row tagged "m4" to
        /// q1. Any lookup that finds no row stops the method in the catch below, and the next
        /// rotation still runs.
        /// </summary>
        private void New_Quater(Session sess, XPCollection<Base_Settings> coll)
        {
            try
            {
                Base_Settings bset = new Base_Settings();
                bset = sess.FindObject<Base_Settings>(new BinaryOperator("Param", "q3"));
                File.Delete(Directory.GetCurrentDirectory() + @"\Архив\" + bset.Name);
                bset.Delete();
                bset = sess.FindObject<Base_Settings>(new BinaryOperator("Param", "q2"));
                bset.Param = "q3";
                bset.Save();
                bset = sess.FindObject<Base_Settings>(new BinaryOperator("Param", "q1"));
                bset.Param = "q2";
                bset.Save();
                bset = sess.FindObject<Base_Settings>(new BinaryOperator("Param", "m4"));
                bset.Param = "q1";
                bset.Save();
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Drops y4 and its file, shifts y3 to y4, y2 to y3 and y1 to y2, and promotes the current
        /// q3 row to y1. Because New_Quater runs just before it, that q3 is the row that was q2
        /// when the rotation started.
        /// </summary>
        private void New_Year(Session sess, XPCollection<Base_Settings> coll)
        {
            try
            {
                Base_Settings bset = new Base_Settings();
                bset = sess.FindObject<Base_Settings>(new BinaryOperator("Param", "y4"));
                File.Delete(Directory.GetCurrentDirectory() + @"\Архив\" + bset.Name);
                bset.Delete();
                bset = sess.FindObject<Base_Settings>(new BinaryOperator("Param", "y3"));
                bset.Param = "y4";
                bset.Save();
                bset = sess.FindObject<Base_Settings>(new BinaryOperator("Param", "y2"));
                bset.Param = "y3";
                bset.Save();
                bset = sess.FindObject<Base_Settings>(new BinaryOperator("Param", "y1"));
                bset.Param = "y2";
                bset.Save();
                bset = sess.FindObject<Base_Settings>(new BinaryOperator("Param", "q3"));
                bset.Param = "y1";
                bset.Save();
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Restores the backup whose date is selected in the combo. The archive name is rebuilt
        /// with the same formatting as SaveBase; for example, a time "10:05:30" becomes "10_05_30"
        /// inside "ReestrBase_..._10_05_30.7z". The archive is then unpacked into Archive,
        /// Base_Restore.exe is started, and this form closes.
        /// </summary>
        private void RestoreBase()
        {
            try
            {
                string filePath7z = Directory.GetCurrentDirectory() + @"\7-Zip\7z.exe";
                // The name matches the saved file only if the combo value still carries the exact
                // seconds and the current culture formats the date the same way it did when the
                // backup was made.
                DateTime timeSaveAcrh = (DateTime)barEditItemBaseTimeSave.EditValue;
                string fileArchName = timeSaveAcrh.ToString();
                fileArchName = fileArchName.Replace(" ", "_");
                fileArchName = fileArchName.Replace(".", "_");
                fileArchName = fileArchName.Replace(":", "_");
                fileArchName = fileArchName.Replace("/", "_");
                fileArchName = @"ReestrBase_" + fileArchName + @".7z";
                string dbTek = Directory.GetCurrentDirectory() + @"\ReestrImuBase.s3db";
                string dbTekArch = Directory.GetCurrentDirectory() + @"\Archive\" + fileArchName;
                string programm = Directory.GetCurrentDirectory() + @"\Base_Restore.exe";
                ExtractFromArchive(filePath7z, dbTekArch, Directory.GetCurrentDirectory() + @"\Archive");
                // The restore program is started without waiting, and this form is closed right
                // after. An extraction error skips both steps and leaves the form open.
                Process.Start(programm);
                this.Close();
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Runs 7z to unpack archiveName into outputFolder. It checks that the archiver and archive
        /// exist and creates the folder when missing. Every error reaches the caller as a new
        /// Exception whose message starts with "SevenZip.ExtractFromArchive: ", keeping only the
        /// inner message.
        /// </summary>
        public static void ExtractFromArchive(string archiver, string archiveName, string outputFolder)
        {
            try
            {
                if (!File.Exists(archiver))
                {
                    throw new Exception(@"Архиватор 7z по пути """ + archiver + @""" не найден");
                }
                if (!File.Exists(archiveName))
                {
                    throw new Exception(@"Файл архива """ + archiveName + @""" не найден");
                }
                if (!Directory.Exists(outputFolder))
                {
                    Directory.CreateDirectory(outputFolder);
                }
                // With the e command, 7z writes all files straight into the output folder without
                // their stored subfolders. -y answers yes to every prompt, so existing files are
                // replaced.
                ProcessStartInfo psi = new ProcessStartInfo();
                psi.FileName = archiver;
                // Извлечь все:
                psi.Arguments = " e";
                // перезаписывать без уведомления
                psi.Arguments += " -y";
                // пакованый файл
                psi.Arguments += @" """ + archiveName + @"""";
                // распаковывать в каталог
                psi.Arguments += @" -o""" + outputFolder + @"""";
                // окно скрыто
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                int exitCode = 0;
                // распаковка
                using (Process p = Process.Start(psi))
                {
                    p.WaitForExit();
                    exitCode = p.ExitCode;
                }
                // Exit codes 0 and 1 count as success. Any other code causes one retry. For
                // example, a first run that returns 2 and a retry that returns 0 ends quietly,
                // while a second 2 raises the fatal-error exception.
                if (exitCode != 0 && exitCode != 1)
                {
                    // The retry uses the same arguments. Only its exit code is translated into a
                    // message; the first run's code is discarded.
                    using (Process p2 = Process.Start(psi))
                    {
                        // ждем
                        System.Threading.Thread.Sleep(1000);
                        p2.WaitForExit();
                        switch (p2.ExitCode)
                        {
                            case 0: // нет ошибки
                            case 1: // имеются некоторые файлы, которые не могут быть созданы или открыты для записи
                                return;
                            case 2: // Фатальная ошибка
                                throw new Exception("Фатальная ошибка");
                            case 7: // Ошибка параметра командной строки
                                throw new Exception("Ошибка в командной строке");
                            case 8: // недостаточно памяти для выполнения операции
                                throw new Exception("Недостаточно памяти для выполнения операции");
                            case 225: // операция была прервана пользователем
                                throw new Exception("Пользователь отменил выполнение операции");
                            default: // неизвестная ошибка программы
                                throw new Exception("Архиватор 7z вернул недокументированный код ошибки: " + p2.ExitCode);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The wrapper keeps the inner message but not its stack trace or type, so callers
                // see one generic Exception.
                throw new Exception(@"SevenZip.ExtractFromArchive: " + e.Message);
            }
        }

    }
}
