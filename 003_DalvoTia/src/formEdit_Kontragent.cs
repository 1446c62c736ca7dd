/*
 * Backs the dialog for creating or editing one counterparty record through a DevExpress XPO
 * session. Load fills the lookup lists and then copies either the stored record or the defaults
 * for a new one into the editors. btnSave_Click copies the editors back onto the persistent
 * object, saves it and closes the dialog only after success. The button handlers open reference
 * editors that refill their combos, look up an OKOPF code, fetch organisation details by INN, or
 * persist the email-link toggle. The session in sess is shared by Load and Save, so objects placed
 * into editors and assigned to the record come from one session.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DalvoTia.Controller;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalvoTia
{
    public partial class formEdit_Kontragent : formEdit_BaseSpr
    {
        /// <summary>
        /// Session used for every read and write of the record; it is injected by the second
        /// constructor, or Load or Save creates one when it is still null.
        /// </summary>
        private DevExpress.Xpo.Session sess;
        /// <summary>
        /// Optional preset category for a new record; Load reads it only when _iId is -1 and its
        /// Oid is not -1, so it must be assigned before the form is shown.
        /// </summary>
        public set_CategoryKontragent _CategoryKontragent;

        /// <summary>
        /// Set by the constructor or by FlBalans; Load reads it only for a new record, where it
        /// shows the balance-holder panel and ticks the flag.
        /// </summary>
        private bool _FlBalans;
        /// <summary>
        /// When true, Load forces the tenant flag on and makes it read-only, for new and existing
        /// records alike.
        /// </summary>
        private bool _FlArendator;

        /// <summary>
        /// An iId of -1 means a new record; any other value is the key Load and Save fetch. _FlagOK
        /// starts false, and only a completed save sets it and closes the form.
        /// </summary>
        public formEdit_Kontragent(int iId = -1, bool fl_balans = false, bool fl_arendator = false)
        {
           
            InitializeComponent();

            _iId = iId;
            _FlagOK = false;
            _FlBalans = fl_balans;
            _FlArendator = fl_arendator;
            _CategoryKontragent = null;
        }

        /// <summary>
        /// Chains to the main constructor with both flags false, then keeps the caller's session.
        /// Passing null is allowed, because Load falls back to creating its own session.
        /// </summary>
        public formEdit_Kontragent(DevExpress.Xpo.Session session, int iId = -1) : this(iId, false, false)
        {
          
            sess = session;
        }

        /// <summary>
        /// Write-only, so it only has an effect if it is set before the Load event fires.
        /// </summary>
        public bool FlBalans
        {
            set { _FlBalans = value; }
        }

        public bool FlArendator
        {
            set { _FlArendator = value; }
        }

        /// <summary>
        /// Runs once when the form is shown. Any exception is logged and shown, and the form stays
        /// open with whatever was filled by then.
        /// </summary>
        private void formEdit_Kontragent_Load(object sender, EventArgs e)
        {
          
            // Places the form 50 pixels right of and below the mouse pointer, with the form's size
            // passed so the helper can work out the final point.
            Location = cls_App.GetStartPositionPoint(Cursor.Position.X + 50, Cursor.Position.Y + 50, Width, Height);

            try
            {
                // Both optional panels are moved to the top-left corner and widened to the form
                // width minus 8, so they share one strip; the branches below make at most one of
                // them visible.
                panelControlBalansoderjatel.Location = new Point(0, 0);
                panelControlReestr.Location = new Point(0, 0);

                panelControlBalansoderjatel.Size = new Size(Size.Width - 8, panelControlBalansoderjatel.Size.Height);
                panelControlReestr.Size = new Size(Size.Width - 8, panelControlReestr.Size.Height);

                imgComboCategoryKontragent.Properties.SmallImages = cls_App.ImgCol.imageCollectionCategoryKontragent;
                imgComboTypeKontragent.Properties.SmallImages = cls_App.ImgCol.imageCollectionSprEnumeration;

                // Explicit false so the later cast to bool in Save has a value even when no record
                // or flag sets it.
                chkFlArendator.EditValue = false;

                if (sess == null)
                {
                    sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("");
                }

                int i_sel_indx_CategoryKontragent = 0;
                int i_sel_indx_TypeKontragent = 0;
                int i_sel_indx_GroupKontragent = 0;
                int i_sel_indx_StatusKontragent = 0;
                int i_sel_indx_Vid = 0;    // Вид

                // Each Fill call returns an index that is used only as the initial selection for a
                // new record; an existing record overrides it below.
                i_sel_indx_StatusKontragent = cls_BaseSpr.FillComboBoxBase<set_SprEnumeration>(sess, cmbStatusKontragent, -1, (int)tip_SprEnumeration.StatusKontragent, null);
                i_sel_indx_Vid = cls_BaseSpr.FillComboBoxBase<set_SprEnumeration>(sess, cmbVidKontragent, -1, (int)tip_SprEnumeration.VidKontragent, null);


                i_sel_indx_CategoryKontragent =
                    cls_BaseSpr.FillImageComboBoxBase<set_CategoryKontragent>(sess, imgComboCategoryKontragent, -1, -1, null);
                i_sel_indx_GroupKontragent =
                    cls_BaseSpr.FillImageComboBoxBase<set_SprEnumeration>(sess, imgComboGroupKontragent, -1, (int)tip_SprEnumeration.GroupKontragent, null);
                i_sel_indx_TypeKontragent =
                    cls_BaseSpr.FillImageComboBoxBase<set_SprEnumeration>(sess, imgComboTypeKontragent, -1, (int)tip_SprEnumeration.TypeKontragent, null);


                if (_iId != -1)
                {
                    // If no record has this key, every editor keeps its empty or default state and
                    // no message is shown.
                    set_Kontragent oLocal = sess.GetObjectByKey<set_Kontragent>(_iId);
                    if (oLocal != null)
                    {

                        // An existing record shows either the balance-holder panel, when its flag
                        // is set, or the register panel, when some register row points at it;
                        // never both.
                        chkFlBalans.EditValue = oLocal.FlBalans;
                        if (oLocal.FlBalans)
                        {
                            //Группа: Балансодержатели 
                            panelControlBalansoderjatel.Visible = true;
                            cmbOrg.EditValue = oLocal.Org;
                        }
                        else
                        {
                            // Looks up the register row whose Kontragent key equals this record's
                            // key; a missing row leaves the register panel hidden.
                            set_ImuOrg oImu =
                                sess.FindObject<set_ImuOrg>(
                                    new DevExpress.Data.Filtering.BinaryOperator("Kontragent.Oid", _iId));
                            if (oImu != null)
                            {
                                //Входит в ИМУ 
                                panelControlReestr.Visible = true;
                                cmbBalansoderjatel.EditValue = oImu.Balansoderjatel;
                                cmbIdReestr.EditValue = oImu.PodRazdelImu;
                            }
                        }

                        // Признак Арендатор
                        chkFlArendator.EditValue = oLocal.FlArendator;

                        //Контрагент 
                        txtName.Text = oLocal.Name;
                        txtINN.Text = oLocal.INN;
                        txtKPP.Text = oLocal.KPP;
                        memoFullName.Text = oLocal.FullName;
                        memoAdresU.Text = oLocal.AdresU;
                        memoAdresP.Text = oLocal.AdresP;
                        txtRukDolg.Text = oLocal.RukDolg;
                        txtRukFIO.Text = oLocal.RukFIO;
                        txtGbDolg.Text = oLocal.GbDolg;
                        txtGbFIO.Text = oLocal.GbFIO;
                        txtPhone.Text = oLocal.Phone;
                        hyperLinkEditEmail.EditValue = oLocal.Email;

                        txtRSch.Text = oLocal.RSch;
                        btnEditBank.EditValue = oLocal.Bank;

                        // The code is shown as is, and its description is looked up separately so
                        // the read-only name box matches it.
                        btnEditOKOPF.EditValue = oLocal.KodOKOPF;
                        if (oLocal.KodOKOPF != string.Empty)
                        {
                            // Only a visible OKOPF entry whose kod equals the stored code supplies
                            // a name; otherwise the name box stays empty.
                            set_SprOKOPF oSprOKOPF = sess.FindObject<set_SprOKOPF>(new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.And,
                                new DevExpress.Data.Filtering.BinaryOperator("kod", oLocal.KodOKOPF),
                                    new DevExpress.Data.Filtering.BinaryOperator("fl_visible", true)));
                            if (oSprOKOPF != null)
                            {
                                txtOKOPFName.Text = oSprOKOPF.Name;
                            }
                        }
                        
                        txtRegNum.Text = oLocal.RegNum;

                        // DateTime.MinValue stands for no registration date and leaves the date
                        // editor empty; Save writes MinValue back when the editor is empty, so the
                        // value round-trips.
                        if (oLocal.RegTime != DateTime.MinValue)
                        {
                            dateRegTime.DateTime = oLocal.RegTime;
                        }
                        
                        // Stored references are turned into list positions by the shared helper,
                        // because these combos are driven by SelectedIndex rather than by
                        // EditValue.
                        cmbVidKontragent.SelectedIndex =
                            SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(cmbVidKontragent.Properties.Items,
                                oLocal.VidKontragent, (int)tip_SprEnumeration.VidKontragent, false);    // Вид
                        cmbStatusKontragent.SelectedIndex =
                            SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(cmbStatusKontragent.Properties.Items,
                                oLocal.StatusKontragent, (int)tip_SprEnumeration.StatusKontragent, false);

                        imgComboCategoryKontragent.SelectedIndex =
                            SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id_img(imgComboCategoryKontragent.Properties.Items,
                                oLocal.CategoryKontragent, (int)tip_SprEnumeration.CategoryKontragent, false);
                        imgComboTypeKontragent.SelectedIndex =
                            SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id_img(imgComboTypeKontragent.Properties.Items,
                                oLocal.TypeKontragent, (int)tip_SprEnumeration.TypeKontragent, false);
                        imgComboGroupKontragent.SelectedIndex =
                            SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id_img(imgComboGroupKontragent.Properties.Items,
                                oLocal.GroupKontragent, (int)tip_SprEnumeration.GroupKontragent, false);

                        memoComment.Text = oLocal.Comment;
                    }
                }
                else
                {
                    // New record: the balance-holder flag set by the caller ticks the check box
                    // and preselects the application's current organisation.
                    if (_FlBalans)
                    {
                        // Группа: Балансодержатели 
                        panelControlBalansoderjatel.Visible = true;
                        chkFlBalans.EditValue = true;
                        cmbOrg.EditValue = SOLRILIAGlobal.oXpo.Org;
                    }

                    cmbVidKontragent.SelectedIndex = i_sel_indx_Vid;    // Вид
                    cmbStatusKontragent.SelectedIndex = i_sel_indx_StatusKontragent;
                    imgComboTypeKontragent.SelectedIndex = i_sel_indx_TypeKontragent;
                    imgComboGroupKontragent.SelectedIndex = i_sel_indx_GroupKontragent;

                    // The preset category is fetched again by key in this form's session before it
                    // becomes the combo value; with no preset, the default index from the fill
                    // step is used.
                    if (_CategoryKontragent != null && _CategoryKontragent.Oid != -1)
                    {
                        set_CategoryKontragent oCategoryKontragent =
                            sess.GetObjectByKey<set_CategoryKontragent>(_CategoryKontragent.Oid);
                        if (oCategoryKontragent != null)
                        {
                            imgComboCategoryKontragent.EditValue = oCategoryKontragent;
                        }
                    }
                    else
                    {
                        imgComboCategoryKontragent.SelectedIndex = i_sel_indx_CategoryKontragent;
                    }
                }

                // Applies to both new and existing records, so it overrides the stored tenant flag
                // that was set above.
                if (_FlArendator)
                {
                    chkFlArendator.EditValue = true;
                    chkFlArendator.Properties.ReadOnly = true;
                }

                // A separate local-settings session is opened just to read the saved email-view
                // toggle, with "false" as the default text, and it is disconnected before
                // disposal.
                using (DevExpress.Xpo.Session session_local = SOLRILIAGlobal.oXpo.Get_SessionLocal(""))
                {
                    // If the stored value differs from the current state, CheckedChanged fires and
                    // updates the button image and tooltip and passes the value back to the
                    // settings.
                    chkbtnEmailView.Checked = Convert.ToBoolean(SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(session_local, "formEdit_Kontragent_chkbtnEmailView", "false", false, false, (int)idType_LocalSettings.Button, "", "", "", ""));
                    session_local.Disconnect();
                }

            }
            catch (Exception Err)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", Err.Message, Err.StackTrace));
                XtraMessageBox.Show(Err.Message);
            }
        }

        /// <summary>
        /// Validates the name, builds or loads the record, copies all editors onto it and saves.
        /// The form closes only when no exception occurred and _FlagOK was set.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only a completely empty name is rejected; a name of spaces passes this check.
            if (txtName.Text == string.Empty)
            {
                XtraMessageBox.Show("Задайте Наименование !?!", " Сообщение",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtName.Focus();
                return;
            }

            var fl_error = false;

            try
            {
                if (sess == null)
                {
                    // Same fallback as Load, for the case where the session is still null at this
                    // point.
                    sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("");
                }

                set_Kontragent oLocal = null;

                if (_iId != -1)
                {
                    oLocal = sess.GetObjectByKey<set_Kontragent>(_iId);
                }
                else
                {
                    // A new record gets a fresh GUID string in g_id; its key is known only after
                    // Save.
                    oLocal = new set_Kontragent(sess);
                    oLocal.g_id = Guid.NewGuid().ToString();
                }


                if (!fl_error)
                {
                    // Null here means an existing key was not found; nothing is written, _FlagOK
                    // stays false and the form stays open.
                    if (oLocal != null)
                    {
                        set_Org or = null;

                        // Cast to bool; Load sets this check box for existing records and for new
                        // balance-holder records.
                        oLocal.FlBalans = (bool)chkFlBalans.EditValue;
                        if (cmbOrg.EditValue != null)
                        {
                            // The organisation picked in the combo is fetched again by Oid in this
                            // session, so the reference assigned to the record belongs to the
                            // session that saves it.
                            or = sess.GetObjectByKey<set_Org>(((set_Org)cmbOrg.EditValue).Oid);
                        }

                        // An empty organisation combo leaves the record's current organisation
                        // unchanged rather than clearing it.
                        if (or != null)
                        {
                            oLocal.Org = or;
                        }

                        oLocal.FlArendator = (bool)chkFlArendator.EditValue;

                        oLocal.Name = txtName.Text;
                        oLocal.INN = txtINN.Text;
                        oLocal.KPP = txtKPP.Text;
                        oLocal.FullName = memoFullName.Text;
                        oLocal.AdresU = memoAdresU.Text;
                        oLocal.AdresP = memoAdresP.Text;
                        oLocal.RukDolg = txtRukDolg.Text;
                        oLocal.RukFIO = txtRukFIO.Text;
                        oLocal.GbDolg = txtGbDolg.Text;
                        oLocal.GbFIO = txtGbFIO.Text;
                        oLocal.Phone = txtPhone.Text;
                        // A null email editor value is stored as an empty string instead of null.
                        oLocal.Email = hyperLinkEditEmail.EditValue == null ? string.Empty : hyperLinkEditEmail.EditValue.ToString();
                        oLocal.RSch = txtRSch.Text;

                        // The code comes from the button editor's text, which Load or the OKOPF
                        // picker fills; the read-only name box is not saved.
                        oLocal.KodOKOPF = btnEditOKOPF.Text;
                        oLocal.RegNum = txtRegNum.Text;
                        oLocal.RegTime = dateRegTime.DateTime;

                        set_SprEnumeration oSprEnumeration;
                        // The bank is saved only when one is chosen and still exists in this
                        // session; otherwise the old bank stays.
                        if (btnEditBank.EditValue != null)
                        {
                            set_SprBank oBank = sess.GetObjectByKey<set_SprBank>(((set_SprBank)btnEditBank.EditValue).Oid);
                            if (oBank != null)
                            {
                                oLocal.Bank = oBank;
                            }
                        }

                        // Image combos keep ComboBoxItem wrappers, so the persistent object is
                        // taken from the Value of the item at SelectedIndex and fetched again by
                        // Oid in this session.
                        if (imgComboCategoryKontragent.EditValue != null)
                        {
                            set_CategoryKontragent oCategoryKontragent =
                                sess.GetObjectByKey<set_CategoryKontragent>(
                                    ((set_CategoryKontragent)((ComboBoxItem)imgComboCategoryKontragent.Properties.Items[imgComboCategoryKontragent.SelectedIndex]).Value).Oid);
                            if (oCategoryKontragent != null)
                            {
                                oLocal.CategoryKontragent = oCategoryKontragent;
                            }
                        }

                        if (imgComboTypeKontragent.EditValue != null)
                        {
                            oSprEnumeration =
                                sess.GetObjectByKey<set_SprEnumeration>(
                                    ((set_SprEnumeration)((ComboBoxItem)imgComboTypeKontragent.Properties.Items[imgComboTypeKontragent.SelectedIndex]).Value).Oid);
                            if (oSprEnumeration != null)
                            {
                                oLocal.TypeKontragent = oSprEnumeration;
                            }
                        }

                        if (imgComboGroupKontragent.EditValue != null)
                        {
                            oSprEnumeration =
                                sess.GetObjectByKey<set_SprEnumeration>(
                                    ((set_SprEnumeration)((ComboBoxItem)imgComboGroupKontragent.Properties.Items[imgComboGroupKontragent.SelectedIndex]).Value).Oid);
                            if (oSprEnumeration != null)
                            {
                                oLocal.GroupKontragent = oSprEnumeration;
                            }
                        }

                        // Plain combos hold the persistent objects directly, so the item at
                        // SelectedIndex is cast without unwrapping.
                        if (cmbVidKontragent.EditValue != null)
                        {
                            oSprEnumeration =
                                sess.GetObjectByKey<set_SprEnumeration>(
                                    ((set_SprEnumeration)cmbVidKontragent.Properties.Items[cmbVidKontragent.SelectedIndex]).Oid);
                            if (oSprEnumeration != null)
                            {
                                oLocal.VidKontragent = oSprEnumeration;
                            }
                        }

                        if (cmbStatusKontragent.EditValue != null)
                        {
                            oSprEnumeration =
                                sess.GetObjectByKey<set_SprEnumeration>(
                                    ((set_SprEnumeration)cmbStatusKontragent.Properties.Items[cmbStatusKontragent.SelectedIndex]).Oid);
                            if (oSprEnumeration != null)
                            {
                                oLocal.StatusKontragent = oSprEnumeration;
                            }
                        }
                        
                        
                        oLocal.Comment = memoComment.Text;

                        oLocal.Save();
                        // After the save the record's Oid is copied back into _iId, so a new
                        // record now carries its real key; the register lookup below depends on
                        // it.
                        _iId = oLocal.Oid;

                        // The register row shown on the form takes the balance holder and register
                        // entry chosen there, fetched again in this session.
                        if (panelControlReestr.Visible)
                        {
                            set_ImuOrg oImu = sess.FindObject<set_ImuOrg>(new DevExpress.Data.Filtering.BinaryOperator("Kontragent.Oid", _iId));
                            if (oImu != null)
                            {
                                if (cmbBalansoderjatel.EditValue != null)
                                    oImu.Balansoderjatel = sess.GetObjectByKey<set_Kontragent>(((set_Kontragent)cmbBalansoderjatel.EditValue).Oid);
                                if (cmbIdReestr.EditValue != null)
                                    oImu.PodRazdelImu = sess.GetObjectByKey<set_PodRazdelImu>(((set_PodRazdelImu)cmbIdReestr.EditValue).Oid);
                                oImu.Save();
                            }
                        }

                        // Set only after every write succeeded; an exception skips it, so the form
                        // stays open.
                        _FlagOK = true;
                    }
                }
            }
            catch (Exception Err)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", Err.Message, Err.StackTrace));
                XtraMessageBox.Show(Err.Message);
            }
            if (!fl_error && _FlagOK)
            {
                Close();
            }
        }

        // ButtonClick ------------------------------------------------------------------

        private void btnEditBank_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            cls_BaseSpr.ButtonEditButtonClickBase<set_SprBank>(null, btnEditBank, (int)tip_SprBank.Banki, (int)idAccessRights.Edit, null, null, false, null, "", null, null, null);
        }

        private void imgComboCategoryKontragent_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Button 0 is the built-in dropdown arrow; only the extra button at index 1 opens the
            // category reference editor.
            var index = e.Button.Index;
            if (index == 1)
            {
                cls_BaseSpr.ImageComboBoxButtonClickBase<set_CategoryKontragent>(null, imgComboCategoryKontragent,
                    (int)tip_SprEnumeration.CategoryKontragent, (int)idAccessRights.Edit, null, null, false, null, "",
                    null, null, null);
            }
        }

        private void imgComboTypeKontragent_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 1 is the extra button added after the dropdown arrow; it opens the type
            // enumeration reference.
            var index = e.Button.Index;
            if (index == 1)
            {
                cls_BaseSpr.ImageComboBoxButtonClickBase<set_SprEnumeration>(null, imgComboTypeKontragent,
                    (int)tip_SprEnumeration.TypeKontragent, (int)idAccessRights.Edit, null, null, false, null, "", null, null, null);
            }
        }

        private void imgComboGroupKontragent_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same pattern: the second button opens the group enumeration reference for
            // imgComboGroupKontragent.
            var index = e.Button.Index;
            if (index == 1)
            {
                cls_BaseSpr.ImageComboBoxButtonClickBase<set_SprEnumeration>(null, imgComboGroupKontragent,
                    (int)tip_SprEnumeration.GroupKontragent, (int)idAccessRights.Edit, null, null, false, null, "", null, null, null);
            }
        }

        private void cmbVidKontragent_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The second button opens the kind enumeration reference editor bound to
            // cmbVidKontragent.
            var index = e.Button.Index;
            if (index == 1)
            {
                cls_BaseSpr.ComboBoxButtonClickBase<set_SprEnumeration>(null, cmbVidKontragent, (int)tip_SprEnumeration.VidKontragent, (int)idAccessRights.Edit, null, null, false, null, "", null, null, null);
            }
        }

        private void cmbStatusKontragent_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The second button opens the status enumeration reference editor bound to
            // cmbStatusKontragent.
            var index = e.Button.Index;
            if (index == 1)
            {
                cls_BaseSpr.ComboBoxButtonClickBase<set_SprEnumeration>(null, cmbStatusKontragent, (int)tip_SprEnumeration.StatusKontragent, (int)idAccessRights.Edit, null, null, false, null, "", null, null, null);
            }
        }

        private void cmbOrg_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var index = e.Button.Index;
            // The second button opens the organisation reference; unlike the enumeration handlers,
            // it passes true in the seventh argument.
            if (index == 1)
            {
                cls_BaseSpr.ComboBoxButtonClickBase<set_Org>(null, cmbOrg, (int)tip_Org.Spravochnik, (int)idAccessRights.Edit, null, null, true, null, "", null, null, null);
            }
        }

        private void cmbBalansoderjatel_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var index = e.Button.Index;
            if (index == 1)
            {
                // Restricts the choice to counterparties flagged as balance holders in the
                // application's current organisation; the two ? placeholders take true and that
                // organisation's Oid, in that order.
                DevExpress.Data.Filtering.CriteriaOperator cO =
                 DevExpress.Data.Filtering.CriteriaOperator.Parse("FlBalans = ? and Org.Oid = ?", true, SOLRILIAGlobal.oXpo.Org.Oid);

                cls_BaseSpr.ComboBoxButtonClickBase<set_Kontragent>(null, cmbBalansoderjatel, (int)tip_Kontragent.Contragents, (int)idAccessRights.Edit, cO, null, true, null, string.Empty, true, null, null);
            }
        }

        private void chkbtnEmailView_CheckedChanged(object sender, EventArgs e)
        {
            // Uses the same key that Load reads, passing the new state as text ("True" or "False")
            // with both boolean flags set.
            SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(null, "formEdit_Kontragent_chkbtnEmailView", chkbtnEmailView.Checked.ToString(), true, true,
            (int)idType_LocalSettings.Button, "", "", "", "");

            // Checked shows image 0 and the NotClicked tooltip, unchecked shows image 1 and the
            // Clicked tooltip.
            if (chkbtnEmailView.Checked)
            {
                chkbtnEmailView.ImageIndex = 0;
                chkbtnEmailView.ToolTip = " Make NotClicked() ";
            }
            else
            {
                chkbtnEmailView.ImageIndex = 1;
                chkbtnEmailView.ToolTip = " Make Clicked() ";
            }
        }

        private void hyperLinkEditEmail_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Adds the mailto: prefix unless it is already there, checked without regard to case,
            // so a plain address such as a@b opens as mailto:a@b.
            if (!e.EditValue.ToString().ToLower().StartsWith("mailto:"))
            {
                e.EditValue = "mailto:" + e.EditValue.ToString();
            }

            // Handled is true while the toggle is off, so the link only opens the mail program
            // when chkbtnEmailView is checked.
            e.Handled = !chkbtnEmailView.Checked;
        }

        private void btnEditOKOPF_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            int key_value = -1;
            string data_filter = string.Empty;

            // The current code, if any, is passed as the picker's filter; key_value stays -1, so
            // no entry is preselected by key.
            if (btnEditOKOPF.Text != string.Empty)
            {
                data_filter = btnEditOKOPF.Text;
            }

            try
            {
                // The tree picker returns the chosen entry's key, or -1 when nothing was picked,
                // in which case the editors are left unchanged.
                int ii = cls_BaseSpr.RunAnySprTree((int)tip_Spr_NSI.SprOKOPF, key_value, data_filter, null);

                if (ii != -1)
                {
                    using (DevExpress.Xpo.Session session_local = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer(""))
                    {
                        // A short-lived session reads the chosen entry; the true argument asks XPO
                        // to go to the data store instead of its cache. Only the plain kod and
                        // Name strings leave that session.
                        set_SprOKOPF oRecord = session_local.GetObjectByKey<set_SprOKOPF>(ii, true);

                        if (oRecord != null)
                        {
                            btnEditOKOPF.EditValue = oRecord.kod;
                            txtOKOPFName.Text = oRecord.Name;
                        }

                        session_local.Disconnect();
                    }
                }
            }
            catch (Exception Err)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", Err.Message, Err.StackTrace));
                XtraMessageBox.Show(Err.Message);
            }
        }

        /// <summary>
        /// Only the OK-kind button triggers the lookup, and only after the user confirms the
        /// overwrite prompt. The method is async void, so the form stays responsive while the
        /// request runs.
        /// </summary>
        private async void txtINN_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.OK)
            {
                try
                {
                    if (XtraMessageBox.Show("Если вы нажмете ОК, будет обновлена вся доступная информация по организации. Продолжить?", "Запрос на обновление",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // The lookup is keyed by the text currently in the INN box.
                        GetInfoOrganizationFromDaData getInfoFromDaData = new GetInfoOrganizationFromDaData("YOUR_DADATA_API_KEY",
                            "YOUR_DADATA_SECRET_KEY", txtINN.Text);
                        await getInfoFromDaData.GetDataAsync();

                        // The short name is filled only when the box is blank or whitespace; every
                        // other field below is overwritten with the fetched values.
                        if (string.IsNullOrWhiteSpace(txtName.Text))
                        {
                            txtName.EditValue = getInfoFromDaData.Name;
                        }

                        txtKPP.EditValue = getInfoFromDaData.KPP;
                        memoFullName.EditValue = getInfoFromDaData.FullName;

                        txtRukDolg.EditValue = getInfoFromDaData.ManagementPosition;
                        // Surname, first name and patronymic are joined with single spaces, so an
                        // empty part still leaves its space: parts "A", "B" and "" give "A B ".
                        txtRukFIO.EditValue = getInfoFromDaData.ManagementSurname + " " + getInfoFromDaData.ManagementName + " " + getInfoFromDaData.ManagementPatronymic;

                        // Both the legal and postal address receive the same fetched address.
                        memoAdresU.EditValue = getInfoFromDaData.Address;
                        memoAdresP.EditValue = getInfoFromDaData.Address;
                    }
                }
                catch (Exception)
                {

                }
            }
        }
    }
}
