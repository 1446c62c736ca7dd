/*
 * Prepares the organization edit form when it loads. It first works out the current user's rights
 * and restores the toggle-button states from local settings. It then fills the type, variant and
 * what-to-do lookups, and either copies an existing organization record into the controls or
 * presets a new one. An existing record that is free is marked busy and saved, an "Open" entry is
 * written to the journal, and groups of editors are made read-only according to the rights
 * gathered at the start. A busy record or any failure sets noEditMode, which closes the form once
 * the tab page has been chosen.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;

namespace DalvoTia
{
    public partial class formEdit_Org : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Order matters here: the three right flags must be set before the read-only block near
        /// the end, and _available_ECP is only known after the record's tasks have been read.
        /// Moving the rights checks or the task loop below the locking block would lock the wrong
        /// editors.
        /// </summary>
        private void formEdit_Org_Load(object sender, System.EventArgs e)
        {
            // This becomes true when the record is found with fl_busy set or loading fails. It then
            // skips the rights checks and closes the form at the end of Load.
            bool noEditMode = false;
            // Each right is granted only when the user has a Rule and is either root or has the
            // matching rule flag. A root user with a null Rule gets none of the three flags here.
            if (SOLRILIAGlobal.oXpo.User.Rule != null)
            {
                if (SOLRILIAGlobal.oXpo.User.FlRoot || SOLRILIAGlobal.oXpo.User.Rule.FlRuleECP)
                {
                    _available_right_on_the_ECP = true;
                }
            }
            if (SOLRILIAGlobal.oXpo.User.Rule != null)
            {
                if (SOLRILIAGlobal.oXpo.User.FlRoot || SOLRILIAGlobal.oXpo.User.Rule.FlRuleZP)
                {
                    _available_right_on_the_ZP = true;
                }
            }
            if (SOLRILIAGlobal.oXpo.User.Rule != null)
            {
                if (SOLRILIAGlobal.oXpo.User.FlRoot || SOLRILIAGlobal.oXpo.User.Rule.FlRule1C)
                {
                    _available_right_on_the_1C = true;
                }
            }

            // The what-to-do editor stays editable only for a root user who also has a Rule. A
            // null Rule or a non-root user makes it read-only.
            if (SOLRILIAGlobal.oXpo.User.Rule == null || !SOLRILIAGlobal.oXpo.User.FlRoot)
            {
                imgWhatToDo.Properties.ReadOnly = true;
            }
            // Each toggle state is stored as a string under its own key with "false" as the
            // default and is turned into a bool by Convert.ToBoolean. The first call passes extra
            // arguments that the others do not.
            using (Session LocSession = SOLRILIAGlobal.oXpo.Get_SessionLocal(""))
            {
                chkbtnEmailView.Checked = Convert.ToBoolean(SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(LocSession, "formEdit_Org_chkbtnEmailView", "false", false, false, 1));
                chkbtnSiteView.Checked = Convert.ToBoolean(SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(LocSession, "formEdit_Org_chkbtnSiteView", "false"));
                chkbtnSiteAliasView.Checked = Convert.ToBoolean(SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(LocSession, "formEdit_Org_chkbtnSiteAliasView", "false"));
                chkbtnZpEmailView.Checked = Convert.ToBoolean(SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(LocSession, "formEdit_Org_chkbtnZpEmailView", "false"));
                chkbtn1CEmailView_Tab1C.Checked = Convert.ToBoolean(SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(LocSession, "formEdit_Org_chkbtn1CEmailView_Tab1C", "false"));
                chkbtnSiteEmailView.Checked = Convert.ToBoolean(SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(LocSession, "formEdit_Org_chkbtnSiteEmailView", "false"));
                // The session is disconnected explicitly before the using block disposes it.
                LocSession.Disconnect();
            }
            try
            {
                // This one session serves the lookups, the record, its contacts and the journal
                // entry, so objects read from it can be assigned to the editors and saved back
                // within the block.
                using (Session Session2 = SOLRILIAGlobal.oXpo.Get_Session("", false))
                {
                    XPCollection<set_OrgType> orgtypes = new XPCollection<set_OrgType>(Session2);
                    if (orgtypes != null)
                    {
                        foreach (set_OrgType rec in orgtypes)
                        {
                            cmbOrgType.Properties.Items.Add(rec);
                        }
                    }
                    XPCollection<set_OrgVariant> orgVariants = new XPCollection<set_OrgVariant>(Session2);
                    if (orgVariants != null)
                    {
                        foreach (set_OrgVariant rec in orgVariants)
                        {
                            cmbOrgVariant.Properties.Items.Add(rec);
                        }
                    }
                    // Each item holds the record as its value and the record's ImageIndex as its
                    // image, so the editor shows an icon per entry.
                    XPCollection<set_WhatToDo> ct = new XPCollection<set_WhatToDo>(Session2);
                    if (ct != null)
                    {
                        foreach (set_WhatToDo rec in ct)
                        {
                            imgWhatToDo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(rec, rec.ImageIndex));
                        }
                    }
                    // _s is the journal description. It stays empty when the record is missing or
                    // busy, and the journal entry is still written in those cases.
                    string _s = "";
                    // An _iId of -1 opens the form for a new organization; any other value is
                    // looked up as a key.
                    if (_iId != -1)
                    {
                        // When no record has this key, GetObjectByKey returns null. Nothing is
                        // loaded, noEditMode stays false, and the form stays open with empty
                        // fields and the rights locks applied.
                        set_Org o = Session2.GetObjectByKey<set_Org>(_iId);
                        if (o != null)
                        {
                            // The title reads o.Raion.Name. A record without a Raion throws here,
                            // and the catch below then closes the form.
                            this.Text = "[" + o.Raion.Name + "] " + o.Name;
                            if (o.fl_busy)
                            {
                                noEditMode = true;
                                // Another user holds the record, so closing must leave its busy flag alone.
                                _break_closing = true;
                                XtraMessageBox.Show("Организация кем-то занята." + Environment.NewLine + "Повторите попытку позже.", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                // Fields come from three related objects, OrgInfo, OrgInfoOther
                                // and OrgInfo1C, each read without a null check. A missing related
                                // object makes this block throw and lands in the catch.
                                txtName.Text = o.Name;
                                memoFullName.Text = o.FullName;
                                txtINN.Text = o.INN;
                                memoAddressU.Text = o.OrgInfo.AddressU;
                                memoAddressF.Text = o.OrgInfo.AddressF;
                                memoOtherInfo.Text = o.OrgInfo.OtherInfo;
                                memoComment.Text = o.OrgInfo.Comment;
                                txtKPP.Text = o.OrgInfo.KPP;
                                txtPhone.Text = o.OrgInfo.Phone;
                                hyperLinkEditEmail.EditValue = o.OrgInfo.Email;
                                hyperLinkEditSite.EditValue = o.OrgInfo.Site;
                                txtOsnovanie_rod.Text = o.OrgInfoOther.Osnovanie_rod;
                                txtRukFIO.Text = o.OrgInfoOther.RukFIO;
                                txtRukFIO_rod.Text = o.OrgInfoOther.RukFIO_rod;
                                txtRukFIO_sokr.Text = o.OrgInfoOther.RukFIO_sokr;
                                txtRukDolgnost.Text = o.OrgInfoOther.RukDolgnost;
                                txtRukDolgnost_rod.Text = o.OrgInfoOther.RukDolgnost_rod;
                                txtRukPhone.Text = o.OrgInfoOther.RukPhone;
                                txtRukEmail.Text = o.OrgInfoOther.RukEmail;
                                txtRukComment.Text = o.OrgInfoOther.RukComment;
                                memoDopComment.Text = o.OrgInfoOther.DopComment;
                                txtOGRN.Text = o.OrgInfoOther.OGRN;
                                txtOKPO.Text = o.OrgInfoOther.OKPO;
                                txtOKVED.Text = o.OrgInfoOther.OKVED;
                                txtOKATO.Text = o.OrgInfoOther.OKATO;
                                txtPFR.Text = o.OrgInfoOther.PFR;
                                txtFSS.Text = o.OrgInfoOther.FSS;
                                txtINNRoot.Text = o.OrgInfoOther.INNRoot;
                                chkSoprovAldatix.EditValue = o.OrgInfoOther.SoprovAldatix;
                                chkSoprovCentr.EditValue = o.OrgInfoOther.SoprovCentr;
                                memoECPComment.Text = o.OrgInfoOther.ECPComment;
                                txt1cAddressU.Text = o.OrgInfo1C.s_1cAddressU;
                                txt1cAddressF.Text = o.OrgInfo1C.s_1cAddressF;
                                txt1cCode.Text = o.OrgInfo1C.s_1cCode;
                                txt1cFullName.Text = o.OrgInfo1C.s_1cFullName;
                                txt1cINN.Text = o.OrgInfo1C.s_1cINN;
                                txt1cName.Text = o.OrgInfo1C.s_1cName;
                                txt1cRaion.Text = o.OrgInfo1C.s_1cRaion;
                                txt1cPhone.Text = o.OrgInfo1C.s_1cPhone;
                                txt1cOtherInfo.Text = o.OrgInfo1C.s_1cOtherInfo;
                                txt1cComment.Text = o.OrgInfo1C.s_1cComment;
                                txt1cAddressU_PC.Text = o.OrgInfo1C.s_1cAddressU_PC;
                                txt1cAddressF_PC.Text = o.OrgInfo1C.s_1cAddressF_PC;
                                txt1cCode_PC.Text = o.OrgInfo1C.s_1cCode_PC;
                                txt1cFullName_PC.Text = o.OrgInfo1C.s_1cFullName_PC;
                                txt1cINN_PC.Text = o.OrgInfo1C.s_1cINN_PC;
                                txt1cName_PC.Text = o.OrgInfo1C.s_1cName_PC;
                                txt1cRaion_PC.Text = o.OrgInfo1C.s_1cRaion_PC;
                                txt1cPhone_PC.Text = o.OrgInfo1C.s_1cPhone_PC;
                                txt1cOtherInfo_PC.Text = o.OrgInfo1C.s_1cOtherInfo_PC;
                                txt1cComment_PC.Text = o.OrgInfo1C.s_1cComment_PC;

                                // Every task is listed. Any task with TaskVariant equal to 5 sets
                                // _available_ECP, which later decides whether the requisite fields
                                // are locked.
                                foreach (set_Task t in o.Tasks)
                                {
                                    listBoxTasks.Items.Add(t);
                                    if (t.TaskVariant == 5) {_available_ECP = true;}
                                }
                                btnEditRaion.EditValue = o.Raion;
                                // When a reference is set, the helper finds its position among the
                                // editor's items using the numeric argument shown. When the
                                // reference is null, the first item is selected instead.
                                if (o.OrgType != null) { cmbOrgType.SelectedIndex = SOLRILIAGlobal.oFunc.Get_Index_of_Oid_or_g_id(cmbOrgType.Properties.Items, o.OrgType, 4); }
                                else { cmbOrgType.SelectedIndex = 0; }
                                if (o.OrgVariant != null) { cmbOrgVariant.SelectedIndex = SOLRILIAGlobal.oFunc.Get_Index_of_Oid_or_g_id(cmbOrgVariant.Properties.Items, o.OrgVariant, 18); }
                                else { cmbOrgVariant.SelectedIndex = 0; }
                                // This call searches ct rather than the editor's item list. The
                                // resulting index still fits the editor because one item was added
                                // per record of ct, in the same order.
                                if (o.WhatToDo != null) { imgWhatToDo.SelectedIndex = SOLRILIAGlobal.oFunc.Get_Index_of_Oid_or_g_id(ct, o.WhatToDo, 5); }
                                else { imgWhatToDo.SelectedIndex = 0; }

                                btnEditZpUser.EditValue = o.OrgInfoOther.ZpUser;
                                txtZpPhone.Text = o.OrgInfoOther.ZpPhone;
                                txtZpFIO.Text = o.OrgInfoOther.ZpFIO;
                                hyperLinkEditZpEmail.EditValue = o.OrgInfoOther.ZpEmail;
                                txtZpLicNum.Text = o.OrgInfoOther.ZpLicNum;
                                // DateTime.MinValue marks an unset date. In that case the date
                                // editor is left untouched instead of showing that value.
                                if (o.OrgInfoOther.ZpLicDate != DateTime.MinValue) { dateZpLicDate.DateTime = o.OrgInfoOther.ZpLicDate; }
                                memoZpSostav.Text = o.OrgInfoOther.ZpLicSostav;
                                txtZpNumOfBases.EditValue = o.OrgInfoOther.ZpNumOfBases;
                                memoZpComment.Text = o.OrgInfoOther.ZpComment;
                                chkZpWorking.EditValue = o.OrgInfoOther.ZpWorking;
                                btnEdit1CUserB_Tab1C.EditValue = o.OrgInfoOther.F1cUserB;
                                btnEdit1CUserZ_Tab1C.EditValue = o.OrgInfoOther.F1cUserZ;
                                txt1CPhone_Tab1C.Text = o.OrgInfoOther.F1cPhone;
                                memo1CFIO_Tab1C.Text = o.OrgInfoOther.F1cFIO;
                                hyperLinkEdit1CEmail_Tab1C.EditValue = o.OrgInfoOther.F1cEmail;
                                chk1CWorkingB_Tab1C.EditValue = o.OrgInfoOther.F1cWorkingB;
                                chk1CWorkingZ_Tab1C.EditValue = o.OrgInfoOther.F1cWorkingZ;
                                if (o.OrgInfoOther.F1CLicDateFrom != DateTime.MinValue) { date1CLicDateFrom_Tab1C.DateTime = o.OrgInfoOther.F1CLicDateFrom; }
                                if (o.OrgInfoOther.F1CLicDateTo != DateTime.MinValue) { date1CLicDateTo_Tab1C.DateTime = o.OrgInfoOther.F1CLicDateTo; }
                                txt1CLicNum_Tab1C.Text = o.OrgInfoOther.F1CLicNum;
                                memo1CSostav_Tab1C.Text = o.OrgInfoOther.F1cLicSostav;
                                memo1CComment_Tab1C.Text = o.OrgInfoOther.F1cComment;       // внутренний комментарий бухгалтерии - 13.12.2017
                                memo1CCommentZ_Tab1C.Text = o.OrgInfoOther.F1cCommentZ;     // комментарий для заказчика - 13.12.2017
                                memo1CCommentITS_Tab1C.Text = o.OrgInfoOther.F1cCommentITS; // внутренний комментарий ИТС - 13.12.2017
                                txt1CRegNumB_Tab1C.Text = o.OrgInfoOther.F1CRegNumB;
                                txt1CRegNumZ_Tab1C.Text = o.OrgInfoOther.F1CRegNumZ;
                                btnEditITSVariant_Tab1C.EditValue = o.OrgInfoOther.ITSVariant;
                                btnEditPlatformB_Tab1C.EditValue = o.OrgInfoOther.PlatformB;
                                btnEditPlatformZ_Tab1C.EditValue = o.OrgInfoOther.PlatformZ;
                                btnEditConfigB_Tab1C.EditValue = o.OrgInfoOther.ConfigB;
                                btnEditConfigZ_Tab1C.EditValue = o.OrgInfoOther.ConfigZ;

                                // страница ПУЛЬС-рекламный модуль
                                hyperLinkEditSiteAlias.EditValue = o.OrgInfoOther.SiteAlias;
                                txtSitePhone.Text = o.OrgInfoOther.SitePhone;
                                hyperLinkEditSiteEmail.EditValue = o.OrgInfoOther.SiteEmail;
                                memoSiteFIO.Text = o.OrgInfoOther.SiteFIO;
                                if (o.OrgInfoOther.SiteDateInfo != DateTime.MinValue) { dateSiteDateInfo.DateTime = o.OrgInfoOther.SiteDateInfo; }
                                if (o.OrgInfoOther.SiteDatePay != DateTime.MinValue) { dateSiteDatePay.DateTime = o.OrgInfoOther.SiteDatePay; }
                                if (o.OrgInfoOther.SiteDateDone != DateTime.MinValue) { dateSiteDateDone.DateTime = o.OrgInfoOther.SiteDateDone; }
                                if (o.OrgInfoOther.SiteDateReg != DateTime.MinValue) { dateSiteDateReg.DateTime = o.OrgInfoOther.SiteDateReg; }
                                txtSiteState.Text = o.OrgInfoOther.SiteState;
                                txtSiteIdBase.EditValue = o.OrgInfoOther.SiteIdBase;
                                memoSiteComment.Text = o.OrgInfoOther.SiteComment;
                                chkSiteSoprov.EditValue = o.OrgInfoOther.SiteSoprov;
                                txtSiteTemplate.Text = o.OrgInfoOther.SiteTemplate;

                                // Setting fl_busy and saving happens only after all fields have
                                // been read. It is what makes a second opening of the same record
                                // take the busy branch above.
                                o.fl_busy = true;
                                o.Save();
                                _s = "edit  " + o.Raion.Name + " - " + o.Name;
                                // Contacts are loaded through the same session, so they belong to
                                // the record just marked busy.
                                LoadContacts(Session2);
                            }
                        }
                    }
                    else
                    {
                        // For a new organization only the Raion is preset from _Raion, and the
                        // journal text uses _Raion's string form.
                        btnEditRaion.EditValue = _Raion;
                        _s = "new  " + _Raion;
                    }
                    // The journal name comes from the sender cast to Form, so this handler expects
                    // to be raised by a form.
                    SOLRILIAGlobal.oFunc.PutToJournal(Session2, ((Form)sender).Name, "Open", _s, "set_Org", _iId);
                    Session2.Disconnect();
                }
                // The locks run only in edit mode. After a busy record or an exception the form is
                // closing anyway.
                if (!noEditMode)
                {
                    // Calling the Validated handlers with null arguments runs their logic once on
                    // the loaded INN and full name, as if the user had just left those fields.
                    // Both handlers must therefore accept a null sender and null event args.
                    txtINN_Validated(null, null);
                    memoFullName_Validated(null, null);
                    // The requisite and head-of-organization fields are locked only when both
                    // conditions hold. For example, an organization with a task of variant 5
                    // opened by a user without the ECP right gets these editors read-only. Without
                    // such a task, the same user can edit them.
                    if (_available_ECP && !_available_right_on_the_ECP)
                    {   // 12.10.2015 запрет на изменения данных по всем организациям, которых мы сопровождаем
                        txtINN.Properties.ReadOnly = true;
                        txtKPP.Properties.ReadOnly = true;
                        txtName.Properties.ReadOnly = true;
                        memoFullName.Properties.ReadOnly = true;
                        btnEditRaion.Properties.ReadOnly = true;
                        txtOsnovanie_rod.Properties.ReadOnly = true;
                        txtRukFIO.Properties.ReadOnly = true;
                        txtRukFIO_rod.Properties.ReadOnly = true;
                        txtRukFIO_sokr.Properties.ReadOnly = true;
                        txtRukDolgnost.Properties.ReadOnly = true;
                        txtRukDolgnost_rod.Properties.ReadOnly = true;
                        txtRukPhone.Properties.ReadOnly = true;
                        txtRukEmail.Properties.ReadOnly = true;
                        txtRukComment.Properties.ReadOnly = true;
                        memoDopComment.Properties.ReadOnly = true;
                        txtOGRN.Properties.ReadOnly = true;
                        txtOKPO.Properties.ReadOnly = true;
                        txtOKVED.Properties.ReadOnly = true;
                        txtOKATO.Properties.ReadOnly = true;
                        txtPFR.Properties.ReadOnly = true;
                        txtFSS.Properties.ReadOnly = true;
                        txtINNRoot.Properties.ReadOnly = true;
                        memoECPComment.Properties.ReadOnly = true;
                    }
                    // The ZP and 1C editors depend only on the user's rights, not on the record.
                    // For a new organization they are locked the same way.
                    if (!_available_right_on_the_ZP)
                    {
                        btnEditZpUser.Properties.ReadOnly = true;
                        txtZpLicNum.Properties.ReadOnly = true;
                        dateZpLicDate.Properties.ReadOnly = true;
                        memoZpSostav.Properties.ReadOnly = true;
                        txtZpNumOfBases.Properties.ReadOnly = true;
                        memoZpComment.Properties.ReadOnly = true;
                        chkZpWorking.Properties.ReadOnly = true;
                    }
                    if (!_available_right_on_the_1C)
                    {
                        btnEdit1CUserB_Tab1C.Properties.ReadOnly = true;
                        btnEdit1CUserZ_Tab1C.Properties.ReadOnly = true;
                        chk1CWorkingB_Tab1C.Properties.ReadOnly = true;
                        chk1CWorkingZ_Tab1C.Properties.ReadOnly = true;
                        date1CLicDateFrom_Tab1C.Properties.ReadOnly = true;
                        date1CLicDateTo_Tab1C.Properties.ReadOnly = true;
                        txt1CLicNum_Tab1C.Properties.ReadOnly = true;
                        memo1CSostav_Tab1C.Properties.ReadOnly = true;
                        memo1CComment_Tab1C.Properties.ReadOnly = true;
                        memo1CCommentZ_Tab1C.Properties.ReadOnly = true;
                        memo1CCommentITS_Tab1C.Properties.ReadOnly = true;
                        txt1CRegNumB_Tab1C.Properties.ReadOnly = true;
                        txt1CRegNumZ_Tab1C.Properties.ReadOnly = true;
                        btnEditITSVariant_Tab1C.Properties.ReadOnly = true;
                        btnEditPlatformB_Tab1C.Properties.ReadOnly = true;
                        btnEditPlatformZ_Tab1C.Properties.ReadOnly = true;
                        btnEditConfigB_Tab1C.Properties.ReadOnly = true;
                        btnEditConfigZ_Tab1C.Properties.ReadOnly = true;
                    }
                }
            }
            catch (System.Exception _e)
            {
                // A failure is logged and shown, and the form is closed at the end of Load, since
                // the rights locks that follow the failing step are not applied.
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", _e.Message, _e.StackTrace));
                // The message is shown before closing. Any editors already filled keep their
                // values until the form closes.
                XtraMessageBox.Show(_e.Message);
                noEditMode = true;
            }

            // Both tab assignments can run, and the 1C page wins when a user has both flags
            // because it is assigned second. These checks read the rule flags directly, so a root
            // user without them keeps the default page.
            if (SOLRILIAGlobal.oXpo.User.Rule != null)
            {
                if (SOLRILIAGlobal.oXpo.User.Rule.FlRuleZP) { xtraTabControl1.SelectedTabPage = xtraTabPageZP; }
                if (SOLRILIAGlobal.oXpo.User.Rule.FlRule1C) { xtraTabControl1.SelectedTabPage = xtraTabPage1C; }
            }

            // Close is called from inside Load, after the journal entry and tab selection have
            // already happened. For a busy record, _break_closing was set earlier so that closing
            // does not touch that record's busy flag.
            if (noEditMode)
            {
                Close();
            }
        }
    }
}
