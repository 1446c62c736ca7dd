/*
 * Supports the organisation edit form. It loads the organisation's contacts into a grid, keeps the
 * list of tasks, and warns when the name or INN differ from the 1C fields. It also writes every
 * editor back to the organisation and its three info objects, clears the busy mark on close, picks
 * a district, and controls how site links open. Handlers share the form fields _iId (-1 for a new
 * record), the _available_* rights flags, _break_closing and _FlagOK. Each handler that reads or
 * writes data opens its own session from Get_Session and disconnects it, except LoadContacts,
 * which uses the caller's session.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraScheduler;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace DalvoTia {
    public partial class formEdit_Org : DevExpress.XtraEditors.XtraForm {

        // 7. контакты
        private void LoadContacts(DevExpress.Xpo.Session sess) {
            // The view reads only contacts whose Org key equals _iId. Each name in the property
            // string becomes a grid column with that exact name, and all the Columns["..."]
            // lookups below use those names, so renaming a property means renaming its lookups
            // too.
            DevExpress.Xpo.XPView xpvGrid = new DevExpress.Xpo.XPView(sess, typeof(set_Contact),
                "Oid;Group;Group.Name;Dolgnost;FIO;Phone;Email;Comment;User_create.Name;Date_create;User_update.Name;Date_update",
                new DevExpress.Data.Filtering.BinaryOperator("Org.Oid", _iId));

            // Sorting by Group keeps contacts of one group next to each other in the grid.
            xpvGrid.Properties["Group"].Sorting = DevExpress.Xpo.SortDirection.Ascending;
            // The view is bound before any column is set up, because the columns configured below
            // are the ones the grid builds from this view's properties.
            gridControlContacts.DataSource = xpvGrid;

            // добавляем в репозиторий item imagecombobox
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riImageCombo =
                gridControlContacts.RepositoryItems.Add("ImageComboBoxEdit")
                    as DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox;

            // Each item added below carries an ImageIndex, which points into this shared image
            // collection.
            riImageCombo.SmallImages = cls_App.ImgCol.imageCollectionContactGroup;
            // заполним repository combobox 
            DevExpress.Xpo.XPCollection<set_SprEnumeration> _xpsSprGroup =
                new XPCollection<set_SprEnumeration>(sess,
                    new BinaryOperator("Group", 3), null);
            // Only enumeration rows with Group equal to 3 become choices. Each item shows the
            // Name, stores the Oid as its value and uses the row's ImageIndex for its icon.
            foreach (set_SprEnumeration o in _xpsSprGroup) {
                riImageCombo.Items.Add(
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(o.Name, o.Oid, o.ImageIndex));
            }
            riImageCombo.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            // With this editor the narrow Group column shows the group's icon instead of the raw
            // value. The "!" caption and the fixed 20-pixel width below match that icon-only use.
            gridViewContacts.Columns["Group"].ColumnEdit = riImageCombo;
            
            // The key and audit columns stay in the view but are not shown.
            gridViewContacts.Columns["Oid"].Visible = false;
            gridViewContacts.Columns["User_create.Name"].Visible = false;
            gridViewContacts.Columns["Date_create"].Visible = false;
            gridViewContacts.Columns["User_update.Name"].Visible = false;
            gridViewContacts.Columns["Date_update"].Visible = false;
            gridViewContacts.Columns["Group"].Caption = "!";
            gridViewContacts.Columns["Group"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridViewContacts.Columns["Group.Name"].Caption = "Гр";
            gridViewContacts.Columns["Dolgnost"].Caption = "Должность";
            gridViewContacts.Columns["FIO"].Caption = "ФИО";
            gridViewContacts.Columns["Phone"].Caption = "Телефон";
            gridViewContacts.Columns["Email"].Caption = "Email";
            gridViewContacts.Columns["Comment"].Caption = "Комментарий";
            gridViewContacts.Columns["User_create.Name"].Caption = "Создал";
            gridViewContacts.Columns["Date_create"].Caption = "Дата создания";
            gridViewContacts.Columns["User_update.Name"].Caption = "Изменил";
            gridViewContacts.Columns["Date_update"].Caption = "Дата изменения";

            gridViewContacts.Columns["Date_create"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // Both audit dates use a two-digit year and time, with two spaces between date and
            // time.
            gridViewContacts.Columns["Date_create"].DisplayFormat.FormatString = "dd.MM.yy  HH:mm";
            gridViewContacts.Columns["Date_update"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridViewContacts.Columns["Date_update"].DisplayFormat.FormatString = "dd.MM.yy  HH:mm";

            gridViewContacts.Columns["Group"].Width = 20;
            gridViewContacts.Columns["Group.Name"].Width = 46;
            gridViewContacts.Columns["Dolgnost"].Width = 60;
            gridViewContacts.Columns["FIO"].Width = 90;
            gridViewContacts.Columns["Phone"].Width = 90;
            gridViewContacts.Columns["Email"].Width = 60;
            gridViewContacts.Columns["Comment"].Width = 60;
            gridViewContacts.Columns["User_create.Name"].Width = 90;
            gridViewContacts.Columns["Date_create"].Width = 88;
            gridViewContacts.Columns["User_update.Name"].Width = 90;
            gridViewContacts.Columns["Date_update"].Width = 88;

            // A fixed width stops these short columns from being resized when the grid fits
            // columns to its width.
            gridViewContacts.Columns["Group"].OptionsColumn.FixedWidth = true;
            gridViewContacts.Columns["Group.Name"].OptionsColumn.FixedWidth = true;
            gridViewContacts.Columns["Dolgnost"].OptionsColumn.FixedWidth = true;
            gridViewContacts.Columns["Date_create"].OptionsColumn.FixedWidth = true;
            gridViewContacts.Columns["Date_update"].OptionsColumn.FixedWidth = true;


        }
      
        // ПОД ЗАДАЧИ
        private void btnTaskAdd_Click(object sender, EventArgs e) {
            // The dialog opens with no initial selection (-1) in its variant 11 mode. After it
            // closes modally, FlagOK and Id give the user's choice, and Id is read as a set_Task
            // key.
            form_AnySpr frm = new form_AnySpr(-1, null, null, "");
            frm.Set_SprVariant(11);
            frm.ShowDialog();

            try {
                if (frm.FlagOK) {
                    // The task is loaded in a short-lived session, and that session is gone once
                    // the object sits in the list box. This is why btnSave loads each task again
                    // by Oid in its own session.
                    using (DevExpress.Xpo.Session sess = SOLRILIAGlobal.oXpo.Get_Session("", false)) {
                        // возвращаем выбранную задачу
                        set_Task eSet_Task = sess.GetObjectByKey<set_Task>(frm.Id, true);
                        // проверяем есть ли она в списке
                        if (eSet_Task != null && SOLRILIAGlobal.oFunc.Get_Index_of_Oid_or_g_id(listBoxTasks.Items, eSet_Task,11, false) == -1) {
                            // A task is added only when it exists and Get_Index_of_Oid_or_g_id
                            // returns -1, meaning it is not yet in the list. A task with
                            // TaskVariant 5 also needs the ECP right, otherwise only a notice is
                            // shown.
                            if (eSet_Task.TaskVariant == 5 && !_available_right_on_the_ECP) {
                                XtraMessageBox.Show("ЭЦП может добавлять только ЭЦП-ист.", " Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            } else {
                                listBoxTasks.Items.Add(eSet_Task);
                                listBoxTasks.SelectedItem = eSet_Task;
                            }
                        }
                        // Disconnect runs before the using block disposes the session.
                        sess.Disconnect();
                    }
                }
            } catch (Exception ex) {
                // Any error is logged with its stack trace and its message is shown. The list
                // stays as it was.
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
        private void btnTaskRemove_Click(object sender, EventArgs e) {
            // When nothing is selected, the click does nothing.
            if (listBoxTasks.SelectedItem == null) return;

            // Removing a task has the same ECP rule as adding one. The removal only changes the
            // list box, and the stored task links change only when btnSave rebuilds them.
            if (((set_Task)listBoxTasks.SelectedItem).TaskVariant == 5 && !_available_right_on_the_ECP) {
                XtraMessageBox.Show("ЭЦП может удалять только ЭЦП-ист.", " Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The item is removed by reference, so the selected object itself leaves the list.
            listBoxTasks.Items.Remove(listBoxTasks.SelectedItem);
        }

        /// <summary>
        /// The trimmed full name is compared with both 1C copies. For example, " Name " and "Name"
        /// count as equal. A mismatch puts a warning on the 1C field, not on the memo being edited.
        /// An empty message clears that warning, and the warnings do not block saving.
        /// </summary>
        private void memoFullName_Validated(object sender, EventArgs e) {
            if (memoFullName.Text.Trim() != txt1cFullName.Text.Trim()) {
                dxErrorProvider1.SetError(txt1cFullName, " Полное наименование не совпадает с Базой 1С ПП", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
            } else {
                dxErrorProvider1.SetError(txt1cFullName, "");
            }
            if (memoFullName.Text.Trim() != txt1cFullName_PC.Text.Trim()) {
                dxErrorProvider1.SetError(txt1cFullName_PC, " Полное наименование не совпадает с Базой 1С ПЦ", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
            } else {
                dxErrorProvider1.SetError(txt1cFullName_PC, "");
            }
        }

        /// <summary>
        /// The INN is checked the same way against both 1C copies, with each warning placed on the
        /// 1C field.
        /// </summary>
        private void txtINN_Validated(object sender, EventArgs e) {
            if (txtINN.Text.Trim() != txt1cINN.Text.Trim()) {
                dxErrorProvider1.SetError(txt1cINN, " ИНН не совпадает с Базой 1С ПП", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
            } else {
                dxErrorProvider1.SetError(txt1cINN, "");
            }
            if (txtINN.Text.Trim() != txt1cINN_PC.Text.Trim()) {
                dxErrorProvider1.SetError(txt1cINN_PC, " ИНН не совпадает с Базой 1С ПЦ", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
            } else {
                dxErrorProvider1.SetError(txt1cINN_PC, "");
            }
        }

        /// <summary>
        /// Everything is written in one session. A new organisation is created, or the existing one
        /// is loaded by _iId. The editors are then copied into it, in blocks controlled by the
        /// rights flags, and the organisation and its three info objects are saved. The save is
        /// journalled, and the form closes whether or not an error occurred.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            try {
                using (DevExpress.Xpo.Session sess = SOLRILIAGlobal.oXpo.Get_Session("", false)) {
                                               
                    set_Org _eOrg;
                    string sNew = "";
                    // _iId of -1 means the form edits a new organisation. sNew ends up in the
                    // journal text.
                    if (_iId != -1) {
                        sNew = "edit";
                        // If no row with this key exists, _eOrg is null and the whole write block
                        // below is skipped.
                        _eOrg = sess.GetObjectByKey<set_Org>(_iId);
                        _eOrg.Date_update = DateTime.Now;
                        _eOrg.User_update = SOLRILIAGlobal.oXpo.GetUserBySession(sess);
                    } else {
                        sNew = "new";
                        // A new organisation gets a new GUID string and its three child info
                        // objects at once. Every field written below goes through OrgInfo,
                        // OrgInfo1C or OrgInfoOther, so these must exist.
                        _eOrg = new set_Org(sess) {
                            g_id = System.Guid.NewGuid().ToString(),
                            fl_select = false,
                            fl_visible = true,
                            Date_create = System.DateTime.Now,
                            User_create = SOLRILIAGlobal.oXpo.GetUserBySession(sess),
                            OrgInfo = new set_OrgInfo(sess),
                            OrgInfo1C = new set_OrgInfo1C(sess),
                            OrgInfoOther = new set_OrgInfoOther(sess)
                        };
                    }
                    if (_eOrg != null) {
                        _eOrg.OrgInfo.Comment = memoComment.Text;
                        _eOrg.OrgInfo.OtherInfo = memoOtherInfo.Text;
                        _eOrg.OrgInfo.Phone = txtPhone.Text;
                        // An empty link editor is stored as an empty string rather than null.
                        _eOrg.OrgInfo.Email = hyperLinkEditEmail.EditValue == null ? "" : hyperLinkEditEmail.EditValue.ToString();
                        _eOrg.OrgInfo.Site = hyperLinkEditSite.EditValue == null ? "" : hyperLinkEditSite.EditValue.ToString();
                        if (cmbOrgType.SelectedItem != null) {// хотя т.к. это не пустое значение, оно не может быть получено - ругнется при загрузке формы
                            // The combo holds an object from another session. It is loaded again
                            // by Oid in this session, because an XPO reference must point to an
                            // object of the same session.
                            _eOrg.OrgType = sess.GetObjectByKey<set_OrgType>(((set_OrgType)cmbOrgType.EditValue).Oid, true);
                        }
                        if (cmbOrgVariant.SelectedItem != null) {// хотя т.к. это не пустое значение, оно не может быть получено - ругнется при загрузке формы
                            _eOrg.OrgVariant = sess.GetObjectByKey<set_OrgVariant>(((set_OrgVariant)cmbOrgVariant.EditValue).Oid, true);
                        }
                        if (imgWhatToDo.SelectedItem != null) {
                            // The WhatToDo object is the Value of the item at SelectedIndex, and
                            // it is loaded again here by its Oid.
                            _eOrg.WhatToDo = sess.GetObjectByKey<set_WhatToDo>(((set_WhatToDo)((ComboBoxItem)imgWhatToDo.Properties.Items[imgWhatToDo.SelectedIndex]).Value).Oid, true);
                        }
                        // The condition reduces to "no ECP, or the user has the ECP right". For an
                        // organisation with ECP, a user without that right cannot change these
                        // requisites, and they keep their stored values.
                        if (!_available_ECP || (_available_ECP && _available_right_on_the_ECP)) {
                            _eOrg.Name = txtName.Text;
                            _eOrg.FullName = memoFullName.Text;
                            _eOrg.INN = txtINN.Text;
                            _eOrg.OrgInfo.KPP = txtKPP.Text;
                            _eOrg.OrgInfo.AddressU = memoAddressU.Text;
                            _eOrg.OrgInfo.AddressF = memoAddressF.Text;

                            // This step expects a district to be chosen. With an empty editor the
                            // cast throws, the catch shows the message, nothing is saved, and the
                            // form still closes.
                            _eOrg.Raion = sess.GetObjectByKey<set_Raion>(((set_Raion)btnEditRaion.EditValue).Oid);
                            _eOrg.OrgInfoOther.Osnovanie_rod = txtOsnovanie_rod.Text;

                            _eOrg.OrgInfoOther.RukFIO = txtRukFIO.Text;
                            _eOrg.OrgInfoOther.RukFIO_rod = txtRukFIO_rod.Text;
                            _eOrg.OrgInfoOther.RukFIO_sokr = txtRukFIO_sokr.Text;
                            _eOrg.OrgInfoOther.RukDolgnost = txtRukDolgnost.Text;
                            _eOrg.OrgInfoOther.RukDolgnost_rod = txtRukDolgnost_rod.Text;
                            _eOrg.OrgInfoOther.RukPhone = txtRukPhone.Text;
                            _eOrg.OrgInfoOther.RukEmail = txtRukEmail.Text;
                            // Reading EditValue instead of Text lets an empty editor store null.
                            _eOrg.OrgInfoOther.RukComment = (String)txtRukComment.EditValue;

                            _eOrg.OrgInfoOther.DopComment = memoDopComment.Text;

                            _eOrg.OrgInfoOther.OGRN = txtOGRN.Text;
                            _eOrg.OrgInfoOther.OKPO = txtOKPO.Text;
                            _eOrg.OrgInfoOther.OKVED = txtOKVED.Text;
                            _eOrg.OrgInfoOther.OKATO = txtOKATO.Text;
                            _eOrg.OrgInfoOther.PFR = (string)txtPFR.EditValue;
                            _eOrg.OrgInfoOther.FSS = (string)txtFSS.EditValue;

                            _eOrg.OrgInfoOther.INNRoot = txtINNRoot.Text;
                            _eOrg.OrgInfoOther.ECPComment = memoECPComment.Text;
                        }
                        // ZP fields are written only with the ZP right. An empty user picker keeps
                        // the stored ZP user instead of clearing it.
                        if (_available_right_on_the_ZP) {
                            if (btnEditZpUser.EditValue != null) {
                                _eOrg.OrgInfoOther.ZpUser = sess.GetObjectByKey<set_User>(((set_User)(btnEditZpUser.EditValue)).Oid);
                            }
                            _eOrg.OrgInfoOther.ZpLicNum = txtZpLicNum.Text;
                            _eOrg.OrgInfoOther.ZpLicDate = dateZpLicDate.DateTime;
                            _eOrg.OrgInfoOther.ZpLicSostav = memoZpSostav.Text;
                            // An empty box stores 0, and otherwise the text is converted, so "12"
                            // gives 12. Text that is not a number throws FormatException, which
                            // leaves the record unsaved through the catch.
                            _eOrg.OrgInfoOther.ZpNumOfBases = txtZpNumOfBases.Text == string.Empty ? 0 : Convert.ToInt32(txtZpNumOfBases.Text);
                            _eOrg.OrgInfoOther.ZpComment = memoZpComment.Text;
                            // Unboxing to Boolean needs a value in the check editor, because a
                            // null EditValue would throw here.
                            _eOrg.OrgInfoOther.ZpWorking = (Boolean)chkZpWorking.EditValue;
                        }
                        // The 1C block writes ZpUser again from the same picker, so a user with
                        // both rights sets it twice to the same value.
                        if (_available_right_on_the_1C) {
                            if (btnEditZpUser.EditValue != null) {
                                _eOrg.OrgInfoOther.ZpUser = sess.GetObjectByKey<set_User>(((set_User)(btnEditZpUser.EditValue)).Oid);
                            }
                            if (btnEdit1CUserB_Tab1C.EditValue != null) {
                                _eOrg.OrgInfoOther.F1cUserB = sess.GetObjectByKey<set_User>(((set_User)(btnEdit1CUserB_Tab1C.EditValue)).Oid);
                            }
                            if (btnEdit1CUserZ_Tab1C.EditValue != null) {
                                _eOrg.OrgInfoOther.F1cUserZ = sess.GetObjectByKey<set_User>(((set_User)(btnEdit1CUserZ_Tab1C.EditValue)).Oid);
                            }
                            _eOrg.OrgInfoOther.F1cWorkingB = (Boolean)chk1CWorkingB_Tab1C.EditValue;
                            _eOrg.OrgInfoOther.F1cWorkingZ = (Boolean)chk1CWorkingZ_Tab1C.EditValue;
                            _eOrg.OrgInfoOther.F1CLicDateFrom = date1CLicDateFrom_Tab1C.DateTime;
                            _eOrg.OrgInfoOther.F1CLicDateTo = date1CLicDateTo_Tab1C.DateTime;
                            _eOrg.OrgInfoOther.F1CLicNum = txt1CLicNum_Tab1C.Text;
                            _eOrg.OrgInfoOther.F1cLicSostav = memo1CSostav_Tab1C.Text;
                            _eOrg.OrgInfoOther.F1cComment = memo1CComment_Tab1C.Text;
                            _eOrg.OrgInfoOther.F1cCommentZ = memo1CCommentZ_Tab1C.Text;
                            _eOrg.OrgInfoOther.F1cCommentITS = memo1CCommentITS_Tab1C.Text;
                            _eOrg.OrgInfoOther.F1CRegNumB = txt1CRegNumB_Tab1C.Text;
                            _eOrg.OrgInfoOther.F1CRegNumZ = txt1CRegNumZ_Tab1C.Text;
                            // Unlike the user pickers above, an empty enumeration editor clears
                            // the reference to null.
                            _eOrg.OrgInfoOther.ITSVariant = btnEditITSVariant_Tab1C.EditValue == null ? null : sess.GetObjectByKey<set_SprEnumeration>(((set_SprEnumeration)btnEditITSVariant_Tab1C.EditValue).Oid);
                            _eOrg.OrgInfoOther.PlatformB = btnEditPlatformB_Tab1C.EditValue == null ? null : sess.GetObjectByKey<set_SprEnumeration>(((set_SprEnumeration)btnEditPlatformB_Tab1C.EditValue).Oid);
                            _eOrg.OrgInfoOther.PlatformZ = btnEditPlatformZ_Tab1C.EditValue == null ? null : sess.GetObjectByKey<set_SprEnumeration>(((set_SprEnumeration)btnEditPlatformZ_Tab1C.EditValue).Oid);
                            _eOrg.OrgInfoOther.ConfigB = btnEditConfigB_Tab1C.EditValue == null ? null : sess.GetObjectByKey<set_SprEnumeration>(((set_SprEnumeration)btnEditConfigB_Tab1C.EditValue).Oid);
                            _eOrg.OrgInfoOther.ConfigZ = btnEditConfigZ_Tab1C.EditValue == null ? null : sess.GetObjectByKey<set_SprEnumeration>(((set_SprEnumeration)btnEditConfigZ_Tab1C.EditValue).Oid);
                        }
                        _eOrg.OrgInfo.Email = hyperLinkEditEmail.EditValue == null ? "" : hyperLinkEditEmail.EditValue.ToString();
                        _eOrg.OrgInfo.Site = hyperLinkEditSite.EditValue == null ? "" : hyperLinkEditSite.EditValue.ToString();
                        // These link and site fields are written for every user, whatever their
                        // rights.
                        _eOrg.OrgInfoOther.SiteAlias = hyperLinkEditSiteAlias.EditValue == null ? "" : hyperLinkEditSiteAlias.EditValue.ToString();

                        _eOrg.OrgInfoOther.SiteDateInfo = dateSiteDateInfo.DateTime;
                        _eOrg.OrgInfoOther.SiteDatePay = dateSiteDatePay.DateTime;
                        _eOrg.OrgInfoOther.SiteDateDone = dateSiteDateDone.DateTime;
                        _eOrg.OrgInfoOther.SiteDateReg = dateSiteDateReg.DateTime;

                        _eOrg.OrgInfoOther.SiteState = txtSiteState.Text;
                        // As with the number of bases, an empty id gives 0 and other text is
                        // converted to Int32.
                        _eOrg.OrgInfoOther.SiteIdBase = txtSiteIdBase.Text == string.Empty ? 0 : Convert.ToInt32(txtSiteIdBase.Text);
                        _eOrg.OrgInfoOther.SiteComment = memoSiteComment.Text;
                        _eOrg.OrgInfoOther.SiteSoprov = (Boolean)chkSiteSoprov.EditValue;
                        _eOrg.OrgInfoOther.SiteTemplate = txtSiteTemplate.Text;

                        // The task links are cleared and rebuilt from the list box, so the list
                        // box decides the final set. The loop keeps removing the first element
                        // until the collection is empty.
                        while (_eOrg.Tasks.Count > 0) {
                            _eOrg.Tasks.Remove(_eOrg.Tasks[0]);
                        }
                        for (int k = 0; k < listBoxTasks.Items.Count; k++) {
                            // Each listed task is loaded again by Oid in this session, because the
                            // list box holds objects from the sessions that added them.
                            _eOrg.Tasks.Add(sess.GetObjectByKey<set_Task>(((set_Task)listBoxTasks.Items[k]).Oid));
                        }

                        // A 1C code is written only by a root user, only while its editor is not
                        // read-only, and only when the value actually differs.
                        if (SOLRILIAGlobal.oXpo.User.FlRoot && !txt1cCode.Properties.ReadOnly && _eOrg.OrgInfo1C.s_1cCode != txt1cCode.Text) {
                            _eOrg.OrgInfo1C.s_1cCode = txt1cCode.Text;
                        }
                        if (SOLRILIAGlobal.oXpo.User.FlRoot && !txt1cCode_PC.Properties.ReadOnly && _eOrg.OrgInfo1C.s_1cCode_PC != txt1cCode_PC.Text) {
                            _eOrg.OrgInfo1C.s_1cCode_PC = txt1cCode_PC.Text;
                        }

                        // The organisation is saved first, then each child info object.
                        _eOrg.Save();
                        _eOrg.OrgInfo.Save();
                        _eOrg.OrgInfoOther.Save();
                        _eOrg.OrgInfo1C.Save();

                        // Storing the Oid gives a new record its key. FormClosing then uses it to
                        // clear the busy mark.
                        _iId = _eOrg.Oid;
                        // The journal entry holds the form's name, found from the clicked button,
                        // and text like "new  <district> - <name>", keyed by table name and Oid.
                        // This needs the sender to be a SimpleButton and the district to be set.
                        SOLRILIAGlobal.oFunc.PutToJournal(sess, ((SimpleButton)sender).FindForm().Name, "Save",
                            string.Format("{0}  {1} - {2}", sNew, _eOrg.Raion.Name, _eOrg.Name), "set_Org", _iId);
                    }                                                                                                            
                    sess.Disconnect();
                }
                // _FlagOK turns true only when no exception happened above.
                _FlagOK = true;
            } catch (Exception ex) {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }

            // The form closes on success and on error alike, which raises FormClosing.
            this.Close();

        }

        /// <summary>
        /// On close, an existing record gets fl_busy set back to false in a new session, unless
        /// _break_closing is set. A new record that was never saved (_iId of -1) is skipped.
        /// </summary>
        private void formEdit_Org_FormClosing(object sender, FormClosingEventArgs e) {
            if (_iId != -1 && !_break_closing) {
                try {
                    using (DevExpress.Xpo.Session sess = SOLRILIAGlobal.oXpo.Get_Session("", false)) {
                        set_Org _eOrg = sess.GetObjectByKey<set_Org>(_iId);
                        // A record that no longer exists is skipped without error.
                        if (_eOrg != null) {
                            _eOrg.fl_busy = false;
                            _eOrg.Save();
                        }
                        sess.Disconnect();
                    }
                } catch (Exception ex) {
                    // A failure here is logged and shown, and the form still closes.
                    SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }


        // Редактирование РАЙОН
        private void btnEditRaion_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            // For an organisation with ECP, a user without the ECP right cannot change the
            // district.
            if (_available_ECP && !_available_right_on_the_ECP) {
                return;
            }
            // The current district's Oid becomes the dialog's initial selection, or -1 when none
            // is chosen.
            int _init_Id = -1;
            if (btnEditRaion.EditValue != null) {
                _init_Id = ((set_Raion)(btnEditRaion.EditValue)).Oid;
            }
            form_AnySpr frm = new form_AnySpr(_init_Id, null, null, "");
            // Variant 9 makes the dialog's Id a set_Raion key.
            frm.Set_SprVariant(9);
            frm.ShowDialog();

            try {
                if (frm.FlagOK) {
                    using (DevExpress.Xpo.Session sess = SOLRILIAGlobal.oXpo.Get_Session("", false)) {
                        // возвращаем выбранный район
                        set_Raion eSet_Raion = sess.GetObjectByKey<set_Raion>(frm.Id, true);
                        if (eSet_Raion != null) {
                            // The district object comes from this short-lived session. btnSave
                            // loads it again by Oid, so its session does not matter there.
                            btnEditRaion.EditValue = eSet_Raion;
                        }
                        // If the dialog was cancelled or the key was not found, the editor keeps
                        // its previous district.
                        sess.Disconnect();
                    }
                }
            } catch (Exception ex) {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        
        }

        /// <summary>
        /// The handler is empty, so the editor's own link handling stays in effect.
        /// </summary>
        private void hyperLinkEditEmail_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e) {
        }
        private void hyperLinkEditSite_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e) {
            if (!e.EditValue.ToString().ToLower().StartsWith("www.")) {
                e.EditValue = "www." + e.EditValue.ToString();
            }

            // When the site-view toggle is off, Handled is true and the editor's own opening of
            // the link is suppressed. When it is on, the link opens.
            e.Handled = !chkbtnSiteView.Checked;

        }
        /// <summary>
        /// Same as for the site link, but controlled by the alias's own toggle.
        /// </summary>
        private void hyperLinkEditSiteAlias_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e) {
            if (!e.EditValue.ToString().ToLower().StartsWith("www.")) {
                e.EditValue = "www." + e.EditValue.ToString();
            }

            e.Handled = !chkbtnSiteAliasView.Checked;

        }

        /// <summary>
        /// Empty handler, so the editor opens the link in its usual way.
        /// </summary>
        private void hyperLinkEditZpEmail_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e) {
        }

        /// <summary>
        /// Empty handler, so the editor opens the link in its usual way.
        /// </summary>
        private void hyperLinkEdit1CEmail_Tab1C_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e) {
        }

        /// <summary>
        /// Empty handler, so the editor opens the link in its usual way.
        /// </summary>
        private void hyperLinkEditSiteEmail_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e) {
        }

        /// <summary>
        /// The handler is empty, so the email toggle changes no settings or images.
        /// </summary>
        private void chkbtnEmailView_CheckedChanged(object sender, EventArgs e) {
        }
        /// <summary>
        /// The new toggle state is written to local settings under the formEdit_Org_chkbtnSiteView
        /// key as "True" or "False", and the button's image and tooltip are then switched to match.
        /// </summary>
        private void chkbtnSiteView_CheckedChanged(object sender, EventArgs e) {
            // открутим локалсеттингс
            SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(null, "formEdit_Org_chkbtnSiteView",
                chkbtnSiteView.Checked.ToString(), true, true, 1, "", "", "", "");
            // Image 8 marks the on state and image 9 the off state, and both index into the
            // button's image list.
            if (chkbtnSiteView.Checked) {
                chkbtnSiteView.ImageIndex = 8;
                chkbtnSiteView.ToolTip = " Make NotClicked() ";
            } else {
                chkbtnSiteView.ImageIndex = 9;
                chkbtnSiteView.ToolTip = " Make Clicked() ";
            }
        }

    }
}
