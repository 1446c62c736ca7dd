/*
 * Creates, views or edits one rental contract. Each public constructor fixes the Session and the
 * Contract and chains to the private constructor, which builds the combo lists. The Load handler
 * fills the editors from the contract, binds its renters, rental objects and matching additional
 * agreements to three grids, and unlocks editing only when FlContractEdit is set. Save checks the
 * editors, then writes them straight onto a new contract or, for a stored one, gathers them into a
 * second contract and passes it to ContractEdit. Lookups go through cls_BaseSpr and child forms,
 * and the two grid layouts are kept in XML files in the temp directory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;

using DalvoTia.Arenda.Model;
using DalvoTia.Arenda.Model.Enumeration;
using DalvoTia.Arenda.Model.Extension;

namespace DalvoTia.Arenda.Form
{
    public partial class formEdit_Contract : formEdit_BaseSpr
    {
        /// <summary>
        /// The one session used for every lookup, the new Contract and the additional-agreement
        /// query; only the constructors set it.
        /// </summary>
        private Session Session { get; }

        /// <summary>
        /// Holds the very Renters collection of Contract, not a separate list, so adding or
        /// removing here changes the contract's renters.
        /// </summary>
        private XPCollection<DalvoTia.Arenda.Model.Renter> XpCollectionRenters { get; }

        /// <summary>
        /// Same reference as Contract.RentalObjects; btnRentalObjectsAdd_Click adds through
        /// Contract.RentalObjects and removal goes through this property, and both reach one
        /// collection.
        /// </summary>
        private XPCollection<set_ImuNeDvij> XpCollectionRentalObjects { get; }

        /// <summary>
        /// Built in the Load handler from a fixed criteria; later Reload calls run that same query
        /// again.
        /// </summary>
        private XPCollection<AdditionalAgreement> AdditionalAgreements { get; set; }

        /// <summary>
        /// Only the constructor for an existing contract sets this; the other two leave the enum's
        /// default value.
        /// </summary>
        private RentalOperations RentalOperations { get; }

        /// <summary>
        /// Set by the two creating constructors and copied onto the new Contract; the Load handler
        /// reads Contract.RentalOption, not this property.
        /// </summary>
        private RentalOption RentalOption { get; }

        /// <summary>
        /// True for every new contract and caller-chosen for an existing one; it decides whether
        /// the Load handler unlocks editors and in which mode renters, rental objects and
        /// additional agreements open.
        /// </summary>
        private bool FlContractEdit { get; }

        /// <summary>
        /// Public so the caller can read the saved contract after the dialog returns OK.
        /// </summary>
        public DalvoTia.Arenda.Model.Contract Contract { get; }

        /// <summary>
        /// Shared setup run first by every public constructor, before Session or Contract exist.
        /// </summary>
        private formEdit_Contract()
        {
            InitializeComponent();

            // Runs after InitializeComponent so Width and Height are the designer sizes; the form
            // is placed 50 pixels up and left of the mouse pointer.
            this.Location = cls_App.GetStartPositionPoint(System.Windows.Forms.Cursor.Position.X - 50
                , System.Windows.Forms.Cursor.Position.Y - 50, this.Width, this.Height);

            // Items are added in Enum.GetValues order, so an item's index equals the member's
            // value only while the values run 0, 1, 2 without gaps; every later cast between
            // SelectedIndex and TypeOfCalculation depends on that.
            foreach (TypeOfCalculation calculation in Enum.GetValues(typeof(TypeOfCalculation)))
            {
                cmbRentalObjectTypeOfCalculation.Properties.Items.Add(calculation.GetDescription());
            }
            // This fires the type-of-calculation handler while Contract is still null, so that
            // handler only sets visibility and skips writing to the contract.
            cmbRentalObjectTypeOfCalculation.SelectedIndex = 0;

            // Same index-equals-value rule as above, relied on by the RentalOption casts in Load
            // and Save.
            foreach (RentalOption rentalOption in Enum.GetValues(typeof(RentalOption)))
            {
                cmbRentalOption.Properties.Items.Add(rentalOption.GetDescription());
            }
            cmbRentalOption.SelectedIndex = 0;

            // A static XPO setting, so it applies to every persistent object in the process, not
            // only to this form's.
            DevExpress.Xpo.XPBaseObject.AutoSaveOnEndEdit = false;
        }
        /// <summary>
        /// Creates an empty contract; a null session is replaced by a new thread-safe session from
        /// the global XPO helper.
        /// </summary>
        public formEdit_Contract(Session session
                                            , RentalOption rentalOption) : this()
        {
           

            Session = session ?? SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer();
            RentalOption = rentalOption;

            FlContractEdit = true;
            // The contract exists only in memory in Session until btnSave_Click calls Save; Save
            // treats Oid <= 0 as the new-contract branch.
            Contract = new DalvoTia.Arenda.Model.Contract(Session)
            {
                DateCreate = DateTime.Now,
                DateImprisonment = DateTime.Now.Date,
                DateSince = DateTime.Now.Date,
                UserCreate = SOLRILIAGlobal.oXpo.GetUserBySession(Session),
                RentalOption = RentalOption
            };

            XpCollectionRenters = Contract.Renters;
            XpCollectionRentalObjects = Contract.RentalObjects;

            // Only the two creating constructors unlock the conclusion date and the balance-holder
            // editor with its plus and delete buttons; the Load handler never does, so an existing
            // contract keeps them read-only even in edit mode.
            cmbDogovorDateCreate.Properties.ReadOnly = false;
            btnBalanceHolder.Properties.ReadOnly = false;
            btnBalanceHolder.Properties.Buttons[0].Enabled = true;
            btnBalanceHolder.Properties.Buttons[1].Enabled = true;

            this.Text = "Создание договора";
            groupControlContractEdit.Text = "Создание договора";
        }
        /// <summary>
        /// Creates a contract that already contains the given renter and uses that renter's
        /// session.
        /// </summary>
        public formEdit_Contract(Renter renter,
                                            RentalOption rentalOption) : this()
        {
            Session = renter.Session ?? SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer();
            RentalOption = rentalOption;

            FlContractEdit = true;
            Contract = new DalvoTia.Arenda.Model.Contract(Session)
            {
                DateCreate = DateTime.Now,
                DateImprisonment = DateTime.Now.Date,
                DateSince = DateTime.Now.Date,
                UserCreate = SOLRILIAGlobal.oXpo.GetUserBySession(Session),
                RentalOption = RentalOption
            };

            XpCollectionRenters = Contract.Renters;
            // Added before the form is shown, so Save's "no renter" check already passes for this
            // contract.
            XpCollectionRenters.Add(renter);
            XpCollectionRentalObjects = Contract.RentalObjects;

            cmbDogovorDateCreate.Properties.ReadOnly = false;
            btnBalanceHolder.Properties.ReadOnly = false;
            btnBalanceHolder.Properties.Buttons[0].Enabled = true;
            btnBalanceHolder.Properties.Buttons[1].Enabled = true;

            this.Text = "Создание договора";
            groupControlContractEdit.Text = "Создание договора";
        }
        /// <summary>
        /// Opens a stored contract; Reload first replaces in-memory values with the database state,
        /// and a false flContractEdit (the default) gives a read-only view.
        /// </summary>
        public formEdit_Contract(Contract contract, 
                                            bool flContractEdit = false,
                                                RentalOperations rentalOperations = RentalOperations.ContractEdit) : this()
        {
            contract.Reload();
            Session = contract.Session;
            Contract = contract;

            FlContractEdit = flContractEdit;
            RentalOperations = rentalOperations;

            XpCollectionRenters = contract.Renters;
            XpCollectionRentalObjects = contract.RentalObjects;

            if (flContractEdit)
            {
                this.Text = string.Format("Редактирование договора: {0}", Contract);
                groupControlContractEdit.Text = string.Format("Редактирование договора: {0}", Contract);
            }
            else
            {
                this.Text = string.Format("Просмотр договора: {0}", Contract);
                groupControlContractEdit.Text = string.Format("Просмотр договора: {0}", Contract);
            }

        }
        /// <summary>
        /// Every constructor has set Contract by now, so the null-conditional operators never meet
        /// a null Contract here.
        /// </summary>
        private void FormEdit_Dogovor_Load(object sender, EventArgs e)
        {
            // Reloads the contract and then each renter with its annual fees and additional
            // agreements, so the grids show stored data rather than edits left over from an
            // earlier form.
            Contract?.Reload();

            if (Contract?.Renters != null)
            {
                foreach (Renter renter in Contract.Renters)
                {
                    renter?.Reload();
                    renter?.AnnualFees?.Reload();
                    renter?.AdditionalAgreements?.Reload();
                }
            }

            // The OR criteria matches agreements of any renter present now, or of any renter whose
            // contract is this one; with renters of Oid 5 and 7 it reads Renter.Oid = 5 OR
            // Renter.Oid = 7 OR Renter.Contract.Oid = the contract's Oid. It is fixed here, so
            // renters added later are matched only through the last clause.
            var myGroupCondition = new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.Or);
            foreach (var renter in XpCollectionRenters)
            {
                var myFilterConditionPart = new BinaryOperator("Renter.Oid", renter.Oid);
                myGroupCondition.Operands.Add(myFilterConditionPart);
            }
            myGroupCondition.Operands.Add(new BinaryOperator("Renter.Contract.Oid", Contract?.Oid));

            // The image list must be in place before the image combo is filled and given a value.
            cmbContractCategory.Properties.SmallImages = cls_App.ImgCol.imageCollectionCategoryDogovor;

            // Both reference combos are filled before their EditValue is set below, so the stored
            // type and category have an item to show.
            cls_BaseSpr.FillComboBoxBase<set_SprEnumeration>(Session
                 , cmbContractType
                 , iSprVariant: (int)SprEnumerationBase.TypeOfContract
                 , criteria: null
                 , sort: null);

            cls_BaseSpr.FillImageComboBoxBase<ContractСategory>(Session
                 , cmbContractCategory
                 , iSprVariant: (int)MarkItForDeletion.No
                 , find_oid: (int)MarkItForDeletion.No
                 , criteria: null
                 , sort: null);

            // Selects the item at the position of the stored RentalOption value, using the order
            // from the private constructor.
            cmbRentalOption.SelectedIndex = (int)Contract?.RentalOption;
            cmbContractType.EditValue = Contract?.TypeDogovor;
            cmbContractCategory.EditValue = Contract?.ContractСategory;
            // Both this assignment and the number assignment further down fire
            // txtDogovorNumber_EditValueChanged, which overwrites the contract-name editor.
            cmbDogovorDateCreate.EditValue = Contract?.DateImprisonment;
            cmbContractDateTermination.EditValue = Contract?.DateTermination;

            // Setting this fires btn_BalanceHolder_EditValueChanged, which fills the four detail
            // fields; the lines after it write the same values again.
            btnBalanceHolder.EditValue = Contract?.BalanceHolder;
            txt_BalanceHolder_Type.EditValue = Contract?.BalanceHolder?.TypeKontragent?.Name;
            txt_BalanceHolder_Status.EditValue = Contract?.BalanceHolder?.StatusKontragent?.Name;
            txt_BalanceHolder_KPP.EditValue = Contract?.BalanceHolder?.KPP;
            txt_BalanceHolder_INN.EditValue = Contract?.BalanceHolder?.INN;

            txtDogovorNumber.EditValue = Contract?.Number;
            // The stored Name appears only briefly: the explicit call to
            // txtDogovorNumber_EditValueChanged below replaces it with the generated text.
            txtDogovorName.EditValue = Contract?.Name;
            txtRegistrationNumber.EditValue = Contract?.RegistrationNumber;

            cmbContractDateSince.EditValue = Contract?.DateSince;
            cmbContractDateTo.EditValue = Contract?.DateTo;
            //Комментарий
            txt_Dogovor_Comment.EditValue = Contract?.Comment;

            //Объект аренды
            cmbRentalObjectTypeOfCalculation.SelectedIndex = (int)Contract?.TypeOfCalculation;
            // Setting the calculation type just above runs its handler, which may hide and clear
            // the estimated-area and type-of-use editors; that is why all four reference values
            // are assigned after it.
            btnRentalObjectInterestRate.EditValue = Contract?.InterestRate;
            btnRentalObjectInterestRate.ToolTip = Contract?.InterestRate?.Description;
            btnRentalObjectCoefficient.EditValue = Contract?.InterestRateRatio;
            btnRentalObjectCoefficient.ToolTip = Contract?.InterestRateRatio?.Description;
            btnRentalObjectEstimatedArea.EditValue = Contract?.EstimatedArea;
            btnRentalObjectEstimatedArea.ToolTip = Contract?.EstimatedArea?.Description;
            btnRentalObjectTypeOfUse.EditValue = Contract?.TypeOfUse;
            btnRentalObjectTypeOfUse.ToolTip = Contract?.TypeOfUse?.Description;

            // These property paths become the grid columns once DataSource is set;
            // SettingsGriedViewContract looks up columns by exactly these names, so a path renamed
            // here has to be renamed there too.
            XpCollectionRenters.DisplayableProperties =
                $"This;" +
                $"{nameof(Renter.CounterParty)}.{nameof(set_Kontragent.Name)};" +
                $"{nameof(Renter.AccrualsDateSince)};" +
                $"{nameof(Renter.AccrualsDateTo)};" +
                $"{nameof(Renter.Share)};" +
                $"{nameof(Renter.PeriodFeeDecimal)};" +
                $"{nameof(Renter.FrequencyOfCharges)}.{nameof(set_SprEnumeration.Name)};" +
                $"{nameof(Renter.AccrualOfInterest)}.{nameof(AccrualOfInterest.PenaltyRate)}";
            this.gridControlRenter.DataSource = XpCollectionRenters;
            this.gridControlRenter.ShowOnlyPredefinedDetails = true;

            // "PravoIspolz.FullName" gets its Russian caption in SettingsGriedViewContract; the
            // other columns keep the default captions.
            XpCollectionRentalObjects.DisplayableProperties =
                $"This;" +
                $"{nameof(set_ImuNeDvij.FullName)};" +
                $"{nameof(set_ImuNeDvij.NumReestr)};" +
                $"{nameof(set_ImuNeDvij.DateReestrIn)};" +
                $"{nameof(set_ImuNeDvij.Adres)};" +
                $"{nameof(set_ImuNeDvij.Area)};" +
                $"{nameof(set_ImuNeDvij.KadastrNumber)};" +
                $"{nameof(set_ImuNeDvij.CenaKadastr)};" +
                $"{nameof(set_ImuNeDvij.PravoIspolz)}.{nameof(set_SprEnumeration.FullName)};" +
                $"{nameof(set_ImuNeDvij.Comment)}";
            this.gridControlRentalObjects.DataSource = XpCollectionRentalObjects;
            this.gridControlRentalObjects.ShowOnlyPredefinedDetails = true;

            // Agreements are sorted newest first by DateCreate.
            AdditionalAgreements = new XPCollection<AdditionalAgreement>(Session,
                myGroupCondition,
                new SortProperty(nameof(AdditionalAgreement.DateCreate),
                    SortingDirection.Descending));
            this.gridControlAdditionalAgreement.DataSource = AdditionalAgreements;

            // Must follow the DataSource assignments, because the columns it formats by name exist
            // only after the grids have built them.
            SettingsGriedViewContract();

            // The handler ignores its arguments, so null is passed; this makes the name editor
            // always show the generated "Договор № … от …" text.
            txtDogovorNumber_EditValueChanged(null, null);

            // Unlocks the number, registration number, term dates, calculation settings and the
            // add, remove and agreement actions; the conclusion date and balance holder are left
            // as the constructor set them.
            if (FlContractEdit)
            {
                txtDogovorNumber.Properties.ReadOnly = false;
                
                txtRegistrationNumber.Properties.ReadOnly = false;

                cmbContractDateSince.Properties.ReadOnly = false;
                cmbContractDateTo.Properties.ReadOnly = false;

                cmbRentalObjectTypeOfCalculation.Properties.ReadOnly = false;
                btnRentalObjectInterestRate.Properties.ReadOnly = false;
                btnRentalObjectCoefficient.Properties.ReadOnly = false;
                btnRentalObjectEstimatedArea.Properties.ReadOnly = false;
                btnRentalObjectTypeOfUse.Properties.ReadOnly = false;
                btnRentalObjectInterestRate.Properties.Buttons[0].Enabled = true;
                btnRentalObjectInterestRate.Properties.Buttons[1].Enabled = true;
                btnRentalObjectCoefficient.Properties.Buttons[0].Enabled = true;
                btnRentalObjectCoefficient.Properties.Buttons[1].Enabled = true;
                btnRentalObjectEstimatedArea.Properties.Buttons[0].Enabled = true;
                btnRentalObjectEstimatedArea.Properties.Buttons[1].Enabled = true;
                btnRentalObjectTypeOfUse.Properties.Buttons[0].Enabled = true;
                btnRentalObjectTypeOfUse.Properties.Buttons[1].Enabled = true;

                btnRenterAdd.Enabled = true;
                btnRenterDel.Enabled = true;

                btnRentalObjectsAdd.Enabled = true;
                btnRentalObjectsRemove.Enabled = true;

                btnAddAdditionalAgreement.Enabled = true;
                btnEditAdditionalAgreement.Enabled = true;
                btnDelAdditionalAgreement.Enabled = true;
            }
        }
        /// <summary>
        /// Sets number formats first, then BestFitColumns, then restores the saved XML layout, so
        /// widths the user saved override the best-fit result.
        /// </summary>
        private void SettingsGriedViewContract()
        {
            //Объекты аренды
            gridViewRentalObjects.Columns["CenaKadastr"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridViewRentalObjects.Columns["CenaKadastr"].DisplayFormat.FormatString = "n2";

            gridViewRentalObjects.Columns["PravoIspolz.FullName"].Caption = "Право использования";

            this.gridViewRentalObjects.BestFitColumns();
            ViewTableOnXml("Load", this.gridViewRentalObjects);

            //Аренда
            gridViewRenter.Columns["PeriodFeeDecimal"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridViewRenter.Columns["PeriodFeeDecimal"].DisplayFormat.FormatString = "n2";

            gridViewRenter.Columns["Share"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridViewRenter.Columns["Share"].DisplayFormat.FormatString = "n3";

            gridViewRenter.Columns[$"{nameof(Renter.AccrualOfInterest)}.{nameof(AccrualOfInterest.PenaltyRate)}"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridViewRenter.Columns[$"{nameof(Renter.AccrualOfInterest)}.{nameof(AccrualOfInterest.PenaltyRate)}"].DisplayFormat.FormatString = "n2";

            this.gridViewRenter.BestFitColumns();
            ViewTableOnXml("Load", this.gridViewRenter);
        }
        /// <summary>
        /// Locks the PeriodFeeDecimal column when the focused renter's contract uses
        /// TypeOfCalculation.Set and unlocks it for any other type; the empty check is made on
        /// gridViewRenter, not on the view passed in.
        /// </summary>
        private void ProhibitionOfChangeAmountForThePeriod(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            if (gridViewRenter.IsEmpty) return;

            Renter renter = gridView.GetRow(gridView.FocusedRowHandle) as Renter;

            if (renter.Contract.TypeOfCalculation == TypeOfCalculation.Set)
            {
                this.gridViewRenter.Columns["PeriodFeeDecimal"].OptionsColumn.AllowEdit = false;
            }
            else
            {
                this.gridViewRenter.Columns["PeriodFeeDecimal"].OptionsColumn.AllowEdit = true;
            }
        }
        #region Кнопки управления
        /// <summary>
        /// Three checks run in order (number, at least one rental object, at least one renter); the
        /// first one that fails shows a warning, switches to its tab, focuses the relevant control
        /// and stops the save.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            if (txtDogovorNumber.EditValue == null)
            {
                XtraMessageBox.Show("Укажите номер договора !!!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                xTcDogovor.SelectedTabPage = xTbDogovorInfo;
                txtDogovorNumber.Focus();
                return;
            }
            if (gridControlRentalObjects.DataSource == null || XpCollectionRentalObjects.Count == 0)
            {
                XtraMessageBox.Show("Без объекта аренды - запись не возможна !!!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                xTcDogovor.SelectedTabPage = xTbRentalObjects;
                btnRentalObjectsAdd.Focus();
                return;
            }
            if (gridControlRenter.DataSource == null || XpCollectionRenters.Count == 0)
            {
                XtraMessageBox.Show("Без Арендатора - запись не возможна !!!", " Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                xTcDogovor.SelectedTabPage = xTbRenter;
                btnRenterAdd.Focus();
                return;
            }

            // New contract: editor values are written straight onto Contract.
            if (Contract.Oid <= 0)
            {
                Contract.DateImprisonment = cmbDogovorDateCreate.DateTime.Date;

                // The chosen counterparty is fetched again by Oid into Session; when none is
                // chosen, the balance holder of the first rental object in the grid is used.
                Contract.BalanceHolder = await Session?.GetObjectByKeyAsync<set_Kontragent>(((set_Kontragent)btnBalanceHolder?.EditValue)?.Oid) ?? XpCollectionRentalObjects?.FirstOrDefault()?.Balansoderjatel;
                Contract.Organization = await Session?.GetObjectByKeyAsync<set_Org>(SOLRILIAGlobal.oXpo?.Org?.Oid);

                Contract.Number = txtDogovorNumber.Text;
                Contract.Name = txtDogovorName.Text;
                // An empty date editor stores null, so the contract term can be left open at
                // either end.
                Contract.DateSince = cmbContractDateSince.EditValue != null ? Convert.ToDateTime(cmbContractDateSince.EditValue) : (DateTime?)null;
                Contract.DateTo = cmbContractDateTo.EditValue != null ? Convert.ToDateTime(cmbContractDateTo.EditValue) : (DateTime?)null;

                // Casts the combo position to the enum, as set up in the private constructor.
                Contract.TypeOfCalculation = (TypeOfCalculation)cmbRentalObjectTypeOfCalculation.SelectedIndex;
                // Each reference value is fetched again by Oid into Session, so the contract
                // points at instances from its own session; an empty editor stores null.
                Contract.InterestRate = btnRentalObjectInterestRate.EditValue == null ? null : await Session?.GetObjectByKeyAsync<InterestRate>(((InterestRate)btnRentalObjectInterestRate.EditValue).Oid);
                Contract.InterestRateRatio = btnRentalObjectCoefficient.EditValue == null ? null : await Session?.GetObjectByKeyAsync<InterestRateRatio>(((InterestRateRatio)btnRentalObjectCoefficient.EditValue).Oid);
                Contract.EstimatedArea = btnRentalObjectEstimatedArea.EditValue == null ? null : await Session?.GetObjectByKeyAsync<EstimatedArea>(((EstimatedArea)btnRentalObjectEstimatedArea.EditValue).Oid);
                Contract.TypeOfUse = btnRentalObjectTypeOfUse.EditValue == null ? null : await Session.GetObjectByKeyAsync<TypeOfUse>(((TypeOfUse)btnRentalObjectTypeOfUse.EditValue).Oid);

                Contract.RegistrationNumber = txtRegistrationNumber.Text;
            }
            else
            {
                // Stored contract: the editor values are gathered into a second Contract in the
                // same Session, used only for the comparison and for ContractEdit below. Unlike
                // the new-contract branch, it also carries Comment.
                DalvoTia.Arenda.Model.Contract newcontract = new DalvoTia.Arenda.Model.Contract(Session)
                {
                    DateImprisonment = cmbDogovorDateCreate.DateTime.Date,
                    BalanceHolder = await Session?.GetObjectByKeyAsync<set_Kontragent>(((set_Kontragent)btnBalanceHolder?.EditValue)?.Oid) ?? XpCollectionRentalObjects?.FirstOrDefault()?.Balansoderjatel,
                    Organization  = await Session?.GetObjectByKeyAsync<set_Org>(SOLRILIAGlobal.oXpo?.Org?.Oid),

                    Number = txtDogovorNumber.Text,
                    Name = txtDogovorName.Text,
                    DateSince = cmbContractDateSince.EditValue != null ? Convert.ToDateTime(cmbContractDateSince.EditValue) : (DateTime?)null,
                    DateTo = cmbContractDateTo.EditValue != null ? Convert.ToDateTime(cmbContractDateTo.EditValue) : (DateTime?)null,

                    TypeOfCalculation = (TypeOfCalculation)cmbRentalObjectTypeOfCalculation.SelectedIndex,
                    InterestRate       = btnRentalObjectInterestRate.EditValue == null?null: await Session?.GetObjectByKeyAsync<InterestRate>(((InterestRate)btnRentalObjectInterestRate.EditValue).Oid),
                    InterestRateRatio  = btnRentalObjectCoefficient.EditValue == null? null : await Session?.GetObjectByKeyAsync<InterestRateRatio>(((InterestRateRatio)btnRentalObjectCoefficient.EditValue).Oid),
                    EstimatedArea      = btnRentalObjectEstimatedArea.EditValue == null? null : await Session?.GetObjectByKeyAsync<EstimatedArea>(((EstimatedArea)btnRentalObjectEstimatedArea.EditValue).Oid),
                    TypeOfUse          = btnRentalObjectTypeOfUse.EditValue == null? null : await Session.GetObjectByKeyAsync<TypeOfUse>(((TypeOfUse)btnRentalObjectTypeOfUse.EditValue).Oid),

                    Comment = txt_Dogovor_Comment.Text,

                    RegistrationNumber = txtRegistrationNumber.Text
                };


                // ContractEdit runs only in edit mode and only when Equals reports a difference;
                // in view mode this branch changes nothing.
                if (Contract?.Oid > 0 && FlContractEdit && Contract.Equals(newcontract) == false)
                {
                    Contract.ContractEdit(newcontract);
                }

            }

            // These lines run in both branches and in either mode, so rental option, type,
            // category and comment are written and saved even from a view-only form.
            Contract.RentalOption = (DalvoTia.Arenda.Model.Enumeration.RentalOption)cmbRentalOption.SelectedIndex;

            // The type and category are fetched again by Oid, as the other references are.
            Contract.TypeDogovor = await Session.GetObjectByKeyAsync<set_SprEnumeration>(((set_SprEnumeration)cmbContractType?.EditValue)?.Oid);
            Contract.ContractСategory = await Session.GetObjectByKeyAsync<ContractСategory>(((ContractСategory)cmbContractCategory?.EditValue)?.Oid);
            Contract.Comment = txt_Dogovor_Comment.Text;
            Contract.Save();

            // Layouts are written only after a successful save; Cancel does not store them.
            ViewTableOnXml("Save", this.gridViewRentalObjects);
            ViewTableOnXml("Save", this.gridViewRenter);
            // The caller gets DialogResult.OK only through this path; the Cancel button returns
            // Cancel through its designer setting.
            this.Close();
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Only the renters collection is reloaded from the database, which drops renters added or
        /// removed on this form; rental-object changes stay in memory.
        /// </summary>
        private void btn_Dogovor_Cancel_Click(object sender, EventArgs e)
        {
            Contract.Renters.Reload();
            this.Close();
        }
        #endregion
        #region Категория договора

        /// <summary>
        /// Index 1 is the second button the designer adds beside the drop-down arrow; only that
        /// button opens the category reference list, filtered to entries not marked for deletion.
        /// </summary>
        private void imgComboCategoryDogovor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int button_id = e.Button.Index;
            if (button_id == 1)
            {
                cls_BaseSpr.ImageComboBoxButtonClickBase<ContractСategory>(
                    sess: null
                , (sender as ImageComboBoxEdit)
                , (int)SprEnumerationBase.CategoryOfContract
                , iVerSpr: (int)MarkItForDeletion.No
                , criteria: null
                , sort: null
                , flNoFillSet: false
                , null
                , image_field: "");
            }
        }
        #endregion
        #region Тип договора

        /// <summary>
        /// Same as the category handler: only button index 1 opens the contract-type reference
        /// list.
        /// </summary>
        private void cmbTypeDogovor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int button_id = e.Button.Index;
            if (button_id == 1)
            {
                cls_BaseSpr.ComboBoxButtonClickBase<set_SprEnumeration>(
                    sess: null
                , (sender as ComboBoxEdit)
                , (int)SprEnumerationBase.TypeOfContract
                , iVerSpr: (int)MarkItForDeletion.No
                , criteria: null
                , sort: null
                , flNoFillSet: false
                , null
                , image_field: "");
            }
        }
        #endregion
        #region Арендатор
        /// <summary>
        /// Opens the renter editor for this contract, then re-runs the agreement query so the grid
        /// reflects anything that editor stored.
        /// </summary>
        private void btn_Add_Renter_Click(object sender, EventArgs e)
        {
            formEdit_Renter form = new formEdit_Renter(this.Contract);
            form.ShowDialog();
            AdditionalAgreements?.Reload();
        }
        /// <summary>
        /// The delete button clears the editor; any other button opens a lookup of counterparties
        /// with FlBalans = true that writes the choice into btnBalanceHolder, which then fires
        /// btn_BalanceHolder_EditValueChanged.
        /// </summary>
        private void btn_BalanceHolder_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                ButtonEdit edit = sender as ButtonEdit;
                edit.EditValue = null;
            }
            else
            {
                cls_BaseSpr.ButtonEditButtonClickBase<set_Kontragent>(sess: null
                , this.btnBalanceHolder
                , (int)SprEnumerationBase.TypeOfContractor
                , iVerSpr: (int)MarkItForDeletion.No
                , criteria: new BinaryOperator(nameof(set_Kontragent.FlBalans), true)
                , sort: null
                , flNoFillSet: false
                , null
                , image_field: string.Empty
                , oPar1: false
                , oPar2: true
                , oPar3: null);
            }
        }
        /// <summary>
        /// Copies the selected counterparty's type name, status name, KPP and INN into the
        /// read-only fields; a null value clears all four.
        /// </summary>
        private void btn_BalanceHolder_EditValueChanged(object sender, EventArgs e)
        {
            if (this.btnBalanceHolder.EditValue != null)
            {
                txt_BalanceHolder_Type.EditValue = ((set_Kontragent)this.btnBalanceHolder.EditValue).TypeKontragent == null ? null : ((set_Kontragent)this.btnBalanceHolder.EditValue).TypeKontragent.Name;
                txt_BalanceHolder_Status.EditValue = ((set_Kontragent)this.btnBalanceHolder.EditValue).StatusKontragent == null ? null : ((set_Kontragent)this.btnBalanceHolder.EditValue).StatusKontragent.Name;
                txt_BalanceHolder_KPP.EditValue = ((set_Kontragent)this.btnBalanceHolder.EditValue).KPP;
                txt_BalanceHolder_INN.EditValue = ((set_Kontragent)this.btnBalanceHolder.EditValue).INN;
            }
            else
            {
                txt_BalanceHolder_Type.EditValue = null;
                txt_BalanceHolder_Status.EditValue = null;
                txt_BalanceHolder_KPP.EditValue = null;
                txt_BalanceHolder_INN.EditValue = null;
            }

        }
        /// <summary>
        /// Nothing happens when the contract has no renters; otherwise GetRenter takes the focused
        /// row and the user must confirm, with Cancel as the default button.
        /// </summary>
        private void btn_Renter_Del_Click(object sender, EventArgs e)
        {
            if (XpCollectionRenters.Count <= 0) return;

            Renter renter = GetRenter();

            if (XtraMessageBox.Show($"Удалить арендатора [{renter}] из договора?",
                "Удаление арендатора.",
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                // A renter is removed only when no Operation refers to it; otherwise a warning
                // names the renter and the collection stays unchanged.
                if (Session.FindObject<Operation>(new BinaryOperator("Renter", renter.Oid)) == null)
                {
                    XpCollectionRenters.Remove(renter);
                    
                }
                else
                {
                    XtraMessageBox.Show($"Не возможно удалить арендатора: {renter} из договора. Имеются действующие операции.",
                        "Ошибка удаления.",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
        }
        #endregion
        #region Объекты аренды
        /// <summary>
        /// Изменяет тип расчета
        /// </summary>
        private void cmb_RentalObject_TypeOfCalculation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // InImp shows both the estimated-area and the type-of-use editors, OfArea shows only
            // type of use, and any other type hides both and clears their values so Save writes
            // null for them.
            switch (cmbRentalObjectTypeOfCalculation.SelectedIndex)
            {
                case (int)TypeOfCalculation.InImp:
                    btnRentalObjectEstimatedArea.Visible = true;
                    lbl_RentalObject_EstimatedArea.Visible = true;
                    btnRentalObjectTypeOfUse.Visible = true;
                    lbl_RentalObject_TypeOfUse.Visible = true;
                    break;
                case (int)TypeOfCalculation.OfArea:
                    btnRentalObjectTypeOfUse.Visible = true;
                    lbl_RentalObject_TypeOfUse.Visible = true;
                    break;
                default:
                    btnRentalObjectEstimatedArea.Visible = false;
                    btnRentalObjectEstimatedArea.EditValue = null;
                    lbl_RentalObject_EstimatedArea.Visible = false;
                    btnRentalObjectTypeOfUse.Visible = false;
                    btnRentalObjectTypeOfUse.EditValue = null;
                    lbl_RentalObject_TypeOfUse.Visible = false;
                    break;
            }

            // Writes the type to the contract at once, without waiting for Save; the null check
            // covers the call made from the private constructor.
            if (Contract != null)
            {
                Contract.TypeOfCalculation = (TypeOfCalculation)cmbRentalObjectTypeOfCalculation.SelectedIndex;
            }
        }
        /// <summary>
        /// Кнопка InterestRate
        /// </summary>

        private void btn_RentalObject_InterestRate_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The four reference handlers below share this pattern: Delete clears the value and
            // tooltip, while the plus button opens the matching lookup and takes the chosen item's
            // Description as the tooltip.
            ButtonEdit edit = sender as ButtonEdit;

            if (e?.Button?.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                edit.EditValue = null;
                edit.ToolTip = null;
            }
            else
            {
                cls_BaseSpr.ButtonEditButtonClickBase<InterestRate>(sess: null
                , edit
                , (int)SprEnumerationBase.InterestRateCategory
                , iVerSpr: (int)MarkItForDeletion.No
                , criteria: null
                , sort: null
                , flNoFillSet: false
                , null
                , image_field: string.Empty);

                // The tooltip is set only when the lookup left an InterestRate in the editor; a
                // cancelled lookup keeps the old tooltip.
                if (edit.EditValue as InterestRate != null) edit.ToolTip = (edit.EditValue as InterestRate).Description;
            }
        }
        /// <summary>
        /// Кнопка InterestRateRatio
        /// </summary>
        private void btn_RentalObject_Coefficient_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ButtonEdit edit = sender as ButtonEdit;

            if (e?.Button?.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                edit.EditValue = null;
                edit.ToolTip = null;
            }
            else
            {
                cls_BaseSpr.ButtonEditButtonClickBase<InterestRateRatio>(sess: null
                , edit
                , (int)SprEnumerationBase.InterestRateRatioCategory
                , iVerSpr: (int)MarkItForDeletion.No
                , criteria: null
                , sort: null
                , flNoFillSet: false
                , null
                , image_field: string.Empty);

                // Same tooltip rule as the interest-rate handler, here for InterestRateRatio.
                if (edit.EditValue as InterestRateRatio != null) edit.ToolTip = (edit.EditValue as InterestRateRatio).Description;
            }
        }

        /// <summary>
        /// Кнопка EstimatedArea
        /// </summary>
        private void btn_RentalObject_EstimatedArea_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ButtonEdit edit = sender as ButtonEdit;

            if (e?.Button?.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                edit.EditValue = null;
                edit.ToolTip = null;
            }
            else
            {
                cls_BaseSpr.ButtonEditButtonClickBase<EstimatedArea>(sess: null
                , edit
                , (int)SprEnumerationBase.EstimatedAreaCategory
                , iVerSpr: (int)MarkItForDeletion.No
                , criteria: null
                , sort: null
                , flNoFillSet: false
                , null
                , image_field: string.Empty);

                // Same tooltip rule, here for EstimatedArea.
                if (edit.EditValue as EstimatedArea != null) edit.ToolTip = (edit.EditValue as EstimatedArea).Description;
            }
        }
        /// <summary>
        /// Кнопка TypeOfUse
        /// </summary>
        private void btn_RentalObject_TypeOfUse_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ButtonEdit edit = sender as ButtonEdit;

            if (e?.Button?.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                edit.EditValue = null;
                edit.ToolTip = null;
            }
            else
            {
                cls_BaseSpr.ButtonEditButtonClickBase<TypeOfUse>(sess: null
                , edit
                , (int)SprEnumerationBase.TypeOfUseCategory
                , iVerSpr: (int)MarkItForDeletion.No
                , criteria: null
                , sort: null
                , flNoFillSet: false
                , null
                , image_field: string.Empty);

                // Same tooltip rule, here for TypeOfUse.
                if (edit.EditValue as TypeOfUse != null) edit.ToolTip = (edit.EditValue as TypeOfUse).Description;
            }
        }
        #endregion
        #region Методы
        /// <summary>
        /// Returns the collection item that is the focused grid row; Single throws
        /// InvalidOperationException when no item matches.
        /// </summary>
        private Renter GetRenter()
        {
            return XpCollectionRenters.Single(f => f == ((DevExpress.XtraGrid.Views.Grid.GridView)this.gridViewRenter).GetRow(((DevExpress.XtraGrid.Views.Grid.GridView)this.gridViewRenter).FocusedRowHandle) as Renter);
        }
        #endregion

        /// <summary>
        /// Applies the PeriodFeeDecimal lock for the clicked renter.
        /// </summary>
        private void GridViewRenter_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            ProhibitionOfChangeAmountForThePeriod(sender as DevExpress.XtraGrid.Views.Grid.GridView);
        }

        /// <summary>
        /// Opens the focused renter in edit mode when FlContractEdit is set and read-only
        /// otherwise, then refreshes the agreements grid.
        /// </summary>
        private void BtnRenterEdit(object sender, EventArgs e)
        {
            if (XpCollectionRenters.Count <= 0) return;

            formEdit_Renter form = null;

            Renter renter = GetRenter();
            if (!FlContractEdit)
            {
                form = new formEdit_Renter(renter, false, RentalOperations.RenterEdit);
            }
            else
            {
                form = new formEdit_Renter(renter, true, RentalOperations.RenterEdit);
            }
            form.ShowDialog();
            AdditionalAgreements?.Reload();
        }



        /// <summary>
        /// Builds the contract name from the number and the conclusion date's short date string:
        /// with number "12" it gives "Договор № 12 от " plus the date; a blank or whitespace number
        /// gives "Договор от " plus the date.
        /// </summary>
        private void txtDogovorNumber_EditValueChanged(object sender, EventArgs e)
        {
            string cap = string.Empty;
            string date = cmbDogovorDateCreate.DateTime.Date.ToShortDateString();
            if (string.IsNullOrWhiteSpace(txtDogovorNumber.Text))
                cap = "Договор от " + date;
            else
                cap = "Договор № " + txtDogovorNumber.Text + " от " + date;

            txtDogovorName.EditValue = cap;
        }

        /// <summary>
        /// Picks a rental object for the chosen balance holder. With no holder set, it finds the
        /// organization's counterparty by g_id, then by FullName, and as a last resort creates and
        /// saves one at once from the organization's details, even if the contract is never saved.
        /// </summary>
        private void btnRentalObjectsAdd_Click(object sender, EventArgs e)
        {
            set_Kontragent kontragent = (set_Kontragent)btnBalanceHolder.EditValue;
            // A hidden editor that exists only to receive the lookup's selection.
            ButtonEdit editRentalObject = new ButtonEdit();
            if (kontragent == null)
            {
                var org = SOLRILIAGlobal.oXpo.GetOrgBySession(Session);
                kontragent = Session.FindObject<set_Kontragent>(new BinaryOperator(nameof(org.g_id), org?.g_id));

                if (kontragent == null)
                {
                    kontragent = Session.FindObject<set_Kontragent>(new BinaryOperator(nameof(org.FullName), org?.FullName));
                }
                if (kontragent == null)
                {
                    kontragent = new set_Kontragent(Session)
                    {
                        Name = org?.Name,
                        FullName = org?.FullName,
                        g_id = org?.g_id,
                        FlBalans = true,
                        Org = org,
                        INN = org?.INN,
                        AdresP = org?.AdresP,
                        AdresU = org?.AdresU,
                        GbFIO = org?.GbFIO,
                        GbDolg = org?.GbDolg,
                        KPP = org?.KPP,
                        RSch = org?.RSch,
                        Phone = org?.Phone,
                        RukFIO = org?.RukFIO,
                        RukDolg = org?.RukDolg
                    };

                    kontragent.Save();
                }
            }

            // The lookup is limited to objects whose Balansoderjatel is the selected counterparty.
            cls_BaseSpr.ButtonEditButtonClickBase<set_ImuNeDvij>(Session
                , editRentalObject
                , (int)DalvoTia.Arenda.Model.Enumeration.SprEnumerationBase.SetImuNedvij
                , iVerSpr: (int)MarkItForDeletion.No
                , criteria: new BinaryOperator(nameof(set_ImuNeDvij.Balansoderjatel), kontragent.Oid)
                , sort: null
                , flNoFillSet: false
                , null
                , image_field: string.Empty
                , oPar1: kontragent
                , oPar2: null
                , oPar3: null);

            set_ImuNeDvij rentalObject = editRentalObject.EditValue as set_ImuNeDvij;

            if (rentalObject != null)
            {
                // Any object that already has a contract is refused with a message, including one
                // already added to this contract.
                if (rentalObject.Contract != null)
                {
                    XtraMessageBox.Show($"Объект: [{rentalObject}] уже включен в: [{rentalObject.Contract}]. Создайте новый арендуемый объект или удалите текущий из договора.",
                    "Объект занят другим договором.",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                    return;
                }

                // Added through Contract.RentalObjects, the same collection the rental-objects
                // grid shows.
                this.Contract.RentalObjects.Add(rentalObject);
            }
        }

        /// <summary>
        /// Both a double-click on the grid and the edit button open the focused object in
        /// formEdit_Imu, whatever FlContractEdit says.
        /// </summary>
        private void EditGridViewRentalObjects(object sender, EventArgs e)
        {
            if (gridViewRentalObjects.IsEmpty) return;
            set_ImuNeDvij setImuNeDvij = gridViewRentalObjects.GetRow(gridViewRentalObjects.FocusedRowHandle) as set_ImuNeDvij;

            if (setImuNeDvij != null)
            {
                formEdit_Imu form = new formEdit_Imu(setImuNeDvij.Oid,
                    setImuNeDvij.PodRazdelImu?.RazdelImu,
                    setImuNeDvij.PodRazdelImu,
                    setImuNeDvij.Balansoderjatel);
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Removes the focused object from the contract's collection, only in edit mode.
        /// </summary>
        private void btnRentalObjectsRemove_Click(object sender, EventArgs e)
        {
            if (FlContractEdit)
            {
                if (gridViewRentalObjects.IsEmpty) return;
                set_ImuNeDvij rentalObject = gridViewRentalObjects.GetRow(gridViewRentalObjects.FocusedRowHandle) as set_ImuNeDvij;
                XpCollectionRentalObjects.Remove(rentalObject);
            }
        }

        /// <summary>
        /// Picks the file by grid name: gridViewRenter uses GridFormContractRenter.xml and
        /// gridViewRentalObjects uses GridFormContractRentalObject.xml; any other name leaves the
        /// prefix empty. The action is matched with Contains, so "Save" writes the layout and
        /// "Load" restores it only if the file exists.
        /// </summary>
        private void ViewTableOnXml(string action, DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            string DelimitUser = String.Empty;
            switch (gridView.Name)
            {
                case "gridViewRenter":
                    DelimitUser = "GridFormContractRenter";
                    break;
                case "gridViewRentalObjects":
                    DelimitUser = "GridFormContractRentalObject";
                    break;
            }
          
            string pathForFile = SOLRILIAGlobal.oFunc.ADDBS(SOLRILIAGlobal.oApp.AppParam.TmpDir) + DelimitUser + ".xml";
            if (action.Contains("Save"))
            {
                if (!System.IO.Directory.Exists(SOLRILIAGlobal.oApp.AppParam.TmpDir))
                    System.IO.Directory.CreateDirectory(SOLRILIAGlobal.oApp.AppParam.TmpDir);
                gridView.SaveLayoutToXml(pathForFile);
            }
            if (action.Contains("Load"))
            {
                if (!System.IO.Directory.Exists(SOLRILIAGlobal.oApp.AppParam.TmpDir))
                    System.IO.Directory.CreateDirectory(SOLRILIAGlobal.oApp.AppParam.TmpDir);
                if (System.IO.File.Exists(pathForFile))
                {
                    gridView.RestoreLayoutFromXml(pathForFile);
                }
            }

        }

        #region Дополнительные соглашения 
        /// <summary>
        /// Создать новое дополнительное соглашение для договора
        /// </summary>
        private void btnAddAdditionalAgreement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Needs at least one renter; otherwise an information message is shown and no dialog
            // opens.
            if (XpCollectionRenters != null && XpCollectionRenters.Count > 0)
            {
                formEdit_AdditionalAgreement form = new formEdit_AdditionalAgreement(Contract, 
                    FlContractEdit);
                form.ShowDialog();

                // The collection is not queried again here, so a saved agreement is appended by
                // hand, and only if it is not already listed.
                if (form.IsSave && AdditionalAgreements.FirstOrDefault(f => f == form.AdditionalAgreement) == null)
                    AdditionalAgreements.Add(form.AdditionalAgreement);
            }
            else
            {
                XtraMessageBox.Show($"В договоре не указан ни один арендатор",
                    "Укажите арендаторов",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            
        }
        /// <summary>
        /// Изменить выбранное дополнительное соглашение
        /// </summary>
        private void btnEditAdditionalAgreement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the focused agreement with the same edit or view mode as this form.
            if (gridViewAdditionalAgreement.IsEmpty) return;

            AdditionalAgreement additionalAgreement = gridViewAdditionalAgreement.GetRow(gridViewAdditionalAgreement.FocusedRowHandle) as AdditionalAgreement;

            if (additionalAgreement != null)
            {
                formEdit_AdditionalAgreement form = new formEdit_AdditionalAgreement(additionalAgreement, 
                    FlContractEdit);
                form.ShowDialog();
            }
        }
        /// <summary>
        /// Удалить выбранное дополнительное соглашение
        /// </summary>
        private void btnDelAdditionalAgreement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Every selected row is passed to Session.Delete in one call, without asking for
            // confirmation.
            if (gridViewAdditionalAgreement.IsEmpty) return;

            List<AdditionalAgreement> additionalAgreements = new List<AdditionalAgreement>();

            foreach (int i in gridViewAdditionalAgreement.GetSelectedRows())
            {
                AdditionalAgreement additionalAgreement = gridViewAdditionalAgreement.GetRow(i) as AdditionalAgreement;
                if (additionalAgreement != null)
                {
                    additionalAgreements.Add(additionalAgreement);
                }
            }

            Session.Delete(additionalAgreements);
            
        }
        /// <summary>
        /// Вызов контекстного меню
        /// </summary>
        private void gridViewAdditionalAgreement_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only the right mouse button opens the agreement menu at the pointer; its Add and
            // Delete items stay disabled until the Load handler enables them in edit mode.
            if (((DevExpress.Utils.DXMouseEventArgs)e).Button == System.Windows.Forms.MouseButtons.Right)
                popupMenuAdditionalAgreement.ShowPopup(new System.Drawing.Point(Cursor.Position.X, Cursor.Position.Y));
        }
        #endregion
    }
}
