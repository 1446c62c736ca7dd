/*
 * Validates and saves a property record edited on this form, and manages its three grids of
 * attached documents. The save handler checks the required fields, reloads each chosen lookup
 * object in the form's Session by Oid, and rejects a registry number already used by another
 * record. It then loads the record by _iId, or creates a new one, of the class picked by
 * _Razdel.EnumRazdelImu, copies the editor values into it, saves it and closes the form once
 * _FlagOK is set. Document grids are addressed by a variant number: 0, 1 or 2. GetGridViewObject
 * and FillGridsDocuments map that number to a view, a control and a class, and the add, edit and
 * delete handlers reload the grid afterwards. _iId is shared by all of them: -1 means the record
 * is not yet saved, and each save writes the new Oid back into it.
 */
using System;
using System.Windows.Forms;

using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using System.Data.SqlClient;

namespace DalvoTia
{
    /// <summary>
    /// Форма редактирования Имущества
    /// </summary>
    public partial class formEdit_Imu : formEdit_BaseSpr
    {
        /// <summary>
        /// Заполнение таблицы поиска Вложений
        /// </summary>
        private void FillGridsDocuments(DevExpress.Xpo.Session sess, int iDocVariant)
        {
            // DocImuEdit passes null, so the grid is read through a session taken from the global
            // thread-safe data layer. DocImuDelete passes the form's own Session, the one in which
            // it has just deleted the document.
            if (sess == null)
                sess = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer();

            // The same variant number picks the view here and the control, class and first-init
            // flag below, so the two mappings must stay in step.
            GridView view = GetGridViewObject(iDocVariant);

            //формируем структуру таблицы
            GridControl ctrl = null;
            Type type = null;
            bool first_init = true;
            // Only variants 0, 1 and 2 are mapped, the same three that GetGridViewObject handles.
            switch (iDocVariant)
            {
                case 0:
                    ctrl = gridControlDocImuIn;
                    type = typeof(set_DocumentImuIn);
                    // The flag is read and then cleared, so column setup runs only on the first
                    // fill of each grid. Later fills (after an add, edit or delete) only replace
                    // the DataSource and keep the configured columns.
                    first_init = _FIRST_INIT_gridViewDocImuIn;
                    _FIRST_INIT_gridViewDocImuIn = false;
                    break;
                case 1:
                    ctrl = gridControlDocImuChange;
                    type = typeof(set_DocumentImuChange);
                    first_init = _FIRST_INIT_gridViewDocImuChange;
                    _FIRST_INIT_gridViewDocImuChange = false;
                    break;
                case 2:
                    ctrl = gridControlDocImuOut;
                    type = typeof(set_DocumentImuOut);
                    first_init = _FIRST_INIT_gridViewDocImuOut;
                    _FIRST_INIT_gridViewDocImuOut = false;
                    break;
            }

            CriteriaOperator oFilter = null;
            // An unsaved property (_iId == -1) has no Oid yet, so the grid lists documents whose
            // Imu reference is null. Otherwise it lists documents linked to this record; for
            // example, _iId = 42 gives the criterion Imu.Oid == 42.
            if (_iId == -1)
                oFilter = new NullOperator("Imu");
            else
                oFilter = CriteriaOperator.Parse("Imu.Oid == ?", _iId);

            // The view projects only these property paths. Every name used below with
            // view.Columns, including the nested "TypeDocument.Name", must appear in this list.
            DevExpress.Xpo.XPView ListView = new DevExpress.Xpo.XPView(sess, type,
                "Oid;FlMain;FileType;TypeDocument.Name;Date;Number;Name;FileName;Comment",
                oFilter);
            if (ListView != null)
            {
                ctrl.DataSource = ListView;
                if (first_init)
                {
                    //какие колонки видимы
                    RepositoryItemImageComboBox riTypeFile = (RepositoryItemImageComboBox)ctrl.RepositoryItems.Add("ImageComboBoxEdit");
                    riTypeFile.SmallImages = cls_App.ImgCol.imageCollectionFileType;
                    XPCollection<set_FileType> listFileType = new XPCollection<set_FileType>(sess);
                    foreach (set_FileType item in listFileType)
                        riTypeFile.Items.Add(new ImageComboBoxItem(item.Name, item.Oid, item.ImageIndex));
                    riTypeFile.GlyphAlignment = HorzAlignment.Center;

                    view.Columns["FileType"].ColumnEdit = riTypeFile;

                    view.Columns["Oid"].Visible = false;
                    view.Columns["FlMain"].Caption = "Осн";
                    view.Columns["FileType"].Caption = "v";
                    view.Columns["TypeDocument.Name"].Caption = "Тип";
                    view.Columns["Date"].Caption = "Дата";
                    view.Columns["Number"].Caption = "Номер";
                    view.Columns["Name"].Caption = "Наименование";
                    view.Columns["FileName"].Caption = "Файл";
                    view.Columns["Comment"].Caption = "Примечание";

                    view.Columns["Date"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    view.Columns["Date"].DisplayFormat.FormatString = "dd.MM.yyyy";

                    //ширина видимых колонок
                    view.Columns["FlMain"].Width = 10;
                    view.Columns["FileType"].Width = 10;
                    view.Columns["Date"].Width = 64;
                    view.Columns["Number"].Width = 64;

                    view.Columns["FlMain"].OptionsColumn.FixedWidth = true;
                    view.Columns["FileType"].OptionsColumn.FixedWidth = true;
                    view.Columns["Date"].OptionsColumn.FixedWidth = true;
                    view.Columns["Number"].OptionsColumn.FixedWidth = true;
                }
            }
        }

        #region Обработка сохранения
        /// <summary>
        /// Runs the checks in order and stops at the first failure, leaving the form open; on
        /// success it saves and closes the form.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Each of the four required-field checks shows a warning, moves focus to the empty
            // editor and returns before anything is written. The name check compares only with an
            // empty string, so a name made of spaces passes.
            if (txtName.Text == string.Empty)
            {
                XtraMessageBox.Show("Задайте Наименование !?!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Focus();
                return;
            }

            if (cmbPodRazdelImu.SelectedItem == null)
            {
                XtraMessageBox.Show("Задайте Подраздел Имущества !?!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbPodRazdelImu.Focus();
                return;
            }

            if (cmbTypeReestr.SelectedItem == null)
            {
                XtraMessageBox.Show("Задайте Тип реестра !?!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbTypeReestr.Focus();
                return;
            }

            if (cmbBalansoderjatel.SelectedItem == null)
            {
                XtraMessageBox.Show("Задайте Балансодержателя !?!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbBalansoderjatel.Focus();
                return;
            }

            // Only the branches below, which set _FlagOK, decide whether the form closes at the
            // end.
            bool flagOk = false;
            try
            {
                set_PodRazdelImu podRazdel = null;
                if (cmbPodRazdelImu.EditValue != null)
                {
                    // The selected item is reloaded by Oid through the form's Session, so the
                    // references assigned to the record come from the same XPO session that saves
                    // it. If the object can no longer be found, the save stops with a warning.
                    podRazdel = Session.GetObjectByKey<set_PodRazdelImu>(((set_PodRazdelImu)cmbPodRazdelImu.EditValue).Oid);
                    if (podRazdel == null)
                    {
                        XtraMessageBox.Show("Подраздел Имущества не определен !?!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                set_TypeReestr typeReestr = null;
                if (cmbTypeReestr.EditValue != null)
                {
                    typeReestr = Session.GetObjectByKey<set_TypeReestr>(((set_TypeReestr)cmbTypeReestr.EditValue).Oid);
                    if (typeReestr == null)
                    {
                        XtraMessageBox.Show("Тип реестра не определен !?!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                set_Kontragent kontr = null;
                if (cmbBalansoderjatel.EditValue != null)
                {
                    kontr = Session.GetObjectByKey<set_Kontragent>(((set_Kontragent)cmbBalansoderjatel.EditValue).Oid);
                    if (kontr == null)
                    {
                        XtraMessageBox.Show("Балансодержатель не определен !?!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                //проверим уникальность
                set_Imu objFind = Session.FindObject<set_Imu>(
                    new GroupOperator(
                    new BinaryOperator("NumReestr", txtNumReestr.Text.Trim(), BinaryOperatorType.Equal),
                    new BinaryOperator("Oid", _iId, BinaryOperatorType.NotEqual)));
                // The search above matches records with the same trimmed registry number whose Oid
                // differs from _iId. When editing record 42 with number "A-1", only another record
                // carrying "A-1" blocks the save. A new record (_iId = -1) is compared with every
                // stored one.
                if (objFind != null)
                {
                    XtraMessageBox.Show("Реестровый Номер \"" + txtNumReestr.Text.Trim() + "\" уже имеется в Базе !",
                        " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtNumReestr.Focus();
                    return;
                }

                // Every branch follows the same pattern. It loads the existing object by _iId or
                // creates a new one stamped with a fresh GUID string, the creation time and exist
                // = false. It then copies the shared fields, such as name, dates, registry number
                // and prices, plus the fields specific to its section, and saves.
                switch (_Razdel.EnumRazdelImu)
                {
                    case cls_Imu.enRazdelImu.NeDvij:
                        set_ImuNeDvij objNeDvij;
                        // GetObjectByKey returns null when no object of this class has that key.
                        // In that case the block below is skipped, nothing is saved, _FlagOK stays
                        // unset and the form stays open.
                        if (_iId != -1)
                            objNeDvij = Session.GetObjectByKey<set_ImuNeDvij>(_iId);
                        else
                            objNeDvij = new set_ImuNeDvij(Session)
                            {
                                g_id = Guid.NewGuid().ToString(),
                                date_create = DateTime.Now,
                                exist = false
                            };


                        if (flagOk == false && objNeDvij != null)
                        {
                            objNeDvij.PodRazdelImu = Session.GetObjectByKey<set_PodRazdelImu>(podRazdel?.Oid);
                            objNeDvij.TypeReestr = Session.GetObjectByKey<set_TypeReestr>(typeReestr?.Oid);
                            objNeDvij.Balansoderjatel = Session.GetObjectByKey<set_Kontragent>(kontr.Oid);
                            objNeDvij.date_update = DateTime.Now;
                            objNeDvij.import = false;

                            objNeDvij.Name = txtName.Text;
                            objNeDvij.FullName = memoFullName.Text;
                            objNeDvij.DateReestrIn = dateDateReestrIn.DateTime;
                            objNeDvij.DateReestrOut = dateDateReestrOut.DateTime;
                            objNeDvij.NumReestr = txtNumReestr.Text;
                            objNeDvij.Comment = memoComment.Text;
                            objNeDvij.CenaKadastr = calcCenaKadastr.Value;
                            objNeDvij.CenaBalans = calcCenaBalans.Value;
                            objNeDvij.CenaOstat = calcCenaOstat.Value;

                            objNeDvij.InventNumber = txtND_InventNumber.Text;
                            objNeDvij.DataRegUsticia = dateND_DataRegUsticia.DateTime;
                            objNeDvij.DateVvoda = dateND_DateVvoda.DateTime;
                            // The cast drops the fractional part of the calculator value; for
                            // example, 12.7 is stored as 12.
                            objNeDvij.SrokIspolz = (int)calcND_SrokIspolz.Value;
                            objNeDvij.DateIspolz = dateND_DateIspolz.DateTime;
                            objNeDvij.DateIzgotov = dateND_DateIzgotov.DateTime;
                            objNeDvij.Area = calcND_Area.Value;
                            objNeDvij.KadastrNumber = txtND_KadastrNumber.Text;
                            objNeDvij.Svedeniya = txtSvedeniya.Text;
                            objNeDvij.Obremenenie = txtObremenenie.Text;
                            objNeDvij.OsnovaniePriobr = txtOsnovaniePriobr.Text;
                            objNeDvij.Adres = btnEditND_Adres.Text;
                            objNeDvij.Guid = _Adrguid;
                            objNeDvij.Dom = _Dom;

                            // Optional lookups share one rule. A null EditValue leaves the stored
                            // reference unchanged, and a value whose text is empty clears it. Any
                            // other value is reloaded in Session by Oid and assigned only if
                            // found, so a missing object keeps the old reference.
                            if (cmbND_MOL.EditValue != null)
                            {
                                if (cmbND_MOL.EditValue.ToString() == string.Empty)
                                    objNeDvij.MOL = null;
                                else
                                {
                                    set_MOL objTmp = Session.GetObjectByKey<set_MOL>(((set_MOL)cmbND_MOL.EditValue).Oid);
                                    if (objTmp != null)
                                        objNeDvij.MOL = objTmp;
                                }
                            }

                            // Same optional-lookup rule as for the MOL field above.
                            if (cmbND_Podrazdelenie.EditValue != null)
                            {
                                if (cmbND_Podrazdelenie.EditValue.ToString() == string.Empty)
                                    objNeDvij.Podrazdelenie = null;
                                else
                                {
                                    set_Podrazdelenie objTmp = Session.GetObjectByKey<set_Podrazdelenie>(((set_Podrazdelenie)cmbND_Podrazdelenie.EditValue).Oid);
                                    if (objTmp != null)
                                        objNeDvij.Podrazdelenie = objTmp;
                                }
                            }

                            // Adres was already set from the editor's Text. This step overrides it
                            // from EditValue: empty text stores null, any other value is stored as
                            // the string. When EditValue is null, the Text value assigned earlier
                            // is kept.
                            if (btnEditND_Adres.EditValue != null)
                            {
                                if (btnEditND_Adres.EditValue.ToString() == string.Empty)
                                    objNeDvij.Adres = null;
                                else
                                {
                                    objNeDvij.Adres = (string)btnEditND_Adres.EditValue;
                                }
                            }

                            // Same optional-lookup rule as for MOL, applied to the right-of-use
                            // enumeration.
                            if (cmbND_PravoIspolz.EditValue != null)
                            {
                                if (cmbND_PravoIspolz.EditValue.ToString() == string.Empty)
                                    objNeDvij.PravoIspolz = null;
                                else
                                {
                                    set_SprEnumeration objTmp = Session.GetObjectByKey<set_SprEnumeration>(((set_SprEnumeration)cmbND_PravoIspolz.EditValue).Oid);
                                    if (objTmp != null)
                                        objNeDvij.PravoIspolz = objTmp;
                                }
                            }

                            // Depreciation is read from EditValue and converted, so an empty
                            // editor stores 0. The other numeric fields are read through .Value.
                            objNeDvij.Depreciation = calcDepreciation.EditValue != null ? Convert.ToDecimal(calcDepreciation.EditValue) : 0;
                            objNeDvij.UnitCost = calcEditUnitCost.Value;

                            // After Save the new Oid is written back to _iId. A repeated save then
                            // updates this record instead of inserting another, and the document
                            // grids filter by it. Only this branch also sets RentalObject.
                            objNeDvij.Save();
                            this.RentalObject = objNeDvij;
                            _iId = objNeDvij.Oid;
                            _FlagOK = true;
                        }
                        break;
                    // Movable property follows the same steps. It has its own inventory, make,
                    // passport, date, quantity and service-life editors and no address or
                    // right-of-use fields.
                    case cls_Imu.enRazdelImu.Dvij:
                        set_ImuDvij objDvij;
                        if (_iId != -1)
                            objDvij = Session.GetObjectByKey<set_ImuDvij>(_iId);
                        else
                            objDvij = new set_ImuDvij(Session)
                            {
                                g_id = Guid.NewGuid().ToString(),
                                date_create = DateTime.Now,
                                exist = false
                            };

                        // Same condition as in the first branch: a record that was not found is
                        // neither filled nor saved.
                        if (flagOk == false && objDvij != null)
                        {
                            objDvij.PodRazdelImu = Session.GetObjectByKey<set_PodRazdelImu>(podRazdel?.Oid);
                            objDvij.TypeReestr = Session.GetObjectByKey<set_TypeReestr>(typeReestr?.Oid);
                            objDvij.Balansoderjatel = Session.GetObjectByKey<set_Kontragent>(kontr.Oid);
                            objDvij.date_update = DateTime.Now;
                            objDvij.import = false;

                            objDvij.Name = txtName.Text;
                            objDvij.FullName = memoFullName.Text;
                            objDvij.DateReestrIn = dateDateReestrIn.DateTime;
                            objDvij.DateReestrOut = dateDateReestrOut.DateTime;
                            objDvij.NumReestr = txtNumReestr.Text;
                            objDvij.Comment = memoComment.Text;

                            objDvij.InventNumber = txtD_InventNumber.Text;
                            objDvij.Marka = txtD_Marka.Text;
                            objDvij.Pasport = txtD_Pasport.Text;
                            objDvij.DateIspolz = dateD_DateIspolz.DateTime;
                            objDvij.DateIzgotov = dateD_DateIzgotov.DateTime;
                            objDvij.DateVvoda = dateD_DateVvoda.DateTime;
                            // Quantity and service life are truncated to int in the same way as
                            // the service life in the first branch.
                            objDvij.Kolvo = (int)calcD_Kolvo.Value;
                            objDvij.SrokIspolz = (int)calcD_SrokIspolz.Value;
                            objDvij.CenaKadastr = calcCenaKadastr.Value;
                            objDvij.CenaBalans = calcCenaBalans.Value;
                            objDvij.CenaOstat = calcCenaOstat.Value;

                            objDvij.Svedeniya = txtSvedeniya.Text;
                            objDvij.Obremenenie = txtObremenenie.Text;
                            objDvij.OsnovaniePriobr = txtOsnovaniePriobr.Text;

                            // MOL and Podrazdelenie use the same null, empty or reload rule as in
                            // the first branch, but read the D_ editors.
                            if (cmbD_MOL.EditValue != null)
                            {
                                if (cmbD_MOL.EditValue.ToString() == string.Empty)
                                    objDvij.MOL = null;
                                else
                                {
                                    set_MOL objTmp = Session.GetObjectByKey<set_MOL>(((set_MOL)cmbD_MOL.EditValue).Oid);
                                    if (objTmp != null)
                                        objDvij.MOL = objTmp;
                                }
                            }

                            if (cmbD_Podrazdelenie.EditValue != null)
                            {
                                if (cmbD_Podrazdelenie.EditValue.ToString() == string.Empty)
                                    objDvij.Podrazdelenie = null;
                                else
                                {
                                    set_Podrazdelenie objTmp = Session.GetObjectByKey<set_Podrazdelenie>(((set_Podrazdelenie)cmbD_Podrazdelenie.EditValue).Oid);
                                    if (objTmp != null)
                                        objDvij.Podrazdelenie = objTmp;
                                }
                            }

                            objDvij.Depreciation = calcDepreciation.EditValue != null ? Convert.ToDecimal(calcDepreciation.EditValue) : 0;
                            objDvij.UnitCost = calcEditUnitCost.Value;

                            // Save, then write the Oid back to _iId and mark success, exactly as
                            // in the first branch.
                            objDvij.Save();
                            _iId = objDvij.Oid;
                            _FlagOK = true;
                        }
                        break;
                    // Organisation property stores headcount, share, charter fund, the linked
                    // counterparty, legal form, address, registration data and the basis document.
                    case cls_Imu.enRazdelImu.Org:
                        set_ImuOrg objOrg;
                        if (_iId != -1)
                            objOrg = Session.GetObjectByKey<set_ImuOrg>(_iId);
                        else
                            objOrg = new set_ImuOrg(Session)
                            {
                                g_id = Guid.NewGuid().ToString(),
                                date_create = DateTime.Now,
                                exist = false
                            };


                        if (flagOk == false && objOrg != null)
                        {
                            objOrg.PodRazdelImu = Session.GetObjectByKey<set_PodRazdelImu>(podRazdel?.Oid);
                            objOrg.TypeReestr = Session.GetObjectByKey<set_TypeReestr>(typeReestr?.Oid);
                            objOrg.Balansoderjatel = Session.GetObjectByKey<set_Kontragent>(kontr.Oid);
                            objOrg.date_update = DateTime.Now;
                            objOrg.import = false;

                            objOrg.Name = txtName.Text;
                            objOrg.FullName = memoFullName.Text;
                            objOrg.DateReestrIn = dateDateReestrIn.DateTime;
                            objOrg.DateReestrOut = dateDateReestrOut.DateTime;
                            objOrg.NumReestr = txtNumReestr.Text;
                            objOrg.Comment = memoComment.Text;
                            objOrg.CenaKadastr = calcCenaKadastr.Value;
                            objOrg.CenaBalans = calcCenaBalans.Value;
                            objOrg.CenaOstat = calcCenaOstat.Value;

                            objOrg.Chislennost = (int)calcO_Chislennost.Value;
                            // DolyaMO and UstFond are stored as double, so the calculator's
                            // decimal values are converted.
                            objOrg.DolyaMO = (double)calcO_DolyaMO.Value;
                            objOrg.UstFond = (double)calcO_UstFond.Value;
                            objOrg.Svedeniya = txtSvedeniya.Text;
                            objOrg.Obremenenie = txtObremenenie.Text;
                            objOrg.OsnovaniePriobr = txtOsnovaniePriobr.Text;


                            // The counterparty follows the same optional-lookup rule: null leaves
                            // it unchanged, empty text clears it, anything else is reloaded by
                            // Oid.
                            if (cmbO_Kontragent.EditValue != null)
                            {
                                if (cmbO_Kontragent.EditValue.ToString() == string.Empty)
                                    objOrg.Kontragent = null;
                                else
                                {
                                    set_Kontragent objTmp = Session.GetObjectByKey<set_Kontragent>(((set_Kontragent)cmbO_Kontragent.EditValue).Oid);
                                    if (objTmp != null)
                                        objOrg.Kontragent = objTmp;
                                }
                            }

                            objOrg.OPF = txtO_OPF.Text;
                            objOrg.Adres = txtO_Adres.Text;
                            objOrg.RegNum = txtO_RegNum.Text;
                            objOrg.RegTime = dateO_RegTime.DateTime;

                            // The basis document has no empty-text case. It is replaced only when
                            // the editor holds a document that Session can find, and this code
                            // never clears it.
                            if (btnEditO_DocOsnovanie.EditValue != null)
                            {
                                set_Document objTmp = Session.GetObjectByKey<set_Document>(((set_Document)btnEditO_DocOsnovanie.EditValue).Oid);
                                if (objTmp != null)
                                    objOrg.DocOsnovanie = objTmp;
                            }

                            objOrg.Depreciation = calcDepreciation.EditValue != null ? Convert.ToDecimal(calcDepreciation.EditValue) : 0;
                            objOrg.UnitCost = calcEditUnitCost.Value;

                            // Save, then write the Oid back to _iId and mark success, as in the
                            // other branches.
                            objOrg.Save();
                            _iId = objOrg.Oid;
                            _FlagOK = true;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure during lookup or saving is logged with its stack trace and shown to
                // the user. Nothing else is written here, and the form closes below only if
                // _FlagOK was set.
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }

            // Reached after the try or catch; the early returns inside the try skip it. The form
            // closes only when one of the branches saved the record.
            if (flagOk == false && _FlagOK)
                this.Close();
        }
        #endregion Обработка сохранения

        #region Обработка кнопок ButtonClick
        /// <summary>
        /// Handles only button index 1 of the editor. Other buttons fall through to the editor's
        /// default behaviour.
        /// </summary>
        private void cmbBalansoderjatel_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                // The balance holder list is limited to counterparties with FlBalans set that
                // belong to the current organisation.
                cls_BaseSpr.ComboBoxButtonClickBase<set_Kontragent>(null, cmbBalansoderjatel, 4, 1,
                    CriteriaOperator.Parse("FlBalans = ? and Org.Oid = ?", true, SOLRILIAGlobal.oXpo.Org.Oid), null);
            }
        }

        /// <summary>
        /// Each of the lookup handlers below reacts only to button index 1 and passes its editor to
        /// cls_BaseSpr.ComboBoxButtonClickBase with its own entity type and fixed arguments,
        /// without a filter.
        /// </summary>
        private void cmbND_Podrazdelenie_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                cls_BaseSpr.ComboBoxButtonClickBase<set_Podrazdelenie>(null, cmbND_Podrazdelenie, 18, 1, null, null);
            }
        }

        /// <summary>
        /// Same lookup call, here for the MOL editor of the first section.
        /// </summary>
        private void cmbND_MOL_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                cls_BaseSpr.ComboBoxButtonClickBase<set_MOL>(null, cmbND_MOL, 17, 1, null, null);
            }
        }

        /// <summary>
        /// Same lookup call, here for the right-of-use enumeration.
        /// </summary>
        private void cmbND_PravoIspolz_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                cls_BaseSpr.ComboBoxButtonClickBase<set_SprEnumeration>(null, cmbND_PravoIspolz, 20, 1, null, null);
            }
        }

        /// <summary>
        /// Same lookup call, here for the Podrazdelenie editor of the movable-property section.
        /// </summary>
        private void cmbD_Podrazdelenie_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                cls_BaseSpr.ComboBoxButtonClickBase<set_Podrazdelenie>(null, cmbD_Podrazdelenie, 18, 1, null, null);
            }
        }

        /// <summary>
        /// Same lookup call, here for the MOL editor of the movable-property section.
        /// </summary>
        private void cmbD_MOL_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                cls_BaseSpr.ComboBoxButtonClickBase<set_MOL>(null, cmbD_MOL, 17, 1, null, null);
            }
        }

        /// <summary>
        /// The organisation's counterparty list is filtered the opposite way to the balance-holder
        /// list, with FlBalans false. It is not limited to the current organisation.
        /// </summary>
        private void cmbO_Kontragent_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                cls_BaseSpr.ComboBoxButtonClickBase<set_Kontragent>(null, cmbO_Kontragent, 4, 1,
                    CriteriaOperator.Parse("FlBalans = ?", false), null);
            }
        }
        #endregion Обработка кнопок ButtonClick

        #region Обработка событий Документы
        /// <summary>
        /// The add buttons pass _fl_new true, so DocImuEdit opens the document dialog with id -1.
        /// The edit buttons pass false, so it sends the focused row's Oid.
        /// </summary>
        private void btnDocImuInAdd_Click(object sender, EventArgs e)
        {
            DocImuEdit(0, _fl_new:true);
        }

        private void btnDocImuChangeAdd_Click(object sender, EventArgs e)
        {
            DocImuEdit(1, _fl_new: true);
        }

        private void btnDocImuOutAdd_Click(object sender, EventArgs e)
        {
            DocImuEdit(2, _fl_new: true);
        }

        private void btnDocImuInEdit_Click(object sender, EventArgs e)
        {
            DocImuEdit(0, _fl_new: false);
        }

        private void btnDocImuChangeEdit_Click(object sender, EventArgs e)
        {
            DocImuEdit(1, _fl_new: false);
        }

        private void btnDocImuOutEdit_Click(object sender, EventArgs e)
        {
            DocImuEdit(2, _fl_new: false);
        }
        /// <summary>
        /// The delete buttons pass only the variant, and DocImuDelete acts on the focused row of
        /// the matching grid.
        /// </summary>
        private void btnDocImuInDelete_Click(object sender, EventArgs e)
        {
            DocImuDelete(0);
        }

        private void btnDocImuChangeDelete_Click(object sender, EventArgs e)
        {
            DocImuDelete(1);
        }

        private void btnDocImuOutDelete_Click(object sender, EventArgs e)
        {
            DocImuDelete(2);
        }

        /// <summary>
        /// Добавление Документов по Имуществу
        /// </summary>
        private void DocImuEdit(int iDocVariant, bool _fl_new = false)
        {
            // -1 marks a new document. If an edit is requested while no data row is focused, the
            // value stays -1 and the dialog opens as if adding a new document.
            int in_Id = -1;
            GridView view = GetGridViewObject(iDocVariant);
            try
            {
                if (_fl_new == false)
                {//есть выбранная строка, передадим Id
                    int iRow_Cur = view.FocusedRowHandle;
                    if (iRow_Cur >= 0)
                    {
                        // Oid is one of the columns projected by the XPView in FillGridsDocuments,
                        // so it can be read straight from the grid row.
                        in_Id = (int)view.GetRowCellValue(iRow_Cur, "Oid");
                    }
                }

                // The dialog gets the document id, the property's current _iId and the variant.
                // While the property is unsaved, _iId is -1, matching the null-Imu filter of the
                // grid.
                formEdit_Document frm = new formEdit_Document(in_Id, _iId, iDocVariant);

                frm.ShowDialog();
                // The grid is reloaded only when the dialog reports success with a real id. The
                // row for that id is then located by Oid and focused again, so the user stays on
                // the document just saved.
                if (frm.FlagOK && frm.Id != -1)
                {
                    in_Id = frm.Id;
                    FillGridsDocuments(null, iDocVariant);
                    view.FocusedRowHandle = view.LocateByValue("Oid", in_Id);
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Maps the document variant to its grid view: 0 incoming, 1 change, 2 outgoing, as in
        /// FillGridsDocuments. Any other value returns null.
        /// </summary>
        private GridView GetGridViewObject(int iGridVariant)
        {
            GridView view = null;
            switch (iGridVariant)
            {
                case 0:
                    view = gridViewDocImuIn;
                    break;
                case 1:
                    view = gridViewDocImuChange;
                    break;
                case 2:
                    view = gridViewDocImuOut;
                    break;
            }
            return view;
        }

        /// <summary>
        /// удаление Документов по Имуществу
        /// </summary>
        private void DocImuDelete(int iDocVariant)
        {
            try
            {
                GridView view = GetGridViewObject(iDocVariant);

                // A negative handle means no data row is focused, and then nothing is deleted.
                int iRow_Cur = view.FocusedRowHandle;
                if (iRow_Cur >= 0)
                {
                    int in_Id = (int)view.GetRowCellValue(iRow_Cur, "Oid");
                    // The focused row's Oid is resolved as set_Document in the form's Session. A
                    // missing object simply skips the prompt.
                    set_Document objDel = Session.GetObjectByKey<set_Document>(in_Id);
                    // Confirmation is required, and the second button, No, is the default, so
                    // pressing Enter does not delete.
                    if (objDel != null && XtraMessageBox.Show("Действительно удалить Документ: \"" + objDel.ToString() + "\"",
                        " Сообщение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                        == System.Windows.Forms.DialogResult.Yes)
                    {
                        objDel.Delete();
                        // The grid is refilled through the same Session in which the delete was
                        // made.
                        FillGridsDocuments(Session, iDocVariant);
                    }
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion Обработка событий Документы
    }
}
