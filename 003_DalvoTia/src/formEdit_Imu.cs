/*
 * Runs an editor form for one property-register record in one of three sections (real estate,
 * movable property or organisation), opened either on an existing record or for a new one. The
 * constructor fixes the section, the subsection, an optional balance holder and the record key,
 * and opens the form's own XPO session. The Load handler depends on that state: it shows only the
 * tab for the section, fills the lookup combo boxes, works out the next register number, and then
 * either copies the stored record into the editors or sets defaults for a new one. The combo boxes
 * are filled before any selection is made, because each selection is looked up by position in an
 * already filled list.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using static DalvoTia.cls_Imu;

namespace DalvoTia
{
    public partial class formEdit_Imu : formEdit_BaseSpr
    {
        /// <summary>
        /// iId -1 means a new record; any other value is the key of the record Load reads. The
        /// section, subsection and balance holder are optional, but Load needs a section, either
        /// passed directly or taken from the subsection.
        /// </summary>
        public formEdit_Imu(int iId = -1, set_RazdelImu razdel = null, set_PodRazdelImu podrazdel = null, set_Kontragent balansoderjatel = null)
        {
            InitializeComponent();
            _iId = iId;
            _FlagOK = false;
            _Razdel = razdel;
            _Podrazdel = podrazdel;
            // When only a subsection is passed, the section is taken from the subsection's own
            // RazdelImu reference, so opening the form from a subsection is enough to choose the
            // tab and the entity type.
            if (_Razdel == null && _Podrazdel != null)
                _Razdel = _Podrazdel.RazdelImu;
            // -1 marks "no section"; otherwise the numeric section code is kept here, the same
            // code the switches in Load compare with the enRazdelImu values.
            _iRazdelImu = _Razdel == null ? -1 : _Razdel.EnumRazdelImu;

            _Balansoderjatel = balansoderjatel;        // Для вызова карточек из "Мастера объединения балансодержателей"
            // Both branches end with a new thread-safe session from GetSessionThreadSafeDataLayer:
            // in the first, balansoderjatel?.Session is null, so the ?? operator falls through to
            // the new session. The passed counterparty object stays bound to whatever session it
            // came from.
            if (balansoderjatel?.Session == null)
                Session = balansoderjatel?.Session ?? SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false);
            else
                Session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false);
        }

        /// <summary>
        /// Section and subsection as passed to or derived in the constructor. Load reads _Razdel
        /// directly for its tab, combo and entity-type choices, and reads _Podrazdel only to
        /// preselect the subsection of a new record.
        /// </summary>
        private set_RazdelImu _Razdel;
        private set_PodRazdelImu _Podrazdel;

        /// <summary>
        /// Public access to the numeric section code. The constructor fills it from _Razdel, but
        /// Load switches on _Razdel.EnumRazdelImu and does not read this value.
        /// </summary>
        public int iRazdelImu { get => _iRazdelImu; set => _iRazdelImu = value; }
        private int _iRazdelImu;

        /// <summary>
        /// Balance holder passed by the caller. When it is set, Load preselects it in
        /// cmbBalansoderjatel after that list has been filled.
        /// </summary>
        private set_Kontragent _Balansoderjatel;

        /// <summary>
        /// Address identifier and house value of a real-estate record. They are copied only when a
        /// record in that section is loaded, with null turned into an empty string.
        /// </summary>
        private string _Adrguid;
        private string _Dom;

        /// <summary>
        /// Активная сессия.
        /// </summary>
        private new Session Session { get; }

        public set_ImuNeDvij RentalObject { get; set; }

        private bool _FIRST_INIT_gridViewDocImuIn = true;
        private bool _FIRST_INIT_gridViewDocImuChange = true;
        private bool _FIRST_INIT_gridViewDocImuOut = true;

        /// <summary>
        /// Sets up the form in a fixed order: position, tab visibility, lookup lists, next register
        /// number, then either the stored record or defaults. Every step runs inside one try block,
        /// so the first exception stops the remaining steps and leaves the form open with the
        /// controls filled so far.
        /// </summary>
        private void formEdit_Imu_Load(object sender, EventArgs e)
        {
            // Places the form about 50 pixels up and to the left of the mouse pointer. The helper
            // gets the form's width and height along with the point, so it can work out the final
            // position.
            this.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50, this.Width, this.Height);
            try
            {
                // Only the tab page for the record's section stays visible. A code outside the
                // three cases hides nothing. If no section was passed, _Razdel is null, this line
                // throws, and the catch at the end of the method reports the error.
                switch (_Razdel.EnumRazdelImu)
                {
                    case (int)enRazdelImu.NeDvij:
                        xtraTabPageDvij.PageVisible = false;
                        xtraTabPageOrg.PageVisible = false;
                        break;

                    case (int)enRazdelImu.Dvij:
                        xtraTabPageNeDvij.PageVisible = false;
                        xtraTabPageOrg.PageVisible = false;
                        break;

                    case (int)enRazdelImu.Org:
                        xtraTabPageNeDvij.PageVisible = false;
                        xtraTabPageDvij.PageVisible = false;
                        break;
                }

                // The balance-holder list holds only counterparties with FlBalans true. The
                // counterparty list on the organisation tab, filled further down with FlBalans
                // false, holds the rest, so the same set_Kontragent table is split between the two
                // combos by this flag.
                cls_BaseSpr.FillComboBoxBase<set_Kontragent>(Session,
                                                             cmbBalansoderjatel,
                                                             -1,
                                                             -1,
                                                             CriteriaOperator.Parse("FlBalans = ?", true));
                // Set only after the list has been filled, so the preset counterparty is shown
                // against a populated list.
                if (_Balansoderjatel != null)
                    cmbBalansoderjatel.EditValue = _Balansoderjatel;

                // These hold the int that each FillComboBoxBase call returns. Only id_TypeReestr
                // is used later, as the SelectedIndex of a new record, which shows that the
                // returned value is a list position.
                int id_TypeReestr = 0;
                int id_ND_MOL = 0;
                int id_ND_Podrazdelenie = 0;
                int id_ND_PravoIspolz = 0;

                int id_D_MOL = 0;
                int id_D_Podrazdelenie = 0;

                int id_O_Kontragent = 0;

                // The register-type and usage-right lists are filled for every section, because
                // the general tab that uses them is always shown.
                id_TypeReestr = cls_BaseSpr.FillComboBoxBase<set_TypeReestr>(Session, cmbTypeReestr);
                id_ND_PravoIspolz = cls_BaseSpr.FillComboBoxBase<set_SprEnumeration>(Session, cmbND_PravoIspolz, -1, 20);

                // Filled for every section, although only the organisation tab shows this combo.
                id_O_Kontragent = cls_BaseSpr.FillComboBoxBase<set_Kontragent>(Session, cmbO_Kontragent, -1, -1, CriteriaOperator.Parse("FlBalans = ?", false));

                // The MOL and subdivision lookups exist in two copies, one on the real-estate tab
                // and one on the movable tab. Only the copy on the visible tab is filled. For the
                // organisation section neither is filled.
                switch (_Razdel.EnumRazdelImu)
                {
                    case (int)enRazdelImu.NeDvij:
                        id_ND_MOL = cls_BaseSpr.FillComboBoxBase<set_MOL>(Session, cmbND_MOL);
                        id_ND_Podrazdelenie = cls_BaseSpr.FillComboBoxBase<set_Podrazdelenie>(Session, cmbND_Podrazdelenie);
                        break;

                    case (int)enRazdelImu.Dvij:
                        id_D_MOL = cls_BaseSpr.FillComboBoxBase<set_MOL>(Session, cmbD_MOL);
                        id_D_Podrazdelenie = cls_BaseSpr.FillComboBoxBase<set_Podrazdelenie>(Session, cmbD_Podrazdelenie);
                        break;
                }

                int id_Dvij_PodRazdelImu = 0;

                // The subsection list is limited to subsections whose RazdelImu.Oid equals the
                // current section's Oid and is sorted by Index in ascending order. The position it
                // returns becomes the default selection for a new record when no subsection was
                // passed.
                id_Dvij_PodRazdelImu = cls_BaseSpr.FillComboBoxBase<set_PodRazdelImu>
                    (Session,
                    cmbPodRazdelImu,                                    // комбо для загрузки
                    -1,
                    -1,
                    new BinaryOperator("RazdelImu.Oid", _Razdel.Oid),      // Условия отбора
                    new SortingCollection(new SortProperty("Index", DevExpress.Xpo.DB.SortingDirection.Ascending))); // Условия сортировки


                // Следующий номер реестра
                object oRet = Session.ExecuteScalar("select max(cast(NumReestr as int)) from set_Imu");
                // The next register number is the largest NumReestr among all set_Imu rows, cast
                // to int, plus one. For example, a maximum of 41 gives 42. A null result from
                // ExecuteScalar leaves the value at 1. The value is shown only for a new record.
                int next_NumReestr = 1;
                if (oRet != null)
                    next_NumReestr = Convert.ToInt32(oRet) + 1;

                // Editing an existing record: the entity type read by key depends on the section.
                // If no row matches the key, the editors stay empty, but the document grids are
                // still filled.
                if (_iId != -1)
                {
                    switch (_Razdel.EnumRazdelImu)
                    {
                        case (int)enRazdelImu.NeDvij:
                            set_ImuNeDvij oND;
                            // Loaded into the form's own session, so the lookups filled above come
                            // from the same session as the record.
                            oND = Session.GetObjectByKey<set_ImuNeDvij>(_iId);
                            if (oND != null)
                            {
                                txtName.Text = oND.Name;
                                memoFullName.Text = oND.FullName;

                                // DateTime.MinValue is treated as "no date" here: the editor keeps
                                // its empty state instead of showing that value. The same test
                                // guards the other real-estate dates below.
                                if (oND.DateReestrIn != null)
                                    if (oND.DateReestrIn != DateTime.MinValue)
                                        dateDateReestrIn.DateTime = Convert.ToDateTime(oND?.DateReestrIn);

                                if (oND.DateReestrOut != null)
                                    if (oND.DateReestrOut != DateTime.MinValue)
                                        dateDateReestrOut.DateTime = Convert.ToDateTime(oND?.DateReestrOut);

                                txtNumReestr.Text = oND.NumReestr;
                                memoComment.Text = oND.Comment;
                                // Money and quantity values go straight into the CalcEdit values.
                                // Unlike the dates, they get no empty-value check, so zero is
                                // shown as zero.
                                calcCenaKadastr.Value = oND.CenaKadastr;
                                calcCenaBalans.Value = oND.CenaBalans;
                                calcCenaOstat.Value = oND.CenaOstat;
                                calcEditUnitCost.Value = oND.UnitCost;

                                txtND_InventNumber.Text = oND.InventNumber;
                                txtND_KadastrNumber.Text = oND.KadastrNumber;
                                if (oND.DataRegUsticia != DateTime.MinValue)
                                    dateND_DataRegUsticia.DateTime = Convert.ToDateTime(oND.DataRegUsticia);

                                if (oND.DateVvoda != DateTime.MinValue)
                                    dateND_DateVvoda.DateTime = oND.DateVvoda;

                                if (oND.DateIzgotov != DateTime.MinValue)
                                    dateND_DateIzgotov.DateTime = oND.DateIzgotov;

                                calcND_SrokIspolz.Value = oND.SrokIspolz;

                                if (oND.DateIspolz != DateTime.MinValue)
                                    dateND_DateIspolz.DateTime = oND.DateIspolz;

                                calcND_Area.Value = oND.Area;

                                txtSvedeniya.Text = oND.Svedeniya;
                                txtObremenenie.Text = oND.Obremenenie;
                                txtOsnovaniePriobr.Text = oND.OsnovaniePriobr;

                                // Each stored reference is turned into a position in the matching
                                // combo's item list, with the enTableName code of the referenced
                                // table, because these combos are driven by SelectedIndex. The
                                // lists must therefore already be filled, as they are above.
                                cmbTypeReestr.SelectedIndex = SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(cmbTypeReestr.Properties.Items, oND.TypeReestr, (int)enTableName.set_TypeReestr);
                                cmbND_MOL.SelectedIndex = SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(cmbND_MOL.Properties.Items, oND.MOL, (int)enTableName.set_MOL);
                                cmbND_Podrazdelenie.SelectedIndex = SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(cmbND_Podrazdelenie.Properties.Items, oND.Podrazdelenie, (int)enTableName.set_Podrazdelenie);
                                cmbND_PravoIspolz.SelectedIndex = SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(cmbND_PravoIspolz.Properties.Items, oND.PravoIspolz, (int)enTableName.set_SprEnumeration);
                                cmbPodRazdelImu.SelectedItem = oND.PodRazdelImu; // Для элементов без справочника страницы 4 и 5
                                btnEditND_Adres.EditValue = oND.Adres;
                                calcDepreciation.EditValue = oND.Depreciation;

                                // Guid and Dom are kept with null turned into string.Empty, so
                                // later code can use them without a null check.
                                _Adrguid = oND.Guid == null ? string.Empty : oND.Guid;
                                _Dom = oND.Dom == null ? string.Empty : oND.Dom;
                            }
                            break;

                        case (int)enRazdelImu.Dvij:
                            set_ImuDvij oD;
                            oD = Session.GetObjectByKey<set_ImuDvij>(_iId);
                            if (oD != null)
                            {
                                txtName.Text = oD.Name;
                                memoFullName.Text = oD.FullName;

                                // Here the only check is for null, with no DateTime.MinValue test,
                                // so a stored MinValue is passed to the editor as it is. The
                                // production, commissioning and usage dates just below still skip
                                // MinValue.
                                if (oD.DateReestrIn != null)
                                    dateDateReestrIn.DateTime = Convert.ToDateTime(oD?.DateReestrIn);

                                if (oD.DateReestrOut != null)
                                    dateDateReestrOut.DateTime = Convert.ToDateTime(oD?.DateReestrOut);

                                if (oD.DateIzgotov != DateTime.MinValue)
                                    dateD_DateIzgotov.DateTime = oD.DateIzgotov;

                                if (oD.DateVvoda != DateTime.MinValue)
                                    dateD_DateVvoda.DateTime = oD.DateVvoda;

                                if (oD.DateIspolz != DateTime.MinValue)
                                    dateD_DateIspolz.DateTime = oD.DateIspolz;

                                txtNumReestr.Text = oD.NumReestr;
                                memoComment.Text = oD.Comment;
                                txtD_InventNumber.Text = oD.InventNumber;
                                txtD_Marka.Text = oD.Marka;
                                txtD_Pasport.Text = oD.Pasport;
                                calcCenaKadastr.Value = oD.CenaKadastr;
                                calcCenaBalans.Value = oD.CenaBalans;
                                calcCenaOstat.Value = oD.CenaOstat;
                                calcD_Kolvo.Value = oD.Kolvo;
                                calcD_SrokIspolz.Value = oD.SrokIspolz;
                                cmbTypeReestr.SelectedIndex = SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(cmbTypeReestr.Properties.Items, oD.TypeReestr, (int)enTableName.set_TypeReestr);
                                cmbD_MOL.SelectedIndex = SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(cmbD_MOL.Properties.Items, oD.MOL, (int)enTableName.set_MOL);
                                cmbD_Podrazdelenie.SelectedIndex = SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(cmbD_Podrazdelenie.Properties.Items, oD.Podrazdelenie, (int)enTableName.set_Podrazdelenie);

                                txtSvedeniya.Text = oD.Svedeniya;
                                txtObremenenie.Text = oD.Obremenenie;
                                txtOsnovaniePriobr.Text = oD.OsnovaniePriobr;

                                cmbPodRazdelImu.SelectedItem = oD.PodRazdelImu; // Для элементов без справочника страницы 4 и 5
                                calcDepreciation.EditValue = oD.Depreciation;
                            }
                            break;

                        // The organisation branch fills the shared fields and its own tab:
                        // headcount, share, authorised fund, counterparty, legal form, address,
                        // registration number and date, and the basis document.
                        case (int)enRazdelImu.Org:
                            set_ImuOrg oO;
                            oO = Session.GetObjectByKey<set_ImuOrg>(_iId);
                            if (oO != null)
                            {
                                txtName.Text = oO.Name;
                                memoFullName.Text = oO.FullName;
                                txtNumReestr.Text = oO.NumReestr;
                                memoComment.Text = oO.Comment;

                                if (oO.DateReestrIn != null)
                                    dateDateReestrIn.DateTime = Convert.ToDateTime(oO?.DateReestrIn);

                                if (oO.DateReestrOut != null)
                                    dateDateReestrOut.DateTime = Convert.ToDateTime(oO?.DateReestrOut);

                                calcCenaKadastr.Value = oO.CenaKadastr;
                                calcCenaBalans.Value = oO.CenaBalans;
                                calcCenaOstat.Value = oO.CenaOstat;
                                calcO_Chislennost.Value = oO.Chislennost;
                                // DolyaMO and UstFond are converted to decimal with explicit casts
                                // because CalcEdit.Value is a decimal.
                                calcO_DolyaMO.Value = (decimal)oO.DolyaMO;
                                calcO_UstFond.Value = (decimal)oO.UstFond;

                                txtSvedeniya.Text = oO.Svedeniya;
                                txtObremenenie.Text = oO.Obremenenie;
                                txtOsnovaniePriobr.Text = oO.OsnovaniePriobr;

                                // The share field's Validated handler is called directly, with
                                // null sender and event arguments, right after the share value is
                                // loaded. Whatever that handler derives from the share is
                                // therefore up to date when the form opens, and the handler has to
                                // accept nulls.
                                calcO_DolyaMO_Validated(null, null);

                                cmbTypeReestr.SelectedIndex = SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(cmbTypeReestr.Properties.Items, oO.TypeReestr, (int)enTableName.set_TypeReestr);
                                cmbO_Kontragent.SelectedIndex = SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(cmbO_Kontragent.Properties.Items, oO.Kontragent, (int)enTableName.set_Kontragent);
                                cmbPodRazdelImu.SelectedItem = oO.PodRazdelImu; // Для элементов без справочника страницы 4 и 5

                                txtO_OPF.Text = oO.OPF;
                                txtO_Adres.Text = oO.Adres;
                                txtO_RegNum.Text = oO.RegNum;
                                // A registration date of DateTime.MinValue means "not set", and
                                // the date editor is left empty.
                                if (oO.RegTime != DateTime.MinValue)
                                    dateO_RegTime.DateTime = oO.RegTime;

                                btnEditO_DocOsnovanie.EditValue = oO.DocOsnovanie;

                                calcDepreciation.EditValue = oO.Depreciation;
                            }
                            break;
                    }

                    // The document grids are filled once for each of the three section codes,
                    // whatever the record's own section, and only when an existing record is being
                    // edited. A new record has no key to attach documents to yet.
                    FillGridsDocuments(Session, (int)enRazdelImu.NeDvij); // ND = 0
                    FillGridsDocuments(Session, (int)enRazdelImu.Dvij); // D = 1
                    FillGridsDocuments(Session, (int)enRazdelImu.Org); // O = 2
                }
                else
                {
                    // For a new record, the type and subsection use the positions returned when
                    // their lists were filled, and the register number is the computed
                    // max-plus-one.
                    cmbTypeReestr.SelectedIndex = id_TypeReestr;
                    txtNumReestr.Text = next_NumReestr.ToString();
                    // A subsection passed by the caller wins over the default position. It is
                    // found in the filtered list by reference, using the subsection table code.
                    if (_Podrazdel == null)
                        cmbPodRazdelImu.SelectedIndex = id_Dvij_PodRazdelImu; // Для элементов без справочника страницы 4 и 5
                    else
                        cmbPodRazdelImu.SelectedIndex = SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(cmbPodRazdelImu.Properties.Items, _Podrazdel, (int)enTableName.set_PodRazdelImu);
                }
            }
            catch (Exception ex)
            {
                // The exception message and stack trace are written to the debug log, and only the
                // message is shown to the user. The form stays open after the error.
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Controls of the form. They are created and laid out by InitializeComponent, which the
        /// constructor calls before it sets any state, so all of them exist before Load runs.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageGeneral;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTypeReestr;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPodRazdelImu;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.CalcEdit calcCenaOstat;
        private DevExpress.XtraEditors.CalcEdit calcCenaBalans;
        private DevExpress.XtraEditors.CalcEdit calcCenaKadastr;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.DateEdit dateDateReestrIn;
        private DevExpress.XtraEditors.MemoEdit memoComment;
        private DevExpress.XtraEditors.TextEdit txtNumReestr;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl lblComment;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNeDvij;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDocuments;
        private DevExpress.XtraEditors.SimpleButton btnDocImuChangeDelete;
        private DevExpress.XtraEditors.SimpleButton btnDocImuChangeEdit;
        private DevExpress.XtraEditors.SimpleButton btnDocImuChangeAdd;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraGrid.GridControl gridControlDocImuOut;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDocImuOut;
        private DevExpress.XtraGrid.GridControl gridControlDocImuChange;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDocImuChange;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraGrid.GridControl gridControlDocImuIn;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDocImuIn;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cmbND_Podrazdelenie;
        private DevExpress.XtraEditors.ComboBoxEdit cmbND_MOL;
        private DevExpress.XtraEditors.ComboBoxEdit cmbND_PravoIspolz;
        private DevExpress.XtraEditors.CalcEdit calcND_Area;
        private DevExpress.XtraEditors.CalcEdit calcND_SrokIspolz;
        private DevExpress.XtraEditors.DateEdit dateND_DataRegUsticia;
        private DevExpress.XtraEditors.DateEdit dateND_DateVvoda;
        private DevExpress.XtraEditors.DateEdit dateND_DateIspolz;
        private DevExpress.XtraEditors.TextEdit txtND_InventNumber;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnDocImuOutDelete;
        private DevExpress.XtraEditors.SimpleButton btnDocImuOutEdit;
        private DevExpress.XtraEditors.SimpleButton btnDocImuOutAdd;
        private DevExpress.XtraEditors.SimpleButton btnDocImuInDelete;
        private DevExpress.XtraEditors.SimpleButton btnDocImuInEdit;
        private DevExpress.XtraEditors.SimpleButton btnDocImuInAdd;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBalansoderjatel;
        private DevExpress.XtraEditors.MemoEdit memoFullName;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDvij;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageOrg;
        private DevExpress.XtraEditors.ComboBoxEdit cmbD_Podrazdelenie;
        private DevExpress.XtraEditors.ComboBoxEdit cmbD_MOL;
        private DevExpress.XtraEditors.CalcEdit calcD_Kolvo;
        private DevExpress.XtraEditors.CalcEdit calcD_SrokIspolz;
        private DevExpress.XtraEditors.DateEdit dateD_DateVvoda;
        private DevExpress.XtraEditors.DateEdit dateD_DateIspolz;
        private DevExpress.XtraEditors.TextEdit txtD_InventNumber;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.ComboBoxEdit cmbO_Kontragent;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.CalcEdit calcO_UstFond;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.CalcEdit calcO_Chislennost;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.CalcEdit calcO_DolyaMO;
        private DevExpress.XtraEditors.DateEdit dateD_DateIzgotov;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.TextEdit txtD_Marka;
        private DevExpress.XtraEditors.TextEdit txtD_Pasport;
        /// <summary>
        /// Error provider that can mark individual editors with validation errors. The Load handler
        /// shown here never uses it.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.DateEdit dateDateReestrOut;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtSvedeniya;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit txtObremenenie;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.TextEdit txtOsnovaniePriobr;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.TextEdit txtO_RegNum;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.TextEdit txtO_Adres;
        private DevExpress.XtraEditors.ButtonEdit btnEditND_Adres;
        private DevExpress.XtraEditors.ButtonEdit btnEditO_DocOsnovanie;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.TextEdit txtO_OPF;
        private DevExpress.XtraEditors.DateEdit dateO_RegTime;
        private DevExpress.XtraEditors.SimpleButton btnMap;
        /// <summary>
        /// The cadastral-number editor is the one control declared public, so code outside this
        /// class can read or change its text directly.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtND_KadastrNumber;
        private DevExpress.XtraEditors.SimpleButton btnMapOld;
        private DevExpress.XtraEditors.DateEdit dateND_DateIzgotov;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.CalcEdit calcEditUnitCost;
        private DevExpress.XtraEditors.LabelControl lblUnitCost;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.CalcEdit calcDepreciation;
        private DevExpress.XtraEditors.LabelControl lblDepreciation;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}
