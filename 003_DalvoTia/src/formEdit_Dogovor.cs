/*
 * Hosts the dialog for creating a lease contract, editing one, or recording a change operation
 * against it, and writes the result through XPO. The constructor sets the mode flag and ids, and
 * the caller may then set a location, tenant or category before showing the form. Load opens a
 * session, fills the lookup combos, locks fields to suit the mode and copies either the contract
 * or an operation's archived snapshot into the controls. Yearly-payment rows live in an in-memory
 * list, shown through a DataTable and edited by a child form. Save validates, opens a new session
 * and writes journal entries, accrual adjustments, the contract and its yearly payments.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DalvoTia.SolriliaBaseClass.Tables;
using System.Drawing;

namespace DalvoTia
{
    /// <summary>
    /// Форма  редактирования Договора
    /// </summary>
    public partial class formEdit_Dogovor : XtraForm
    {
        /// <summary>
        /// True until RefreshYearPlata has built the grid columns once; later refreshes then keep
        /// the captions, formats, widths and sort order set on that first pass.
        /// </summary>
        private bool _FIRST_INIT_gridViewYearPlata;

        /// <summary>
        /// Caption picked by Load for the mode it ends up in; it stays empty if no branch sets it,
        /// for example when an operation id does not resolve to a journal entry.
        /// </summary>
        private string s_caption = string.Empty;
        /// <summary>
        /// Category preset for a new contract; Load selects it only when it is non-null and its Oid
        /// is not -1, otherwise the default index returned by FillImageComboBox is used.
        /// </summary>
        public set_CategoryDogovor _CategoryDogovor;
        /// <summary>
        /// Set to true only after a successful save; callers read it through FlagOK, and
        /// btnSave_Click closes the form only when it is true.
        /// </summary>
        private bool _FlagOK;
        /// <summary>
        /// Contract key, -1 meaning a new contract; after a save it holds the Oid of the saved
        /// contract so the caller can read it through IdDogovor.
        /// </summary>
        private int _iIdDogovor;
        /// <summary>
        /// Tenant key preset through Set_Arendator, used only when a new contract is created; -1
        /// means no preset.
        /// </summary>
        private int _iIdArendator;
        /// <summary>
        /// Key of an existing operations journal entry, -1 when none; when set in operation mode,
        /// Load shows that entry read-only and Save only updates its header fields.
        /// </summary>
        private int _iIdOperChange;
        /// <summary>
        /// Operation mode: shows the operation group, locks the contract's identifying fields and
        /// makes Save write a journal entry with an archive snapshot.
        /// </summary>
        private bool fl_opera_change;

        /// <summary>
        /// Yearly payments being edited; this list is the source of truth, and the DataTable below
        /// is rebuilt from it each refresh. It stays null when an existing operation is shown, so
        /// the grid stays empty.
        /// </summary>
        private List<set_YearPlata> _listYearPlata;
        /// <summary>
        /// Grid data source built in Load; Save reads the rows from it to create new yearly-payment
        /// objects, so it must mirror _listYearPlata.
        /// </summary>
        private DataTable _dtYearPlata;
        
        /// <summary>
        /// Requested window position; the (-999, -999) value set in the constructor means none was
        /// given, and Load then places the form near the cursor.
        /// </summary>
        private Point _Location;

        /// <summary>
        /// All ids default to -1, so with no arguments the form creates a new contract outside
        /// operation mode.
        /// </summary>
        public formEdit_Dogovor(int iIdDogovor = -1, bool fl_OperChange = false, int iIdOperaChange = -1)
        {
            // Controls must exist before any field or event logic touches them.
            InitializeComponent();
            fl_opera_change = fl_OperChange;
            _iIdDogovor = iIdDogovor;
            _iIdOperChange = iIdOperaChange;
            _FIRST_INIT_gridViewYearPlata = true;
            _listYearPlata = null;
            _dtYearPlata = null;

            _iIdArendator = -1;
            _FlagOK = false;
            _CategoryDogovor = null;
            _Location = new Point(-999, -999);
        }

        /// <summary>
        /// True only after Save succeeded; false if the user cancelled or the save threw.
        /// </summary>
        public bool FlagOK
        {
            get { return _FlagOK; }
        }
        public int IdDogovor
        {
            get { return _iIdDogovor; }
        }
        public int IdOperChange
        {
            get { return _iIdOperChange; }
        }
        /// <summary>
        /// Must be called before the form is shown, because Load reads the value once.
        /// </summary>
        public void Set_Location(Point location)
        {
            _Location = location;
        }

        /// <summary>
        /// Установка Арендатора для нового Договора
        /// </summary>
        /// <param name="idArendator"></param>
        public void Set_Arendator(int idArendator)
        {
            // Applied in Load only in the create branch; in the other modes the tenant comes from
            // the stored contract.
            _iIdArendator = idArendator;
        }

        private void formEdit_Dogovor_Load(object sender, EventArgs e)
        {
            try
            {
                // X equal to -999 is the "no position given" value from the constructor; the form
                // then opens about 100 pixels up and left of the cursor, with the size passed so
                // GetStartPositionPoint can adjust it.
                if (_Location.X == -999)
                    Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 100, Cursor.Position.Y - 100, Width, Height);
                else
                    Location = _Location;

                // Must run before FillImageComboBox so the category items can show their icons.
                imgComboCategoryDogovor.Properties.SmallImages = cls_App.ImgCol.imageCollectionCategoryDogovor;

                // Columns mirror the properties of set_YearPlata copied in
                // FillDataTableYearPlates; FillXPCollectionYearPlates casts them back by the same
                // names and types, so the three places must stay in step.
                _dtYearPlata = new DataTable();
                _dtYearPlata.Columns.Add("Oid", typeof(int));
                _dtYearPlata.Columns.Add("g_id", typeof(string));
                _dtYearPlata.Columns.Add("Year", typeof(int));
                _dtYearPlata.Columns.Add("DateFrom", typeof(DateTime)); 
                _dtYearPlata.Columns.Add("DateTo", typeof(DateTime));
                _dtYearPlata.Columns.Add("Summa", typeof(decimal));
                _dtYearPlata.Columns.Add("Date_create", typeof(DateTime));
                _dtYearPlata.Columns.Add("Date_update", typeof(DateTime));
                _dtYearPlata.Columns.Add("User_create_id", typeof(int));
                _dtYearPlata.Columns.Add("User_update_id", typeof(int)); 
                
                
                // Lookup objects placed in the combos belong to this session; Save opens its own
                // session and fetches them again by Oid.
                using (Session sess = SOLRILIAGlobal.oXpo.Get_Session("", false))
                {
                    // These receive the default index returned by each Fill call and are applied
                    // only when a new contract is created.
                    int iTypeDogovor = 0;
                    int iCategoryDogovor = 0;
                    int iNachislPeriod = 0;
                    int iPenyaSrok = 0;

                    iNachislPeriod = SOLRILIAGlobal.oFuncXpo.FillComboBox<set_NachislPeriod>(sess, cmbNachislPeriod);
                    iPenyaSrok = SOLRILIAGlobal.oFuncXpo.FillComboBox<set_PenyaSrok>(sess, cmbPenyaSrok);
                    // The spravochnik code 16 passed here is also passed to
                    // Get_Index_of_Oid_or_g_id and ComboBoxButtonClick for this combo; the three
                    // values must agree.
                    iTypeDogovor = SOLRILIAGlobal.oFuncXpo.FillComboBox<set_SprEnumeration>(sess, cmbTypeDogovor, iSprCode: 16);
                    iCategoryDogovor = SOLRILIAGlobal.oFuncXpo.FillImageComboBox<set_CategoryDogovor>(sess, imgComboCategoryDogovor);

                    // In operation mode the contract's number, date, type, name, category and
                    // comment cannot change; only the accrual dates, amounts and terms stay
                    // editable for a new operation.
                    if (fl_opera_change)
                    {
                        cmbTypeDogovor.Properties.ReadOnly = true;
                        txtName.Properties.ReadOnly = true;
                        txtNumber.Properties.ReadOnly = true;
                        dateDate.Properties.ReadOnly = true;

                        memoComment.Properties.ReadOnly = true;

                        imgComboCategoryDogovor.Properties.ReadOnly = true;

                        // An existing operation is view-only apart from its journal fields, which
                        // are still saved by btnSave_Click; here everything else is locked.
                        if (_iIdOperChange != -1)
                        {
                            dateOperationDate.Properties.ReadOnly = true;
                            dateOperationDopDate.Properties.ReadOnly = true;
                            txtOperationDopNumber.Properties.ReadOnly = true;

                            dateDateNachislBegin.Properties.ReadOnly = true;
                            dateDateDeistviaBegin.Properties.ReadOnly = true;
                            dateDateDeistviaEnd.Properties.ReadOnly = true;
                            txtMonthPlate.Properties.ReadOnly = true;
                            cmbNachislPeriod.Properties.ReadOnly = true;
                            cmbPenyaSrok.Properties.ReadOnly = true;
                            txtPenya.Properties.ReadOnly = true;

                            // The controls are filled from two sources: identifying data from the
                            // live contract, accrual terms from the DogovorArhive snapshot stored
                            // with the operation.
                            set_OperationsJournal operaChange = sess.GetObjectByKey<set_OperationsJournal>(_iIdOperChange);
                            if (operaChange != null)
                            {
                                s_caption = "Редактирование Операции";
                                // DateTime.MinValue marks an unset date, so the editor is left
                                // empty instead of showing that value.
                                if (operaChange.Date != DateTime.MinValue) dateOperationDate.DateTime = operaChange.Date;
                                if (operaChange.DopDate != DateTime.MinValue) dateOperationDopDate.DateTime = operaChange.DopDate;
                                txtOperationDopNumber.Text = operaChange.DopNumber;
                                memoOperationComment.Text = operaChange.Comment;

                                // The last argument picks the code to look up, matching the one
                                // used when the combo was filled; 7 is used the same way for the
                                // category image combo.
                                cmbTypeDogovor.SelectedIndex = SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(cmbTypeDogovor.Properties.Items, operaChange.Dogovor.TypeDogovor, 16);
                                txtName.Text = operaChange.Dogovor.Name;
                                txtNumber.Text = operaChange.Dogovor.Number;
                                dateDate.DateTime = operaChange.Dogovor.Date;
                                btnEditArendator.EditValue = operaChange.Dogovor.Arendator;
                                memoComment.Text = operaChange.Dogovor.Comment;
                                imgComboCategoryDogovor.SelectedIndex = SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id_img(imgComboCategoryDogovor.Properties.Items, operaChange.Dogovor.CategoryDogovor, 7);
                                if (operaChange.DogovorArhive.DateNachislBegin != DateTime.MinValue) dateDateNachislBegin.DateTime = operaChange.DogovorArhive.DateNachislBegin;
                                if (operaChange.DogovorArhive.DateNachislEnd != DateTime.MinValue) dateDateNachislEnd.DateTime = operaChange.DogovorArhive.DateNachislEnd;
                                if (operaChange.DogovorArhive.DateDeistviaBegin != DateTime.MinValue) dateDateDeistviaBegin.DateTime = operaChange.DogovorArhive.DateDeistviaBegin;
                                if (operaChange.DogovorArhive.DateDeistviaEnd != DateTime.MinValue) dateDateDeistviaEnd.DateTime = operaChange.DogovorArhive.DateDeistviaEnd;
                                cmbNachislPeriod.SelectedIndex = SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(cmbNachislPeriod.Properties.Items, operaChange.DogovorArhive.NachislPeriod, 21);
                                cmbPenyaSrok.SelectedIndex = SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(cmbPenyaSrok.Properties.Items, operaChange.DogovorArhive.PenyaSrok, 22);
                                txtPenya.EditValue = operaChange.DogovorArhive.Penya;
                            }

                        }
                        else
                        { 
                            // A new operation defaults its date to today; time is stripped so date
                            // comparisons work on whole days.
                            dateOperationDate.DateTime = System.DateTime.Now.Date;
                        }
                    }
                    else
                    {
                        ((Control)groupOperationChange).Visible = false;
                        // Removes the space of the hidden operation group, which the designer
                        // makes 92 pixels high; the groups below are anchored to the bottom, so
                        // they move up with the form.
                        this.Height -= 92;
                    }

                    // Reached for plain contract editing and for a new operation on an existing
                    // contract; an existing operation was already loaded above, and a missing
                    // contract leaves every field empty.
                    if (_iIdDogovor != -1 && _iIdOperChange == -1)
                    {
                        set_Dogovor dogovor = sess.GetObjectByKey<set_Dogovor>(_iIdDogovor);
                        if (dogovor != null)
                        {
                            if (!fl_opera_change)
                            {
                                // Once any operation row or journal entry refers to this contract,
                                // the number, date, type and every accrual field are locked in
                                // plain edit mode; such changes then have to be made through an
                                // operation. Name, tenant, category and comment stay editable.
                                if (sess.FindObject<set_OperationsList>(new BinaryOperator("Dogovor", dogovor), false) != null ||
                                    sess.FindObject<set_OperationsJournal>(new BinaryOperator("Dogovor", dogovor), false) != null)
                                {
                                    cmbTypeDogovor.Properties.ReadOnly = true;
                                    txtNumber.Properties.ReadOnly = true;
                                    dateDate.Properties.ReadOnly = true;
                                    dateDateNachislBegin.Properties.ReadOnly = true;
                                    dateDateDeistviaBegin.Properties.ReadOnly = true;
                                    dateDateDeistviaEnd.Properties.ReadOnly = true;
                                    txtMonthPlate.Properties.ReadOnly = true;
                                    cmbNachislPeriod.Properties.ReadOnly = true;
                                    cmbPenyaSrok.Properties.ReadOnly = true;
                                    txtPenya.Properties.ReadOnly = true;
                                }
                            }

                            s_caption = "Редактирование Договора";

                            cmbTypeDogovor.SelectedIndex = SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(cmbTypeDogovor.Properties.Items, dogovor.TypeDogovor, 16);
                            txtName.Text = dogovor.Name;
                            txtNumber.Text = dogovor.Number;
                            dateDate.DateTime = dogovor.Date;
                            btnEditArendator.EditValue = dogovor.Arendator;
                            imgComboCategoryDogovor.SelectedIndex = SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id_img(imgComboCategoryDogovor.Properties.Items, dogovor.CategoryDogovor, 7);
                            if (dogovor.DateNachislBegin != DateTime.MinValue) dateDateNachislBegin.DateTime = dogovor.DateNachislBegin;
                            if (dogovor.DateNachislEnd != DateTime.MinValue) dateDateNachislEnd.DateTime = dogovor.DateNachislEnd;
                            if (dogovor.DateDeistviaBegin != DateTime.MinValue) dateDateDeistviaBegin.DateTime = dogovor.DateDeistviaBegin;
                            if (dogovor.DateDeistviaEnd != DateTime.MinValue) dateDateDeistviaEnd.DateTime = dogovor.DateDeistviaEnd;
                            cmbNachislPeriod.SelectedIndex = SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(cmbNachislPeriod.Properties.Items, dogovor.NachislPeriod, 21);
                            cmbPenyaSrok.SelectedIndex = SOLRILIAGlobal.oFuncXpo.Get_Index_of_Oid_or_g_id(cmbPenyaSrok.Properties.Items, dogovor.PenyaSrok, 22);
                            txtPenya.EditValue = dogovor.Penya;
                            memoComment.Text = dogovor.Comment;

                            
                            // A new list holding the contract's yearly-payment objects, so adding
                            // and removing rows in the form does not alter the contract's own
                            // collection before Save.
                            _listYearPlata = new List<set_YearPlata>(dogovor.YearPlates);
                        }

                    } 
                    else
                    {
                        // With fl_opera_change set but no contract id, no branch loads data, and
                        // the form shows only defaults and empty fields.
                        if (!fl_opera_change)
                        {
                            s_caption = "Создание Договора";
                            dateDate.DateTime = System.DateTime.Now.Date;
                            // A double zero keeps the numeric mask satisfied; Save later reads
                            // this through Convert.ToDecimal.
                            txtMonthPlate.EditValue = 0d;
                            cmbTypeDogovor.SelectedIndex = iTypeDogovor;
                            cmbNachislPeriod.SelectedIndex = iNachislPeriod;
                            cmbPenyaSrok.SelectedIndex = iPenyaSrok;
                            // Default penalty rate for a new contract, shown through the "##0.00"
                            // mask as 0.10.
                            txtPenya.EditValue = 0.1;

                            _listYearPlata = new List<set_YearPlata>();

                            // The preset category comes from another session, so it is fetched
                            // again by Oid before it is selected in this combo.
                            if (_CategoryDogovor != null && _CategoryDogovor.Oid != -1)
                            {
                                set_CategoryDogovor categoryDogovor = sess.GetObjectByKey<set_CategoryDogovor>(_CategoryDogovor.Oid);
                                if (categoryDogovor != null)
                                    imgComboCategoryDogovor.EditValue = categoryDogovor;
                            }
                            else
                                imgComboCategoryDogovor.SelectedIndex = iCategoryDogovor;

                            if (_iIdArendator != -1)
                            {
                                // A key with no match leaves EditValue null, and Save then refuses
                                // to write until a tenant is chosen.
                                btnEditArendator.EditValue = sess.GetObjectByKey<set_Kontragent>(_iIdArendator);
                            }
                            
                        }
                    }

                    // Must run after _listYearPlata is set, since a null list leaves the grid
                    // unbound.
                    RefreshYearPlata();
                    

                    // All values needed later are already in the controls; Save works in a
                    // separate session.
                    sess.Disconnect();
                }

                Text = " " + s_caption;
            }
            catch (Exception ex)
            {
                // Load errors are logged with their stack trace and shown, but the form stays open
                // with whatever was filled before the failure.
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// g_id, when not empty, names the row to focus after the rebuild, for example the record
        /// just edited.
        /// </summary>
        private void RefreshYearPlata(string g_id = "")
        {
            // Unbinding first makes the grid rebind after the table rows are rebuilt below.
            gridControlYearPlata.DataSource = null;
            if (_listYearPlata != null) 
            {
                if (_FIRST_INIT_gridViewYearPlata)
                {
                    // On the first pass the columns are cleared so that binding the DataTable
                    // creates one column per table column; later passes keep the columns and their
                    // settings.
                    gridViewYearPlata.Columns.Clear();
                }

                FillDataTableYearPlates();

                gridControlYearPlata.DataSource = _dtYearPlata;


                if (_FIRST_INIT_gridViewYearPlata)
                {
                    if (gridViewYearPlata.Columns.Count > 0)
                    {
                        // Only Year, DateFrom, DateTo and Summa stay visible; Oid, g_id, the audit
                        // dates and the user ids are bound but hidden, g_id being needed to find
                        // rows.
                        string s = ",Year,DateFrom,DateTo,Summa,";
                        foreach (GridColumn column in gridViewYearPlata.Columns)
                        {
                            if (!("," + s + ",").Contains(column.FieldName)) column.Visible = false;
                        }

                        // Newest year first, then the latest start date within a year; the sort
                        // survives later rebinding.
                        gridViewYearPlata.SortInfo.Add(gridViewYearPlata.Columns["Year"], DevExpress.Data.ColumnSortOrder.Descending);
                        gridViewYearPlata.SortInfo.Add(gridViewYearPlata.Columns["DateFrom"], DevExpress.Data.ColumnSortOrder.Descending);
                    }

                    gridViewYearPlata.Columns["Year"].Caption = "Год";
                    gridViewYearPlata.Columns["DateFrom"].Caption = "Дата с";
                    gridViewYearPlata.Columns["DateTo"].Caption = "Дата по";
                    gridViewYearPlata.Columns["Summa"].Caption = "Сумма";

                    gridViewYearPlata.Columns["Year"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

                    gridViewYearPlata.Columns["Summa"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewYearPlata.Columns["Summa"].DisplayFormat.FormatString = "n2";

                    gridViewYearPlata.Columns["DateFrom"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    gridViewYearPlata.Columns["DateFrom"].DisplayFormat.FormatString = "dd.MM.yyyy";
                    gridViewYearPlata.Columns["DateFrom"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

                    gridViewYearPlata.Columns["DateTo"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    gridViewYearPlata.Columns["DateTo"].DisplayFormat.FormatString = "dd.MM.yyyy";
                    gridViewYearPlata.Columns["DateTo"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

                    gridViewYearPlata.Columns["Date_create"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    gridViewYearPlata.Columns["Date_create"].DisplayFormat.FormatString = "dd.MM.yy  HH:mm";

                    gridViewYearPlata.Columns["Date_update"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    gridViewYearPlata.Columns["Date_update"].DisplayFormat.FormatString = "dd.MM.yy  HH:mm";

                    gridViewYearPlata.Columns["Year"].Width = 40;
                    gridViewYearPlata.Columns["DateFrom"].Width = 60;
                    gridViewYearPlata.Columns["DateTo"].Width = 60;
                    gridViewYearPlata.Columns["Summa"].Width = 90;
                    gridViewYearPlata.Columns["Date_create"].Width = 88;
                    gridViewYearPlata.Columns["Date_update"].Width = 88;

                    gridViewYearPlata.Columns["Year"].OptionsColumn.FixedWidth = true;
                    gridViewYearPlata.Columns["DateFrom"].OptionsColumn.FixedWidth = true;
                    gridViewYearPlata.Columns["DateTo"].OptionsColumn.FixedWidth = true;
                    gridViewYearPlata.Columns["Summa"].OptionsColumn.FixedWidth = true;
                    gridViewYearPlata.Columns["Date_create"].OptionsColumn.FixedWidth = true;
                    gridViewYearPlata.Columns["Date_update"].OptionsColumn.FixedWidth = true;

                    // Cleared only after all the column settings above have been applied, so a
                    // failure here means the next refresh clears the columns and tries again.
                    _FIRST_INIT_gridViewYearPlata = false;
                }

                // LocateByValue returns a negative handle when no row has that g_id.
                if (g_id != string.Empty)
                    gridViewYearPlata.FocusedRowHandle = gridViewYearPlata.LocateByValue("g_id", g_id);
            }
        }
        private void FillDataTableYearPlates()
        {
            // Rows are rebuilt from _listYearPlata each time, so every add, edit or delete in the
            // list shows up after a refresh.
            _dtYearPlata.Rows.Clear();
            DataRow row; 
            foreach (set_YearPlata year in _listYearPlata)
            {
                row = _dtYearPlata.NewRow();
                row["Oid"] = year.Oid;
                row["g_id"] = year.g_id;
                row["Year"] = year.Year;
                row["DateFrom"] = year.DateFrom;
                row["DateTo"] = year.DateTo;
                row["Summa"] = year.Summa;
                row["Date_create"] = year.Date_create;
                row["Date_update"] = year.Date_update;
                row["User_create_id"] = year.User_create_id;
                row["User_update_id"] = year.User_update_id;
                _dtYearPlata.Rows.Add(row);
            }
        }
        /// <summary>
        /// Builds new persistent objects in the save session from the table rows; Oid is not
        /// copied, so each saved row becomes a new record and g_id is what keeps its identity
        /// across saves.
        /// </summary>
        private XPCollection<set_YearPlata> FillXPCollectionYearPlates(Session sess)
        {
            XPCollection<set_YearPlata> xpcoll = new XPCollection<set_YearPlata>(sess);
            for (int i = 0; i < _dtYearPlata.Rows.Count; i++)
            {
                xpcoll.Add(new set_YearPlata(sess)
                {
                    g_id = (string)_dtYearPlata.Rows[i]["g_id"],
                    Year = (int)_dtYearPlata.Rows[i]["Year"],
                    DateFrom = (DateTime)_dtYearPlata.Rows[i]["DateFrom"],
                    DateTo = (DateTime)_dtYearPlata.Rows[i]["DateTo"],
                    Summa = (decimal)_dtYearPlata.Rows[i]["Summa"],
                    Date_create = (DateTime)_dtYearPlata.Rows[i]["Date_create"],
                    Date_update = (DateTime)_dtYearPlata.Rows[i]["Date_update"],
                    User_create_id = (int)_dtYearPlata.Rows[i]["User_create_id"],
                    User_update_id = (int)_dtYearPlata.Rows[i]["User_update_id"]
                });
            }
            return xpcoll;
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            // In operation mode the operation date is required; an empty DateEdit reads as
            // DateTime.MinValue.
            if (fl_opera_change)
            {
                if(dateOperationDate.DateTime == DateTime.MinValue)
                {
                    XtraMessageBox.Show("Установите Дату операции !", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dateOperationDate.Focus();
                    return;
                }
            }

            // Tenant and category are required for every mode, and both checks run before any
            // session is opened.
            if (btnEditArendator.EditValue == null)
            {
                XtraMessageBox.Show("Без выбранного Арендатора - запись не возможна !!!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnEditArendator.Focus();
                return;
            }
            if (imgComboCategoryDogovor.SelectedItem == null)
            {
                XtraMessageBox.Show("Без выбранной Категории - запись не возможна !!!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                using (Session sess = SOLRILIAGlobal.oXpo.Get_Session("", false))
                {
                    // Organisation and user of the current connection are stamped on created and
                    // updated records.
                    set_Org org = SOLRILIAGlobal.oXpo.GetOrgBySession(sess);
                    set_User user = SOLRILIAGlobal.oXpo.GetUserBySession(sess);

                    set_Dogovor dogovor = null;
                    set_OperationsJournal operationsJournal = null;

                    // Editing an existing operation updates only its journal header; the contract
                    // and its accrual rows are not touched.
                    if (fl_opera_change && _iIdOperChange != -1)
                    {
                        operationsJournal = sess.GetObjectByKey<set_OperationsJournal>(_iIdOperChange);
                        if (operationsJournal != null)
                        {
                            operationsJournal.Date_update = System.DateTime.Now;
                            operationsJournal.User_update = user;
                            operationsJournal.Date = dateOperationDate.DateTime;
                            operationsJournal.DopDate = dateOperationDopDate.DateTime;
                            operationsJournal.DopNumber = txtOperationDopNumber.Text;
                            operationsJournal.Comment = memoOperationComment.Text;

                            operationsJournal.Save();

                            // Reassigned so the caller can read the key through IdOperChange after
                            // the dialog closes.
                            _iIdOperChange = operationsJournal.Oid;

                            _FlagOK = true;
                        }
                    }
                    else
                    {
                        // The second argument asks XPO to reload the object from the database;
                        // with the key -1 the result is null and a new contract is created further
                        // down.
                        dogovor = sess.GetObjectByKey<set_Dogovor>(_iIdDogovor, true);



                        if (fl_opera_change)
                        {
                            operationsJournal = new set_OperationsJournal(sess);
                            operationsJournal.User_create = user;
                            operationsJournal.Date_create = System.DateTime.Now;
                            operationsJournal.Org = org;
                            operationsJournal.Date = dateOperationDate.DateTime;
                            operationsJournal.DopDate = dateOperationDopDate.DateTime;
                            operationsJournal.DopNumber = txtOperationDopNumber.Text;
                            operationsJournal.Comment = memoOperationComment.Text;
                            // The archive object holds the contract's accrual terms as they were
                            // before this change; it is filled further down from the contract
                            // before the form values are copied onto it.
                            operationsJournal.DogovorArhive = new set_DogovorArhive(sess);

                            
                            // Selects this contract's operation rows whose journal has operation
                            // code 0 and a date on or after the new accrual start.
                            CriteriaOperator opa = new BinaryOperator("OperationsJournal.Operation.Oper", 0);
                            CriteriaOperator opdate = new BinaryOperator("OperationsJournal.Date", dateDateNachislBegin.DateTime.Date, BinaryOperatorType.GreaterOrEqual);
                            CriteriaOperator opdogovor = new BinaryOperator("Dogovor.Oid", _iIdDogovor);

                            CriteriaOperator operations = new GroupOperator(GroupOperatorType.And, opdogovor, opdate, opa);
                            XPView xpView = new XPView(sess, typeof(set_OperationsList),
                                @"Oid;Dogovor.Arendator.Oid;Dogovor.Oid;Dogovor.Date;Dogovor.Number;Summa;Dogovor.Arendator.Name",
                                operations);

                            if (xpView != null)
                            {
                                // When such rows exist, the amounts already charged from the new
                                // start date onward are recomputed into one correcting row;
                                // otherwise a single row is added for the days before the start
                                // date in its month.
                                if (xpView.Count > 0)
                                {
                                    DataTable dataTable = SOLRILIAGlobal.oXpo.XPViewToDataTable(xpView);
                                    if (dataTable != null && dataTable.Rows.Count > 0)
                                    {
                                        set_OperationsJournal operationOld = new set_OperationsJournal(sess);
                                        operationOld.Org = org;
                                        operationOld.Date = dateOperationDate.DateTime;
                                        // The correcting entry takes the contract comment, not the
                                        // operation comment used on the main journal entry.
                                        operationOld.Comment = memoComment.Text;
                                        operationOld.User_create = user;
                                        operationOld.Date_create = System.DateTime.Now;
                                        operationOld.Save();

                                        set_OperationsList oplOldSumma = new set_OperationsList(sess);
                                        oplOldSumma.OperationsJournal = operationOld;

                                        decimal d = Convert.ToDecimal(txtMonthPlate.EditValue);
                                        DateTime dtBegin = dateDateNachislBegin.DateTime.Date;
                                        // Number of days in the start date's month: day 1 of the
                                        // next month minus one day. For a start date in a 30-day
                                        // month this gives 30, and for December the next month is
                                        // January of the same year, one day back is 31 December of
                                        // the year before, so the count is still 31.
                                        int iday = new DateTime(dtBegin.Year, dtBegin.AddMonths(1).Month, 1).AddDays(-1).Day;
                                        // Daily rate; for a monthly amount of 3100 in a 31-day
                                        // month, result is 100.
                                        decimal result = d / iday;
                                        bool bCorrected = false;

                                        foreach (DataRow row in dataTable.Rows)
                                        {
                                            // A negative amount on a found row is answered with
                                            // the charge from the start day to the month's end:
                                            // with a daily rate of 100, a 31-day month and start
                                            // day 15, this adds 100 * (31 - 15 + 1) = 1700.
                                            if ((decimal)row["Summa"] < 0)
                                            {
                                                oplOldSumma.Summa = oplOldSumma.Summa + result * (iday - dtBegin.Day + 1);
                                            }
                                            else
                                            {
                                                // The old start date is read from the contract
                                                // before the form values overwrite it. If it lies in
                                                // the same month as the new start but on another
                                                // day, only the day shift is charged: old day 10,
                                                // new day 15, span 5, adding 100 * (31 - 5) = 2600.
                                                if (dogovor.DateNachislBegin.Date != dtBegin &&
                                                    dogovor.DateNachislBegin.Month == dtBegin.Month &&
                                                    dogovor.DateNachislBegin.Year == dtBegin.Year)
                                                {
                                                    TimeSpan span = dtBegin - dogovor.DateNachislBegin.Date;
                                                    oplOldSumma.Summa = oplOldSumma.Summa + result * (iday - span.Days);
                                                    bCorrected = true;
                                                }
                                                else
                                                    oplOldSumma.Summa = oplOldSumma.Summa + d;
                                            }
                                        }

                                        // Without a same-month shift, the days before the new
                                        // start day are taken off once: start day 15 subtracts 100
                                        // * (15 - 1) = 1400.
                                        if (dogovor.DateNachislBegin.Date != dtBegin && !bCorrected)
                                            oplOldSumma.Summa = oplOldSumma.Summa - result * (dtBegin.Day - 1);

                                        oplOldSumma.Dogovor = dogovor;
                                        oplOldSumma.Save();
                                    }
                                }
                                else
                                {
                                    int iDay = 1;
                                    // Dated on day 1 of the work date's month, in the current
                                    // calendar year.
                                    DateTime dt = new DateTime(System.DateTime.Now.Year, SOLRILIAGlobal.oApp.WorkDate.Month, iDay);

                                    set_OperationsJournal operationAdd = new set_OperationsJournal(sess);
                                    operationAdd.Org = org;
                                    operationAdd.Date = dt;
                                    operationAdd.Comment = "Дополнение к месячному начислению";
                                    operationAdd.User_create = user;
                                    operationAdd.Date_create = dt;
                                    // Code 1 marks this entry with a different operation from the
                                    // code-0 rows searched above.
                                    operationAdd.Operation = sess.FindObject<set_SprOperations>(new BinaryOperator("Oper", 1), false);
                                    operationAdd.Save();

                                    set_OperationsList operationsList = new set_OperationsList(sess);
                                    operationsList.OperationsJournal = operationAdd;

                                    decimal d = Convert.ToDecimal(txtMonthPlate.EditValue);

                                    DateTime dtBegin = dateDateNachislBegin.DateTime.Date;
                                    int iday = new DateTime(dtBegin.Year, dtBegin.AddMonths(1).Month, 1).AddDays(-1).Day;
                                    decimal result = d / iday;
                                    // Charge for the days before the start day: with a daily rate
                                    // of 100 and start day 15 this is 100 * 14 = 1400.
                                    operationsList.Summa = result * (dtBegin.Day - 1);
                                    operationsList.Dogovor = dogovor;
                                    operationsList.Save();
                                }
                            }
                        }

                        if (_iIdDogovor != -1)
                        {
                            if (dogovor != null)
                            {
                                dogovor.Date_update = System.DateTime.Now;
                                dogovor.User_update = user;

                                // Runs before the form values are copied onto the contract below,
                                // so the archive records the terms that were in force before this
                                // change.
                                if (fl_opera_change)
                                {
                                    operationsJournal.Dogovor = dogovor;
                                    operationsJournal.DogovorArhive.DateNachislBegin = dogovor.DateNachislBegin;
                                    operationsJournal.DogovorArhive.DateNachislEnd = dogovor.DateNachislEnd;
                                    operationsJournal.DogovorArhive.DateDeistviaBegin = dogovor.DateDeistviaBegin;
                                    operationsJournal.DogovorArhive.DateDeistviaEnd = dogovor.DateDeistviaEnd;
                                    // The lookups are fetched again by Oid so that the archive
                                    // references objects of this session.
                                    operationsJournal.DogovorArhive.NachislPeriod = sess.GetObjectByKey<set_NachislPeriod>(dogovor.NachislPeriod.Oid);
                                    operationsJournal.DogovorArhive.PenyaSrok = sess.GetObjectByKey<set_PenyaSrok>(dogovor.PenyaSrok.Oid);
                                    operationsJournal.DogovorArhive.Penya = dogovor.Penya;

                                    operationsJournal.DogovorArhive.Save();
                                    operationsJournal.Save();

                                    // Stored so the caller can open the new operation through
                                    // IdOperChange.
                                    _iIdOperChange = operationsJournal.Oid;
                                }
                            }
                        }
                        else
                        {
                            dogovor = new set_Dogovor(sess);
                            // A new contract gets a fresh GUID string as g_id; existing contracts
                            // keep theirs.
                            dogovor.g_id = Guid.NewGuid().ToString();
                            dogovor.User_create = user;
                            dogovor.Date_create = System.DateTime.Now;
                            dogovor.Org = org;
                        }

                        if (dogovor != null)
                        {
                            dogovor.Name = txtName.Text;
                            dogovor.Number = txtNumber.Text;
                            dogovor.Date = dateDate.DateTime;

                            // The selected item's category came from the Load session, so it is
                            // fetched again by Oid; if no row matches, the contract keeps its old
                            // category.
                            set_CategoryDogovor categoryDogovor = sess.GetObjectByKey<set_CategoryDogovor>(((set_CategoryDogovor)((ComboBoxItem)imgComboCategoryDogovor.Properties.Items[imgComboCategoryDogovor.SelectedIndex]).Value).Oid);
                            if (categoryDogovor != null)
                                dogovor.CategoryDogovor = categoryDogovor;

                            if (btnEditArendator.EditValue != null)
                            {
                                // The tenant in the editor also belongs to another session and is
                                // fetched again by Oid.
                                set_Kontragent kontrag = sess.GetObjectByKey<set_Kontragent>(((set_Kontragent)btnEditArendator.EditValue).Oid);
                                if (kontrag != null)
                                    dogovor.Arendator = kontrag;
                            }

                            

                            // Empty date editors give DateTime.MinValue, the same value Load
                            // treats as "no date" when showing a contract.
                            dogovor.DateNachislBegin = dateDateNachislBegin.DateTime;
                            dogovor.DateNachislEnd = dateDateNachislEnd.DateTime;
                            dogovor.DateDeistviaBegin = dateDateDeistviaBegin.DateTime;
                            dogovor.DateDeistviaEnd = dateDateDeistviaEnd.DateTime;
                            // The combos use the selected item as EditValue, so a non-null value
                            // means SelectedIndex points at a real item.
                            if (cmbTypeDogovor.EditValue != null)
                            {
                                set_SprEnumeration sprEnumeration = sess.GetObjectByKey<set_SprEnumeration>(((set_SprEnumeration)cmbTypeDogovor.Properties.Items[cmbTypeDogovor.SelectedIndex]).Oid);
                                if (sprEnumeration != null)
                                    dogovor.TypeDogovor = sprEnumeration;
                            }


                            if (cmbNachislPeriod.EditValue != null)
                            {
                                set_NachislPeriod nachislPeriod = sess.GetObjectByKey<set_NachislPeriod>(((set_NachislPeriod)cmbNachislPeriod.Properties.Items[cmbNachislPeriod.SelectedIndex]).Oid);
                                if (nachislPeriod != null)
                                    dogovor.NachislPeriod = nachislPeriod;
                            }
                            if (cmbPenyaSrok.EditValue != null)
                            {
                                set_PenyaSrok penyaSrok = sess.GetObjectByKey<set_PenyaSrok>(((set_PenyaSrok)cmbPenyaSrok.Properties.Items[cmbPenyaSrok.SelectedIndex]).Oid);
                                if (penyaSrok != null)
                                    dogovor.PenyaSrok = penyaSrok;
                            }
                            // The numeric mask yields a numeric EditValue; Convert.ToDecimal turns
                            // it into the decimal stored on the contract.
                            if (txtPenya.EditValue != null)
                                dogovor.Penya = Convert.ToDecimal(txtPenya.EditValue);



                            dogovor.Comment = memoComment.Text;

                            bool bSave = true;
                            if (bSave)
                            {
                                // Yearly payments are replaced as a whole: the existing records
                                // are deleted and new ones are built from the grid table, so
                                // removals and edits made in the form are all written, and the
                                // rows get new Oids.
                                sess.Delete(dogovor.YearPlates);
                                dogovor.YearPlates.AddRange(FillXPCollectionYearPlates(sess));
                            }

                            dogovor.Save();

                            // Read after Save so a newly created contract reports its real key
                            // through IdDogovor.
                            _iIdDogovor = dogovor.Oid;

                            _FlagOK = true;
                        }
                    }

                    sess.Disconnect();
                }
            }
            catch (Exception ex)
            {
                // A failed save is logged and shown; _FlagOK stays false unless it was set before
                // the failure, and the form remains open for corrections.
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }

            if (_FlagOK) this.Close();
        }

        /// <summary>
        /// Opens the picker for counterparties limited by the FlArendator criterion and writes the
        /// choice into the ButtonEdit, which Save then reads through its Oid.
        /// </summary>
        private void btnEditArendator_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SOLRILIAGlobal.oFuncXpo.ButtonEditButtonClick<set_Kontragent>(null,
            (ButtonEdit)sender,
            4,
            new BinaryOperator("FlArendator", true),
            null, false, null, "", true);
        }
        /// <summary>
        /// Index 0 is the Delete button defined in the designer and index 1 the dropdown button;
        /// only index 1 is handled here, so the Delete button takes no action in this handler.
        /// </summary>
        private void imgComboCategoryDogovor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            int index = e.Button.Index;
            switch (index)
            {
                // The code 7 matches the one used by Get_Index_of_Oid_or_g_id_img for this combo.
                case 1: SOLRILIAGlobal.oFuncXpo.ImageComboBoxButtonClick<set_CategoryDogovor>(
                    null,
                    (ImageComboBoxEdit)sender, 7);
                    break;
            }
        }
        /// <summary>
        /// Same button layout as the category combo: only the second button, index 1, is handled,
        /// passing the same code 16 used to fill this combo.
        /// </summary>
        private void cmbTypeDogovor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            int index = e.Button.Index;

            switch (index)
            {
                case 1: 
                    SOLRILIAGlobal.oFuncXpo.ComboBoxButtonClick<set_SprEnumeration>(null,
                    (ComboBoxEdit)sender, 
                    iSprCode: 16);
                    break;
            }
        }
        /// <summary>
        /// Handles only the second button, index 1, passing code 21, the value used when Load
        /// selects this combo's item.
        /// </summary>
        private void cmbNachislPeriod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            int index = e.Button.Index;

            switch (index)
            {
                case 1:
                    SOLRILIAGlobal.oFuncXpo.ComboBoxButtonClick<set_NachislPeriod>(null,
                    (ComboBoxEdit)sender,
                    iSprCode: 21);
                    break;
            }
        }

        /// <summary>
        /// Handles only the second button, index 1, passing code 22, the value used when Load
        /// selects this combo's item.
        /// </summary>
        private void cmbPenyaSrok_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            int index = e.Button.Index;

            switch (index)
            {
                case 1:
                    SOLRILIAGlobal.oFuncXpo.ComboBoxButtonClick<set_PenyaSrok>(null,
                    (ComboBoxEdit)sender,
                    iSprCode: 22);
                    break;
            }
        }
        

        /// <summary>
        /// An empty g_id tells the child form to create a new record.
        /// </summary>
        private void btnYearPlataAdd_Click(object sender, EventArgs e)
        {
            EditYearPlataRecord();
        }
        private void btnYearPlataEdit_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so nothing is opened.
            int iFocusRow = gridViewYearPlata.FocusedRowHandle;
            if (iFocusRow >= 0)
            {
                string g_id = (string)gridViewYearPlata.GetRowCellValue(iFocusRow, "g_id");
                EditYearPlataRecord(g_id);
            }
        }
        /// <summary>
        /// The child form gets this form's list and adds or changes records in it; the grid is
        /// refreshed only when it reports success with a non-empty g_id, which is then focused.
        /// </summary>
        private void EditYearPlataRecord(string g_id = "")
        {
            formEdit_YearPlata frm = new formEdit_YearPlata(g_id, -1);
            frm.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 150, Cursor.Position.Y - 50, frm.Width, frm.Height);

            // While the child form is open, the edit works on this same list object.
            frm._listYearPlata = _listYearPlata;

            frm.ShowDialog();
            if (frm.FlagOK && frm.G_id != "")
            {
                g_id = frm.G_id;

                // Taken back in case the child form returned a different list instance.
                _listYearPlata = frm._listYearPlata;
                RefreshYearPlata(g_id);
            }
        }
        /// <summary>
        /// Removes the focused yearly payment from the list only; nothing is written until Save
        /// replaces the contract's records.
        /// </summary>
        private void btnYearPlataDelete_Click(object sender, EventArgs e)
        {
            int iFocusRow = gridViewYearPlata.FocusedRowHandle;
            if (iFocusRow >= 0)
            {
                string g_id = (string)gridViewYearPlata.GetRowCellValue(iFocusRow, "g_id");

                bool bRefresh = false;
                // Rows are matched to list objects by g_id, since the grid shows a DataTable copy
                // and not the objects themselves.
                foreach (set_YearPlata year in _listYearPlata)
                {
                    if (year.g_id == g_id)
                    {
                        // The confirmation defaults to No, so pressing Enter keeps the record.
                        DialogResult dr = XtraMessageBox.Show("Действительно удалить годовую плату за период с " + year.DateFrom.Date.ToShortDateString() + " по " + year.DateTo.Date.ToShortDateString(), " Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (dr == DialogResult.Yes)
                        {
                            _listYearPlata.Remove(year);
                            bRefresh = true;
                        }

                        // Leaving the loop right after the match means enumeration never continues
                        // over a list that was just modified, which would throw.
                        break;
                    }
                }

                if (bRefresh)
                {
                    string g_idNew = "";


                    // Neighbours are read before the refresh, while the grid still shows the
                    // deleted row; the next visible row is preferred, then the previous, and with
                    // neither g_idNew stays empty and no row is focused.
                    int n1 = gridViewYearPlata.GetNextVisibleRow(gridViewYearPlata.FocusedRowHandle);
                    int n2 = gridViewYearPlata.GetPrevVisibleRow(gridViewYearPlata.FocusedRowHandle);
                    if (n1 >= 0)
                        g_idNew = (string)gridViewYearPlata.GetRowCellValue(n1, "g_id");
                    else
                        if (n2 >= 0)
                            g_idNew = (string)gridViewYearPlata.GetRowCellValue(n2, "g_id");

                    RefreshYearPlata(g_idNew);
                }
            }
        }


        

    }
}
