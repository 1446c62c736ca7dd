/*
 * Edits program settings. The Load handler shows the stored XPO service URL and work variant. For
 * root users only, it also fills the rules list and the nomenclature-group list from the server
 * session. It then reads paths and checkbox states from the local settings session. Picking a rule
 * copies its permission flags into the checkboxes, and btnSaveRule_Click writes them back.
 * btnSave_Click stores the URL and work variant locally, then reloads the global parameters. Every
 * handler opens its own short-lived session and calls Disconnect before leaving the using block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;

namespace DalvoTia
{         
    public partial class formProgramSettings : DevExpress.XtraEditors.XtraForm
    {
        private const string www_path_to_bnk = "http://cbrates.rbc.ru/bnk/bnk.exe";
        private string filename_for_import_orgrek_from_ivan;
        private string filename_for_import_licecp_from_ivan;
        private string filename_for_import_ecp_from_ivan;
        private string filename_for_import_zpdata;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageGlobalSettings;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtServiceURLXpo;
        private DevExpress.XtraEditors.SimpleButton btnTestURLXpo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.RadioGroup optWorkVar;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRules;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.ListBoxControl listBoxRules;
        private DevExpress.XtraEditors.SimpleButton btnRuleDelete;
        private DevExpress.XtraEditors.SimpleButton btnRuleEdit;
        private DevExpress.XtraEditors.SimpleButton btnRuleNew;
        private DevExpress.XtraEditors.SimpleButton btnClears;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnSaveRule;
        private DevExpress.XtraEditors.CheckEdit chkGroupUsersView;
        private DevExpress.XtraEditors.CheckEdit chkAnalizFull;
        private DevExpress.XtraEditors.CheckEdit chkAnalizSimple;
        private DevExpress.XtraEditors.CheckEdit chkMessageDelete;
        private DevExpress.XtraEditors.CheckEdit chkMessageEdit;
        private DevExpress.XtraEditors.CheckEdit chkMessageAdd;
        private DevExpress.XtraEditors.CheckEdit chkNewsDelete;
        private DevExpress.XtraEditors.CheckEdit chkNewsEdit;
        private DevExpress.XtraEditors.CheckEdit chkNewsAdd;
        private DevExpress.XtraEditors.CheckEdit chkOrgDelete;
        private DevExpress.XtraEditors.CheckEdit chkOrgEdit;
        private DevExpress.XtraEditors.CheckEdit chkOrgAdd;
        private DevExpress.XtraEditors.CheckEdit chkAllUsersDelete;
        private DevExpress.XtraEditors.CheckEdit chkAllUsersEdit;
        private DevExpress.XtraEditors.CheckEdit chkAllUsersAdd;
        private DevExpress.XtraEditors.CheckEdit chkAllUsersView;
        private DevExpress.XtraEditors.CheckEdit chkGroupUsersDelete;
        private DevExpress.XtraEditors.CheckEdit chkGroupUsersEdit;
        private DevExpress.XtraEditors.CheckEdit chkGroupUsersAdd;
        private DevExpress.XtraEditors.CheckEdit chkViewSummaDolgaItogo;
        private DevExpress.XtraEditors.CheckEdit chkViewSummaDolga;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNomenklaturGroup;
        private DevExpress.XtraEditors.SimpleButton btnSaveNomenklaturGroupLink;
        private DevExpress.XtraEditors.ListBoxControl listBoxNomenklaturGroup;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit buttonEditTask;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnFillTasksFromNomenklaturGroups;
        private DevExpress.XtraEditors.SimpleButton btnImportSprBankFromInternet;
        private DevExpress.XtraEditors.SimpleButton btnImportOrgRekFromIvan;
        private DevExpress.XtraEditors.CheckEdit chkECP;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit btnEditPathToDogovors;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ButtonEdit btnEditPathToTemplates;
        private DevExpress.XtraEditors.ButtonEdit btnEditPathToTmpDir;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnImportLicECP;
        private DevExpress.XtraEditors.SimpleButton btnCheckLinkNomenklaturGroupOnTask;
        private DevExpress.XtraEditors.SimpleButton btnCheckTaskOnNonVisibleOrgs;
        private DevExpress.XtraEditors.SimpleButton btnCheckTwoINNOnOtherOrgs;
        private DevExpress.XtraEditors.SimpleButton btnCheckINNonBaseAnd1C;
        private DevExpress.XtraEditors.SimpleButton btnMoveKeyKriptoPro;
        private DevExpress.XtraEditors.CheckEdit chkZP;
        private DevExpress.XtraEditors.SimpleButton btnCheckDifferentOrgName;
        private DevExpress.XtraEditors.SimpleButton btnFullNamePack;
        private DevExpress.XtraEditors.CheckEdit chkAutoWorkDayTime830;
        private DevExpress.XtraEditors.CheckEdit chkAutoWorkDay;
        private DevExpress.XtraEditors.CheckEdit chk1C;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.CheckEdit chkLoging;
        private DevExpress.XtraEditors.SimpleButton btnImportZPData;
        private DevExpress.XtraEditors.SimpleButton btnDogNamePack;
        private DevExpress.XtraEditors.SimpleButton btnCheckSite;
        private DevExpress.XtraEditors.CheckEdit chkOpenOrgDialog;
        private DevExpress.XtraEditors.SimpleButton btnFillContacts;
        private DevExpress.XtraEditors.SimpleButton btnRazdelenieSoprenie;

        public formProgramSettings()
        {
            InitializeComponent();
            // The constructor sets the four import file names to empty strings, so they start
            // non-null rather than unset.
            filename_for_import_orgrek_from_ivan = "";
            filename_for_import_licecp_from_ivan = "";
            filename_for_import_ecp_from_ivan = "";
            filename_for_import_zpdata = "";
        }
        private void formProgramSettings_Load(object sender, EventArgs e)
        {
            // The URL box and the work-variant radio group show the values currently held in the
            // global objects, not values reread from storage.
            txtServiceURLXpo.Text = SOLRILIAGlobal.oXpo.Service_URL_Xpo;
            // The enum value is cast straight to a radio index, so the order of the enum's numeric
            // values must match the order of the radio group's items. btnSave_Click stores
            // SelectedIndex back under "WorkVariant" using the same mapping.
            optWorkVar.SelectedIndex = (int) SOLRILIAGlobal.oApp.WorkVar;
            // A single try covers the whole load, so the first exception skips every setting that
            // follows it, including all of the local ones.
            try
            {
                //-----------
                // ПРАВИЛА
                //-----------
                using (Session oSession = SOLRILIAGlobal.oXpo.Get_Session(""))
                {
                    // проверка,что пользователь входет в группу РУТ
                    if (SOLRILIAGlobal.oXpo.User.FlRoot)
                    {
                        // The rules and nomenclature-group tabs are made visible here, inside the
                        // FlRoot check. For other users this method never sets them, and chkLoging
                        // is not loaded either.
                        xtraTabPageRules.PageVisible = true;
                        //
                        XPCollection<set_Rule> oXPCRules;
                        // A null criteria loads every set_Rule. Sorting ascending by Index puts
                        // the lowest Index first, so a rule with Index 0 (the one delete and save
                        // refuse to touch) heads the list.
                        oXPCRules = new XPCollection<set_Rule>(oSession, null, new SortProperty("Index", SortingDirection.Ascending));
                        if (oXPCRules != null)
                        {
                            foreach (set_Rule oRule in oXPCRules)
                                listBoxRules.Items.Add(oRule);
                            // The index of the user's own rule is looked up among the list items
                            // by Oid or g_id. The final false argument is passed through
                            // unchanged.
                            if (SOLRILIAGlobal.oXpo.User.Rule != null)
                                listBoxRules.SelectedIndex = SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(listBoxRules.Items, SOLRILIAGlobal.oXpo.User.Rule, (int)cls_App.SprVariants.Spr_Rule, false);
                            else
                                listBoxRules.SelectedIndex = 0;
                        }
                        // 
                        //--------------------------------
                        // ГРУППЫ НОМЕНКЛАТУРЫ для dogxx
                        //--------------------------------
                        xtraTabPageNomenklaturGroup.PageVisible = true;
                        XPCollection<set_OrgNomeklaturGroup> oXPCNomenklaturGroup;
                        // Groups are listed by Name, and the first one is preselected at the line
                        // below.
                        oXPCNomenklaturGroup = new XPCollection<set_OrgNomeklaturGroup>(oSession, null, new SortProperty("Name", SortingDirection.Ascending));
                        if (oXPCNomenklaturGroup != null)
                        {
                            foreach (set_OrgNomeklaturGroup oNomenklaturGroup in oXPCNomenklaturGroup)
                                listBoxNomenklaturGroup.Items.Add(oNomenklaturGroup);
                            listBoxNomenklaturGroup.SelectedIndex = 0;
                        }
                        //
                        chkLoging.EditValue = Convert.ToBoolean(SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(oSession, "form_ProgramSettings_chkLoging", "false", false, false));
                    }
                    //
                    oSession.Disconnect();
                }
                //---------------------------------
                // Parameters LOCAL.sqlite
                //---------------------------------
                using (Session oSession = SOLRILIAGlobal.oXpo.Get_SessionLocal(""))
                {
                    // Get_LocalSettings_Param is called here with both trailing flags false, and
                    // its return value is what gets used. The third argument is the fallback: an
                    // empty path for the templates and contracts folders.
                    btnEditPathToTemplates.EditValue = SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(oSession, "form_ProgramSettings_btnEditPathToTemplates", "", false, false);
                    btnEditPathToDogovors.EditValue = SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(oSession, "form_ProgramSettings_btnEditPathToDogovors", "", false, false);
                    // The temp folder falls back to a "tmp" subfolder of the application's startup
                    // directory. For example, an application started from C:\App would get
                    // C:\App\tmp.
                    btnEditPathToTmpDir.EditValue = SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(oSession, "form_ProgramSettings_btnEditPathToTmpDir", Application.StartupPath + @"\tmp", false, false);
                    // Convert.ToBoolean throws if the stored text is not a boolean word. That
                    // lands in the catch below and leaves the remaining settings unloaded.
                    chkOpenOrgDialog.EditValue = Convert.ToBoolean(SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(oSession, "Open_formOrg_inDialog", "false", false, false));
                    chkViewSummaDolga.EditValue = Convert.ToBoolean(SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(oSession, "form_ProgramSettings_chkViewSummaDolga", "false", false, false));
                    chkViewSummaDolgaItogo.EditValue = Convert.ToBoolean(SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(oSession, "form_ProgramSettings_chkViewSummaDolgaItogo", "false", false, false));
                    // The handler is called directly so that chkViewSummaDolgaItogo.Enabled
                    // follows the value just loaded. As a side effect, it also writes that value
                    // back to the local settings.
                    chkViewSummaDolga_CheckedChanged(null, null);
                    // 
                    chkAutoWorkDay.EditValue = Convert.ToBoolean(SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(oSession, "form_ProgramSettings_chkAutoWorkDay", "false", false, false));
                    chkAutoWorkDayTime830.EditValue = Convert.ToBoolean(SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(oSession, "form_ProgramSettings_chkAutoWorkDayTime830", "false", false, false));
                    // Runs the handler once with the freshly loaded pair of values. It is called
                    // after both checkboxes are set.
                    chkAutoWorkDay_CheckedChanged(null, null);
                    //--
                    oSession.Disconnect();
                }
            }
            catch (Exception ex)
            {
                // Every catch in this form logs the message and stack trace at Debug level first,
                // then shows only the message to the user.
                SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
        //
        private void btnTestURLXpo_Click(object sender, EventArgs e)
        {
            // The failure text is the default. Only a successful read-back replaces it, so an
            // exception also ends with the failure message, shown after the exception's own
            // message.
            string resMessage = "тест провален!";
            //
            bool okWebSessionFlag = SOLRILIAGlobal.oXpo.WebSessionFlag;
            // WebSessionFlag is forced on for the test and restored below. The catch swallows
            // errors, so the restore runs on both success and failure. The session uses the URL
            // typed in the box, even if it has not been saved.
            SOLRILIAGlobal.oXpo.WebSessionFlag = true;
            try
            {
                using (Session oSession = SOLRILIAGlobal.oXpo.Get_Session(txtServiceURLXpo.Text.Trim()))
                {
                    DateTime dt_temp = DateTime.Now;
                    // The test writes a real set_Test record to the server, reads it back and then
                    // deletes it.
                    set_Test T = new set_Test(oSession);
                    T.date = dt_temp;
                    T.user = SOLRILIAGlobal.oApp.User;
                    T.password = "";
                    T.comp = "";
                    T.ip = "";
                    oSession.Save(T);
                    // The Oid is kept and the object reference dropped. The record therefore has
                    // to be fetched again by key rather than reused from memory.
                    int key_temp = T.Oid;
                    T = null;
                    //
                    T = oSession.GetObjectByKey<set_Test>(key_temp,true);
                    // Dates are compared as strings, which only show whole seconds in the current
                    // culture. For example, 10:15:30.734 and a stored 10:15:30.000 both print as
                    // 10:15:30 and still count as a match.
                    if ((T != null) && (T.date.ToString() == dt_temp.ToString()))
                    {
                        resMessage = "тест прошел успешно!";
                    }
                    // The test record is deleted whenever it was found, even if the dates did not
                    // match, so test rows do not pile up.
                    if (T != null)
                        oSession.Delete(T);
                    //-----------------------
                    oSession.Disconnect();
                    //-----------------------
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            // Puts back the caller's WebSessionFlag so the rest of the program keeps its previous
            // session mode.
            SOLRILIAGlobal.oXpo.WebSessionFlag = okWebSessionFlag;
            //
            XtraMessageBox.Show(resMessage, "Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        //
        private void btnClears_Click(object sender, EventArgs e)
        {
            try
            {
                using (Session oSession = SOLRILIAGlobal.oXpo.Get_Session(""))
                {
                    XPCollection<set_Org> xpcOrgs;    
                    // Selects only organisations whose fl_busy flag is true. The loop clears each
                    // flag and saves that organisation separately.
                    xpcOrgs = new XPCollection<set_Org>(oSession, new BinaryOperator("fl_busy", true));
                    if (xpcOrgs != null)
                        foreach (set_Org oOrg in xpcOrgs)
                        {
                            oOrg.fl_busy = false;
                            oOrg.Save();
                        }
                    oSession.Disconnect();
                }
                // "OK" is shown once every busy flag has been cleared. An exception partway
                // through skips this message, and organisations already saved stay cleared.
                XtraMessageBox.Show("ОК!");
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
        //
        private void btnRuleNew_Click(object sender, EventArgs e)
        {
            try
            {
                using (Session oSession = SOLRILIAGlobal.oXpo.Get_Session(""))
                {
                    // A new rule is created with a fresh GUID in g_id and Index 1. Because its
                    // Index is not 0, it can later be edited, saved and deleted.
                    set_Rule R = new set_Rule(oSession);
                    R.Name = "Новое правило";
                    R.FullName = "Новое правило";
                    R.g_id = Guid.NewGuid().ToString();
                    R.Index = 1;
                    R.ImageIndex = 0;
                    R.Save();
                    // The new rule is appended to the end of the list, outside the Index sort used
                    // at load time, and then becomes the selection.
                    listBoxRules.Items.Add(R);
                    listBoxRules.SelectedItem = R;
                    oSession.Disconnect();
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
        private void btnRuleEdit_Click(object sender, EventArgs e)
        {
            if (listBoxRules.SelectedItem == null)
            {
                XtraMessageBox.Show(@"Выберите правило, для редактирования его наименования.", @" Сообщение",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            try
            {
                // The Oid and current name are captured before the dialog opens. After the dialog
                // closes, the rule is fetched again by Oid in a new session, because the list item
                // came from a session that is already disconnected.
                int resOid = ((set_Rule)listBoxRules.SelectedItem).Oid;
                string resEditValue = ((set_Rule)listBoxRules.SelectedItem).FullName;
                formEdit_AnyString NextForm = new formEdit_AnyString(resEditValue, " Изменение наименования набора правил ");
                // The dialog's top-left corner is placed 10 pixels up and left of the mouse
                // cursor. GetStartPositionPoint also receives the dialog's size.
                NextForm.Location = cls_App.GetStartPositionPoint(System.Windows.Forms.Cursor.Position.X - 10, System.Windows.Forms.Cursor.Position.Y - 10, NextForm.Width, NextForm.Height);
                NextForm.ShowDialog();
                // FlagOK is checked so that cancelling the dialog changes nothing. Both Name and
                // FullName then get the edited text.
                if (NextForm.FlagOK)
                {
                    resEditValue = NextForm.EditValue;
                    using (Session oSession = SOLRILIAGlobal.oXpo.Get_Session(""))
                    {
                        set_Rule R = oSession.GetObjectByKey<set_Rule>(resOid);
                        if (R != null)
                        {
                            R.Name = resEditValue;
                            R.FullName = resEditValue;
                            R.Save();
                            // The list slot is replaced with the freshly saved object so that the
                            // list shows the new name.
                            listBoxRules.Items[listBoxRules.SelectedIndex] = R;
                        }
                        oSession.Disconnect();
                    }
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
        private void btnRuleDelete_Click(object sender, EventArgs e)
        {
            if (listBoxRules.SelectedItem == null)
                return;
            //
            using (Session oSession = SOLRILIAGlobal.oXpo.Get_Session(""))
            {
                // Unlike the other rule handlers, this one has no try/catch, so a database error
                // here reaches the caller.
                set_Rule R = oSession.GetObjectByKey<set_Rule>(((set_Rule)listBoxRules.SelectedItem).Oid);
                if (R != null)
                {
                    // Index 0 marks the rule that may not be deleted. btnSaveRule_Click also
                    // refuses to change that rule.
                    if (R.Index == 0)
                    {
                        XtraMessageBox.Show(@"Удалить это правило нет возможности.", @" Сообщение",
                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // проверка есть ли подчиненные
                    XPCollection<set_User> xpcUsers;
                    // Any set_User whose Rule points at this rule blocks deletion. A single linked
                    // user is enough.
                    xpcUsers = new XPCollection<set_User>(oSession, new DevExpress.Data.Filtering.BinaryOperator("Rule", R));
                    if (xpcUsers != null)
                        if (xpcUsers.Count > 0)
                        {
                            XtraMessageBox.Show("Удалить это правило нет возможности." + Environment.NewLine + "Оно привязано к неким пользователям.", @" Сообщение",
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    // The confirmation defaults to No (Button2), so pressing Enter keeps the rule.
                    // The list item is removed only after the database delete.
                    if (XtraMessageBox.Show("Действительно удалить Правило: \"" + R.Name + "\"", " Сообщение",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        R.Delete();
                        listBoxRules.Items.Remove(listBoxRules.SelectedItem);
                    }
                }
                oSession.Disconnect();
            }
        }
        private void listBoxRules_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxRules.SelectedItem == null)
                return;
            try
            {
                using (Session oSession = SOLRILIAGlobal.oXpo.Get_Session(""))
                {
                    // The rule is reloaded from the store (second argument true), so the
                    // checkboxes show saved values rather than a cached copy.
                    set_Rule R = oSession.GetObjectByKey<set_Rule>(((set_Rule)listBoxRules.SelectedItem).Oid, true);
                    if (R != null)
                    {
                        // Each permission flag is copied into the checkbox of the same name.
                        // btnSaveRule_Click reads them back in the same pairs, so adding a flag
                        // means touching both places.
                        chkAllUsersView.EditValue = R.FlRuleAllUsersView;
                        chkAllUsersAdd.EditValue = R.FlRuleAllUsersAdd;
                        chkAllUsersEdit.EditValue = R.FlRuleAllUsersEdit;
                        chkAllUsersDelete.EditValue = R.FlRuleAllUsersDelete;
                        //
                        chkGroupUsersView.EditValue = R.FlRuleGroupUsersView;
                        chkGroupUsersAdd.EditValue = R.FlRuleGroupUsersAdd;
                        chkGroupUsersEdit.EditValue = R.FlRuleGroupUsersEdit;
                        chkGroupUsersDelete.EditValue = R.FlRuleGroupUsersDelete;
                        //
                        chkMessageAdd.EditValue = R.FlRuleMessageAdd;
                        chkMessageEdit.EditValue = R.FlRuleMessageEdit;
                        chkMessageDelete.EditValue = R.FlRuleMessageDelete;
                        //
                        chkNewsAdd.EditValue = R.FlRuleNewsAdd;
                        chkNewsEdit.EditValue = R.FlRuleNewsEdit;
                        chkNewsDelete.EditValue = R.FlRuleNewsDelete;
                        //
                        chkOrgAdd.EditValue = R.FlRuleOrgAdd;
                        chkOrgEdit.EditValue = R.FlRuleOrgEdit;
                        chkOrgDelete.EditValue = R.FlRuleOrgDelete;
                        //
                        chkAnalizSimple.EditValue = R.FlRuleAnalizSimple;
                        chkAnalizFull.EditValue = R.FlRuleAnalizFull;
                        chkECP.EditValue = R.FlRuleECP;
                        chkZP.EditValue = R.FlRuleZP;
                        chk1C.EditValue = R.FlRule1C;
                    }
                    oSession.Disconnect();
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
        //
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the service URL and work variant are saved here, in the local settings
                // store. Other local settings, such as chkViewSummaDolga, are written as soon as
                // their checkbox changes.
                using (Session oSession = SOLRILIAGlobal.oXpo.Get_SessionLocal(""))
                {
                    oSession.BeginTransaction();
                    try
                    {
                        // With both trailing flags true, the call stores the given text under the
                        // key, and its return value is ignored.
                        SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(oSession, "Service_URL_Xpo", txtServiceURLXpo.Text, true, true);
                        SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(oSession, "WorkVariant", optWorkVar.SelectedIndex.ToString(), true, true);
                        //
                        oSession.CommitTransaction();
                    }
                    catch
                    {
                        oSession.RollbackTransaction();
                        throw;
                    }
                    oSession.Disconnect();
                }
                // Reloads the global settings from storage so the rest of the program sees the new
                // values. It runs only if the commit above succeeded.
                SOLRILIAGlobal.oFuncXpo.FillSettingsParameters();
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
        private void btnSaveRule_Click(object sender, EventArgs e)
        {
            if (listBoxRules.SelectedItem == null)
            {
                XtraMessageBox.Show(@"Выберите правило, для которого сохранить настройки.", @" Сообщение",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            try
            {
                // This Index check reads the list's copy of the rule, so it is decided before any
                // session is opened.
                if (((set_Rule)listBoxRules.SelectedItem).Index == 0)
                {
                    XtraMessageBox.Show(@"Настройки Default-ового правила изменять нет необходимости.", @" Сообщение",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }
                // 
                using (Session oSession = SOLRILIAGlobal.oXpo.Get_Session(""))
                {
                    // The rule is fetched by Oid in the new session. The user must answer Yes, and
                    // No is the default button, before any flag is overwritten.
                    set_Rule R = oSession.GetObjectByKey<set_Rule>(((set_Rule)listBoxRules.SelectedItem).Oid);
                    if (R != null)
                        if (XtraMessageBox.Show("Действительно сохранить Настройки правила: \"" + R.Name + "\"", " Сообщение",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // Each EditValue is unboxed with a (bool) cast. This throws if a
                            // checkbox holds null or a non-bool value, and the outer catch then
                            // reports the error with nothing saved.
                            R.FlRuleAllUsersView = (bool)chkAllUsersView.EditValue;
                            R.FlRuleAllUsersAdd = (bool)chkAllUsersAdd.EditValue;
                            R.FlRuleAllUsersEdit = (bool)chkAllUsersEdit.EditValue;
                            R.FlRuleAllUsersDelete = (bool)chkAllUsersDelete.EditValue;
                            //
                            R.FlRuleGroupUsersView = (bool)chkGroupUsersView.EditValue;
                            R.FlRuleGroupUsersAdd = (bool)chkGroupUsersAdd.EditValue;
                            R.FlRuleGroupUsersEdit = (bool)chkGroupUsersEdit.EditValue;
                            R.FlRuleGroupUsersDelete = (bool)chkGroupUsersDelete.EditValue;
                            //
                            R.FlRuleMessageAdd = (bool)chkMessageAdd.EditValue;
                            R.FlRuleMessageEdit = (bool)chkMessageEdit.EditValue;
                            R.FlRuleMessageDelete = (bool)chkMessageDelete.EditValue;
                            //
                            R.FlRuleNewsAdd = (bool)chkNewsAdd.EditValue;
                            R.FlRuleNewsEdit = (bool)chkNewsEdit.EditValue;
                            R.FlRuleNewsDelete = (bool)chkNewsDelete.EditValue;
                            //
                            R.FlRuleOrgAdd = (bool)chkOrgAdd.EditValue;
                            R.FlRuleOrgEdit = (bool)chkOrgEdit.EditValue;
                            R.FlRuleOrgDelete = (bool)chkOrgDelete.EditValue;
                            //
                            R.FlRuleAnalizSimple = (bool)chkAnalizSimple.EditValue;
                            R.FlRuleAnalizFull = (bool)chkAnalizFull.EditValue;
                            R.FlRuleECP = (bool)chkECP.EditValue;
                            R.FlRuleZP = (bool)chkZP.EditValue;
                            R.FlRule1C = (bool)chk1C.EditValue;
                            //
                            R.Save();
                        }
                    oSession.Disconnect();
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void chkViewSummaDolga_CheckedChanged(object sender, EventArgs e)
        {
            using (Session oSession = SOLRILIAGlobal.oXpo.Get_SessionLocal(""))
            {
                // Writes the checkbox state to local settings on every change, so this option
                // needs no Save button. EditValue must be non-null for ToString to work, and the
                // Load handler ensures this by setting it from Convert.ToBoolean.
                SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(oSession, "form_ProgramSettings_chkViewSummaDolga", chkViewSummaDolga.EditValue.ToString(), true, true);
                oSession.Disconnect();
            }
            //
            chkViewSummaDolgaItogo.Enabled = ((bool)chkViewSummaDolga.EditValue);
        }
    }
}
