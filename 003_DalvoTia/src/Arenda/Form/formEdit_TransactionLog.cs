/*
 * Collects one entry of an operations journal from the user, turns it into Operation objects and
 * saves them under a TransactionLog in the given XPO session. The operation picked in the first
 * combo decides two things: through the SelectedIndexChanged handler, which input groups are
 * shown, and through the stored TransactionLogOperation, which branch of the save handler runs.
 * Monthly, quarterly, half-year and year charges expand into a list of months and go to
 * CalculationCharges. It reads charging-date rows and matching renters and builds one charge per
 * renter and date not already charged. Interest accrual, contract extension and termination each
 * check their own inputs and build one operation, and the journal record is saved only when at
 * least one operation was built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo;
using DalvoTia.Arenda.Model;
using DalvoTia.Arenda.Model.Enumeration;
using DalvoTia.Arenda.Model.Extension;

namespace DalvoTia.Arenda.Form
{
    public partial class formEdit_TransactionLog : XtraForm
    {
        /// <summary>
        /// XPO session passed in by the caller; every lookup, the new journal record and every
        /// Operation built here belong to it.
        /// </summary>
        private Session Session { get; }

        /// <summary>
        /// Journal record created in the public constructor and filled in by the save handler. It
        /// is saved only at the end of a successful save.
        /// </summary>
        private TransactionLog TransactionLog { get; }

        /// <summary>
        /// This property belongs to this instance of the form. It holds the operation last chosen
        /// in the combo on this instance.
        /// </summary>
        private TransactionLogOperation TransactionLogOperation { get; set; }

        /// <summary>
        /// Private so that callers must go through the session constructor. It builds the controls
        /// and fills the combos, while the session is set afterwards by the chained constructor.
        /// </summary>
        private formEdit_TransactionLog()
        {
            InitializeComponent();

            /*Инициализация комбо*/
            foreach (TransactionLogOperation transactionLogOperation in Enum.GetValues(
                typeof(TransactionLogOperation)))
            {
                // Items are added in the order Enum.GetValues returns them, sorted by underlying
                // value. Later code relies on that order when it casts SelectedIndex back to the
                // enum.
                cmbTransactionLogOperation.Properties.Items.Add(transactionLogOperation.GetDescription());
            }

            // The SelectedIndexChanged handler is attached inside InitializeComponent, so this
            // assignment already runs it. The groups for the operation at index 0 are shown before
            // the form appears.
            cmbTransactionLogOperation.SelectedIndex = 0;
            // Index 0 is cast straight to the enum, so the first listed operation must have value
            // 0. The month, quarter and half-year combos instead add 1 to their index.
            TransactionLogOperation = (TransactionLogOperation)cmbTransactionLogOperation.SelectedIndex;

            foreach (Month month in Enum.GetValues(typeof(Month)))
            {
                cmbMonth.Properties.Items.Add(month.GetDescription());
            }

            // Preselects the first month; the save handler maps index 0 to enum value 1.
            cmbMonth.SelectedIndex = 0;

            foreach (Quarterly quarter in Enum.GetValues(typeof(Quarterly)))
            {
                cmbQuarter.Properties.Items.Add(quarter.GetDescription());
            }

            cmbQuarter.SelectedIndex = 0;

            foreach (HalfYearly halfYear in Enum.GetValues(typeof(HalfYearly)))
            {
                cmbHalfYear.Properties.Items.Add(halfYear.GetDescription());
            }

            cmbHalfYear.SelectedIndex = 0;

            // Starts the operation date at today without a time part. This keeps it inside the
            // 1950–2050 range checked on save.
            dateOperation.EditValue = DateTime.Now.Date;
            // The year box has a four-digit regex mask, so the current year fits it. The save
            // handler parses this text into the charge year.
            txtYear.Text = DateTime.Now.Year.ToString();

            // Preset so that an interest accrual has a valid date even if the user never opens
            // this field.
            dateInterestAccrual.EditValue = DateTime.Now.Date;
        }

        /// <summary>
        /// Only public way to open the form. Session is assigned after the private constructor has
        /// run, so no handler that runs during that constructor may use Session.
        /// </summary>
        public formEdit_TransactionLog(Session session) : this()
        {
            Session = session;
            // The journal record is created at once but stays unsaved until btn_Save_Click reaches
            // its end.
            TransactionLog = new TransactionLog(Session);
        }

        /// <summary>
        /// Handles both buttons of the contract editor. The Delete button clears the choice, and
        /// any other button opens the lookup for Contract objects.
        /// </summary>
        private void btnContract_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            var buttonEdit = sender as ButtonEdit;

            switch (e.Button.Kind)
            {
                case ButtonPredefines.Delete:
                    buttonEdit.EditValue = null;
                    break;
                default:
                    // The lookup helper gets the session, this editor, two integer arguments and
                    // no filter. The contract list is therefore not narrowed by the renter already
                    // chosen.
                    cls_BaseSpr.ButtonEditButtonClickBase<Contract>(Session, (ButtonEdit)sender, 6, 1, null);
                    break;
            }
        }

        /// <summary>
        /// Same two-button pattern as the contract editor. When a contract is already chosen, the
        /// renter lookup is limited to that contract's renters, and a renter picked first fills in
        /// its contract.
        /// </summary>
        private void btnRenter_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            var buttonEdit = sender as ButtonEdit;
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Delete:
                    buttonEdit.EditValue = null;
                    break;
                default:
                    // An empty AND group, so the lookup gets no restriction when no contract is
                    // chosen.
                    var groupOperatorRenter = new GroupOperator();
                    if (btnContract.EditValue is Contract contract)
                    {
                        // Compares by the contract's Oid rather than the object, so the filter
                        // works as a plain key criterion on the Renter's Contract reference.
                        var binaryOperator = new BinaryOperator("Contract.Oid", contract.Oid);
                        groupOperatorRenter.Operands.Add(binaryOperator);
                    }

                    // After this call the editor's EditValue is read back, so whatever the helper
                    // leaves there is treated as the user's pick.
                    cls_BaseSpr.ButtonEditButtonClickBase<Renter>(Session, (ButtonEdit)sender, 39, 1,
                        groupOperatorRenter);
                    // Fills the contract only when it was empty. A contract chosen earlier is
                    // never overwritten; since the lookup was then filtered by it, the picked
                    // renter already belongs to it.
                    if (btnContract.EditValue == null)
                    {
                        if (buttonEdit.EditValue is Renter renter)
                        {
                            btnContract.EditValue = renter.Contract;
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Shows only the groups that the newly chosen operation needs. For example,
        /// PerQuarterCharge shows the quarter and year groups, and InterestAccrual shows renter,
        /// contract, interest date and amount.
        /// </summary>
        private void cmbTransactionLogOperation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hides every optional group first, so a switch from one operation to another leaves
            // none of the old groups visible.
            GroupHide();
            // Uses the same index-to-enum mapping as the constructor, with index 0 as enum value
            // 0.
            var transactionLogOperation = (TransactionLogOperation)cmbTransactionLogOperation.SelectedIndex;
            switch (transactionLogOperation)
            {
                case TransactionLogOperation.MonthlyCharge:
                    gpMonth.Visible = true;
                    gpYear.Visible = true;
                    break;
                case TransactionLogOperation.PerQuarterCharge:
                    gpQuarter.Visible = true;
                    gpYear.Visible = true;
                    break;
                case TransactionLogOperation.HalfYearCharge:
                    gpHalfYear.Visible = true;
                    gpYear.Visible = true;
                    break;
                case TransactionLogOperation.YearCharge:
                    gpYear.Visible = true;
                    break;
                case TransactionLogOperation.InterestAccrual:
                    gpRenter.Visible = true;
                    gpContract.Visible = true;
                    gpInterestAccrual.Visible = true;
                    gpAmount.Visible = true;
                    break;
                case TransactionLogOperation.ExtensionContract:
                    gpContract.Visible = true;
                    gpSupplementaryAgreementNumber.Visible = true;
                    gpSupplementaryAgreementDate.Visible = true;
                    gpExpiration.Visible = true;
                    break;
                case TransactionLogOperation.TerminationAgreement:
                    gpContract.Visible = true;
                    gpTermination.Visible = true;
                    gpSupplementaryAgreementNumber.Visible = true;
                    gpSupplementaryAgreementDate.Visible = true;
                    break;
            }

            // Stored only after the groups are set, so the save handler picks the branch that
            // matches the visible inputs.
            TransactionLogOperation = transactionLogOperation;
        }

        /// <summary>
        /// Hides all twelve optional groups. The operation date, operation choice and note groups
        /// stay visible because they are not listed here.
        /// </summary>
        private void GroupHide()
        {
            gpContract.Visible = false;
            gpRenter.Visible = false;
            gpMonth.Visible = false;
            gpQuarter.Visible = false;
            gpHalfYear.Visible = false;
            gpYear.Visible = false;
            gpSupplementaryAgreementNumber.Visible = false;
            gpSupplementaryAgreementDate.Visible = false;
            gpExpiration.Visible = false;
            gpTermination.Visible = false;
            gpAmount.Visible = false;
            gpInterestAccrual.Visible = false;
        }

        /// <summary>
        /// Closes without saving; the journal record created in the constructor is left unsaved.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Validates the inputs of the chosen operation and builds the list of operations, setting
        /// any contract date the operation changes. It then saves the journal record with the whole
        /// list. Each failed check shows a message, focuses the field at fault and returns with the
        /// form still open.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Both limits are inclusive at midnight. For example, 2050-01-01 00:00 passes, but
            // 2050-01-01 with a later time is greater than the limit and is rejected.
            if (dateOperation.EditValue == null ||
                dateOperation.DateTime < new DateTime(1950, 1, 1) ||
                dateOperation.DateTime > new DateTime(2050, 1, 1))
            {
                XtraMessageBox.Show("Ошибка даты операции", "Ошибка даты операции", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                dateOperation.Focus();
                return;
            }

            // Starts empty and is replaced by the list CalculationCharges returns, or gets one
            // item in the single-operation branches.
            var operations = new List<Operation>();
            var selectedMonths = new List<Month>();
            Operation operation = null;

            var operationDate = dateOperation.DateTime;
            // Zero is only a placeholder here; each charge branch sets the real value from its
            // combo before use.
            Month month = 0;
            Quarterly quarter = 0;
            HalfYearly halfYear = 0;
            int? year = null;
            decimal? amount = null;
            string comment = null;

            OperationsReference operationsReference = null;

            Contract contract = null;
            Renter renter = null;

            // These four dates start at now and are overwritten from their date editors in the
            // branches that use them.
            DateTime dateInterestNaming = DateTime.Now;
            DateTime dateSupplementaryAgreement = DateTime.Now;
            DateTime dateExpirationTo = DateTime.Now;
            DateTime dateTerminationTo = DateTime.Now;

            // With the four-digit mask this normally parses. When it fails, year stays null and
            // CalculationCharges reports the missing year and returns no operations.
            if (int.TryParse(txtYear.Text, out var tryParseYear))
            {
                year = tryParseYear;
            }

            if (decimal.TryParse(calcAmount.Text, out var value))
            {
                amount = value;
            }

            // A note of only spaces counts as no note, so comment stays null and the later text
            // ends with an empty note part.
            if (!string.IsNullOrWhiteSpace(memoNote.Text))
            {
                comment = memoNote.Text;
            }

            // Each case fills operations and sets the journal's operation reference. It also
            // rewrites comment into the text later stored on the journal record.
            switch (TransactionLogOperation)
            {
                case TransactionLogOperation.MonthlyCharge:
                    // Adds 1 to turn the zero-based index into the enum value. For example, index
                    // 2 gives (Month)3.
                    month = (Month)(cmbMonth.SelectedIndex + 1);

                    selectedMonths.Add(month);

                    // The charge operations all need the reference entry for automatic rental.
                    // When it is missing, nothing is built or saved.
                    operationsReference = Session.FindObject<OperationsReference>(
                        new BinaryOperator("RentalOperations", RentalOperations.AutomaticRental));
                    if (operationsReference == null)
                    {
                        XtraMessageBox.Show(
                            "В справочнике не найдена операция по автоматическому начислению аренды",
                            "operationsReference is null", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Receives the raw user note, so each charge operation carries only that note.
                    // The prefixed description built just below goes to the journal record alone.
                    operations =
                        CalculationCharges(Session, selectedMonths, year, comment, operationsReference,
                            TypeOfPeriod.Monthly);

                    TransactionLog.OperationsReference = operationsReference;
                    // For example, with month index 0 and year 2024 this gives the description of
                    // value 1 in brackets, then [2024], then the user's note.
                    comment = $"Месячное начисление за [{month.GetDescription()}] [{year}]. {comment}";
                    break;
                case TransactionLogOperation.PerQuarterCharge:

                    // Same +1 mapping as the month combo. A value matching none of the four cases
                    // leaves selectedMonths empty.
                    quarter = (Quarterly)(cmbQuarter.SelectedIndex + 1);
                    if (quarter == Quarterly.QuarterlyI)
                    {
                        selectedMonths.Add(Month.January);
                        selectedMonths.Add(Month.February);
                        selectedMonths.Add(Month.March);
                    }
                    else if (quarter == Quarterly.QuarterlyII)
                    {
                        selectedMonths.Add(Month.April);
                        selectedMonths.Add(Month.May);
                        selectedMonths.Add(Month.June);
                    }
                    else if (quarter == Quarterly.QuarterlyIII)
                    {
                        selectedMonths.Add(Month.July);
                        selectedMonths.Add(Month.August);
                        selectedMonths.Add(Month.September);
                    }
                    else if (quarter == Quarterly.QuarterlyIV)
                    {
                        selectedMonths.Add(Month.October);
                        selectedMonths.Add(Month.November);
                        selectedMonths.Add(Month.December);
                    }

                    // Same lookup and failure exit as the monthly branch; only the list of months
                    // and TypeOfPeriod.Quarterly differ.
                    operationsReference = Session.FindObject<OperationsReference>(
                        new BinaryOperator("RentalOperations", RentalOperations.AutomaticRental));
                    if (operationsReference == null)
                    {
                        XtraMessageBox.Show(
                            "В справочнике не найдена операция по автоматическому начислению аренды",
                            "operationsReference is null", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    operations =
                        CalculationCharges(Session, selectedMonths, year, comment, operationsReference,
                            TypeOfPeriod.Quarterly);
                    TransactionLog.OperationsReference = operationsReference;
                    comment = $"Квартальное начисление за [{quarter.GetDescription()}] [{year}]. {comment}";
                    break;
                case TransactionLogOperation.HalfYearCharge:

                    // Index 0 maps to HalfYearlyI (January to June) and index 1 to HalfYearlyII
                    // (July to December), following the enum order shown in the combo.
                    halfYear = (HalfYearly)(cmbHalfYear.SelectedIndex + 1);
                    if (halfYear == HalfYearly.HalfYearlyI)
                    {
                        selectedMonths.Add(Month.January);
                        selectedMonths.Add(Month.February);
                        selectedMonths.Add(Month.March);
                        selectedMonths.Add(Month.April);
                        selectedMonths.Add(Month.May);
                        selectedMonths.Add(Month.June);
                    }
                    else if (halfYear == HalfYearly.HalfYearlyII)
                    {
                        selectedMonths.Add(Month.July);
                        selectedMonths.Add(Month.August);
                        selectedMonths.Add(Month.September);
                        selectedMonths.Add(Month.October);
                        selectedMonths.Add(Month.November);
                        selectedMonths.Add(Month.December);
                    }

                    operationsReference = Session.FindObject<OperationsReference>(
                        new BinaryOperator("RentalOperations", RentalOperations.AutomaticRental));
                    if (operationsReference == null)
                    {
                        XtraMessageBox.Show(
                            "В справочнике не найдена операция по автоматическому начислению аренды",
                            "operationsReference is null", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    operations =
                        CalculationCharges(Session, selectedMonths, year, comment, operationsReference,
                            TypeOfPeriod.HalfYearly);
                    TransactionLog.OperationsReference = operationsReference;
                    comment = $"Полугодичное начисление за [{halfYear.GetDescription()}] [{year}]. {comment}";
                    break;
                case TransactionLogOperation.YearCharge:

                    // A year charge always covers all twelve months, so only the year input
                    // matters. Rows are then narrowed to TypeOfPeriod.Annual.
                    selectedMonths.Add(Month.January);
                    selectedMonths.Add(Month.February);
                    selectedMonths.Add(Month.March);
                    selectedMonths.Add(Month.April);
                    selectedMonths.Add(Month.May);
                    selectedMonths.Add(Month.June);
                    selectedMonths.Add(Month.July);
                    selectedMonths.Add(Month.August);
                    selectedMonths.Add(Month.September);
                    selectedMonths.Add(Month.October);
                    selectedMonths.Add(Month.November);
                    selectedMonths.Add(Month.December);

                    operationsReference = Session.FindObject<OperationsReference>(
                        new BinaryOperator("RentalOperations", RentalOperations.AutomaticRental));
                    if (operationsReference == null)
                    {
                        XtraMessageBox.Show(
                            "В справочнике не найдена операция по автоматическому начислению аренды",
                            "operationsReference is null", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    operations =
                        CalculationCharges(Session, selectedMonths, year, comment, operationsReference,
                            TypeOfPeriod.Annual);
                    TransactionLog.OperationsReference = operationsReference;
                    comment = $"Годовое начисление за [{year}] год. {comment}";
                    break;
                case TransactionLogOperation.InterestAccrual:

                    // Contract and renter must both be set before an interest operation is built.
                    // Each missing value stops the save with focus on its editor.
                    if (btnContract.EditValue == null)
                    {
                        XtraMessageBox.Show("Укажите договор", "Не указан договор", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                        btnContract.Focus();
                        return;
                    }

                    // The chosen contract is held here, but the operation below takes its contract
                    // from the renter.
                    contract = (Contract)btnContract.EditValue;

                    if (btnRenter.EditValue == null)
                    {
                        XtraMessageBox.Show("Укажите арендатора", "Не указан арендатор", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                        btnRenter.Focus();
                        return;
                    }

                    renter = (Renter)btnRenter.EditValue;

                    // The editor's DateTime is checked against MinValue and MaxValue as well as
                    // null, so a cleared date that reads as a sentinel is refused.
                    if (dateInterestAccrual.EditValue == null ||
                        dateInterestAccrual.DateTime == DateTime.MinValue ||
                        dateInterestAccrual.DateTime == DateTime.MaxValue)
                    {
                        XtraMessageBox.Show("Укажите корректную дату начисления пени",
                            "Не указана дата начисления пени", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        dateInterestAccrual.Focus();
                        return;
                    }

                    // The interest date becomes the operation's date. The journal record itself
                    // still gets the operation date from the top field.
                    dateInterestNaming = dateInterestAccrual.DateTime;
                    operationDate = dateInterestNaming.Date;

                    // Looks up the reference entry for manual interest accrual, a different one
                    // from the automatic rental used by the charge branches.
                    operationsReference =
                        Session.FindObject<OperationsReference>(
                            new BinaryOperator("RentalOperations", RentalOperations.ManualAccrualOfInterest));
                    if (operationsReference == null)
                    {
                        XtraMessageBox.Show(
                            "В справочнике не найдена операция по ручному начислению пени",
                            "operationsReference is null", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The amount is taken from calcAmount.Value, not from the text parsed earlier.
                    // A null EditValue stops here before Value is read.
                    if (calcAmount.EditValue == null)
                    {
                        XtraMessageBox.Show("Укажите корректное значение пени", "Укажите значение пени",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        calcAmount.Focus();
                        return;
                    }

                    // Zero is allowed only after the user confirms with OK; Cancel returns to the
                    // amount field.
                    if (calcAmount.Value == 0)
                    {
                        if (XtraMessageBox.Show("Значение пени равно 0. Продолжить?", "Нулевое значение",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            amount = calcAmount.Value;
                        }
                        else
                        {
                            calcAmount.Focus();
                            return;
                        }
                    }
                    else
                    {
                        amount = calcAmount.Value;
                    }

                    // Contract comes from renter.Contract, which the renter lookup tied to the
                    // chosen contract when one was set. Value falls back to 0 only if amount is
                    // null, and the checks above set it in both paths.
                    operation = new Operation(Session)
                    {
                        OperationsReference = operationsReference,
                        Renter = renter,
                        Contract = renter.Contract,
                        Date = operationDate,
                        Comment = comment,
                        Value = amount ?? 0
                    };
                    // The only operation in this branch, so the final check always passes and the
                    // journal is saved.
                    operations.Add(operation);

                    TransactionLog.OperationsReference = operationsReference;
                    // The bracketed date is the interest date, since operationDate was replaced a
                    // few lines above.
                    comment =
                        $"Ручное начисление пени на арендатора [{renter}] на [{operationDate.ToShortDateString()}]. {comment}";
                    break;
                case TransactionLogOperation.ExtensionContract:

                    if (btnContract.EditValue == null)
                    {
                        XtraMessageBox.Show("Укажите договор", "Не указан договор", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                        btnContract.Focus();
                        return;
                    }

                    contract = (Contract)btnContract.EditValue;

                    if (dateSupplementaryAgreementDate.EditValue == null ||
                        dateSupplementaryAgreementDate.DateTime == DateTime.MinValue ||
                        dateSupplementaryAgreementDate.DateTime == DateTime.MaxValue)
                    {
                        XtraMessageBox.Show("Укажите корректную дату дополнительного соглашения",
                            "Не указана дата дополнительного соглашения", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                        dateSupplementaryAgreementDate.Focus();
                        return;
                    }

                    // The agreement date is checked and kept, and operationDate takes its date
                    // part. The operation built below is dated from the top field.
                    dateSupplementaryAgreement = dateSupplementaryAgreementDate.DateTime;
                    operationDate = dateSupplementaryAgreement.Date;

                    if (string.IsNullOrWhiteSpace(txtSupplementaryAgreementNumber.Text))
                    {
                        XtraMessageBox.Show("Пустой номер дополнительного соглашения", "Пустой номер",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtSupplementaryAgreementNumber.Focus();
                        return;
                    }

                    if (dateExpiration.EditValue == null ||
                        dateExpiration.DateTime == DateTime.MinValue ||
                        dateExpiration.DateTime == DateTime.MaxValue)
                    {
                        XtraMessageBox.Show("Укажите корректную дату окончания договора",
                            "Не указана дата окончания договора", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        dateExpiration.Focus();
                        return;
                    }

                    // The time part is dropped, so the contract's new end date is stored at
                    // midnight.
                    dateExpirationTo = dateExpiration.DateTime.Date;

                    // An end date before the contract start is allowed after the user confirms.
                    // Only Cancel stops the save.
                    if (dateExpirationTo < contract.DateSince)
                    {
                        if (XtraMessageBox.Show(
                            "Новая дата окончания договора, меньше даты начала договора. Продолжить?",
                            "Ошибка даты", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
                            DialogResult.Cancel)
                        {
                            return;
                        }
                    }

                    operationsReference = Session.FindObject<OperationsReference>(
                        new BinaryOperator("RentalOperations", RentalOperations.ContractEdit));
                    if (operationsReference == null)
                    {
                        XtraMessageBox.Show("В справочнике не найдена операция по изменению договора",
                            "operationsReference is null", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The contract is saved here, before the journal record. A save that later
                    // ends early would still keep this new end date.
                    contract.DateTo = dateExpirationTo;
                    contract.Save();

                    // A zero-value record in the journal. The real change is the contract's DateTo
                    // set above, and its date comes from the operation date field.
                    operation = new Operation(Session)
                    {
                        OperationsReference = operationsReference,
                        Contract = contract,
                        Date = dateOperation.DateTime.Date,
                        Comment = comment,
                        Value = 0
                    };

                    operations.Add(operation);

                    TransactionLog.OperationsReference = operationsReference;
                    // The bracketed date is the operation date, not the new end date.
                    comment =
                        $"Изменение окончания срока действия договора [{contract}] на [{dateOperation.DateTime.Date.ToShortDateString()}]. {comment}";
                    break;
                case TransactionLogOperation.TerminationAgreement:

                    if (btnContract.EditValue == null)
                    {
                        XtraMessageBox.Show("Укажите договор", "Не указан договор", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                        btnContract.Focus();
                        return;
                    }

                    contract = (Contract)btnContract.EditValue;

                    if (dateSupplementaryAgreementDate.EditValue == null ||
                        dateSupplementaryAgreementDate.DateTime == DateTime.MinValue ||
                        dateSupplementaryAgreementDate.DateTime == DateTime.MaxValue)
                    {
                        XtraMessageBox.Show("Укажите корректную дату дополнительного соглашения",
                            "Не указана дата дополнительного соглашения", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);

                        dateSupplementaryAgreementDate.Focus();
                        return;
                    }

                    dateSupplementaryAgreement = dateSupplementaryAgreementDate.DateTime;
                    operationDate = dateSupplementaryAgreement.Date;

                    if (string.IsNullOrWhiteSpace(txtSupplementaryAgreementNumber.Text))
                    {
                        XtraMessageBox.Show("Пустой номер дополнительного соглашения", "Пустой номер",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtSupplementaryAgreementNumber.Focus();
                        return;
                    }

                    if (dateTermination.EditValue == null ||
                        dateTermination.DateTime == DateTime.MinValue ||
                        dateTermination.DateTime == DateTime.MaxValue)
                    {
                        XtraMessageBox.Show("Укажите корректную дату расторжения договора",
                            "Не указана дата расторжения договора", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                        dateTermination.Focus();
                        return;
                    }

                    // Like the extension branch, the time part is dropped before the date is
                    // written to the contract.
                    dateTerminationTo = dateTermination.DateTime.Date;

                    operationsReference = Session.FindObject<OperationsReference>(
                        new BinaryOperator("RentalOperations", RentalOperations.ContractTermination));
                    if (operationsReference == null)
                    {
                        XtraMessageBox.Show("В справочнике не найдена операция по расторжению договора",
                            "operationsReference is null", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Sets the termination date and saves the contract at once, ahead of the
                    // journal record.
                    contract.DateTermination = dateTerminationTo;
                    contract.Save();

                    // Zero-value record for the termination, dated from the operation date field
                    // like the extension record.
                    operation = new Operation(Session)
                    {
                        OperationsReference = operationsReference,
                        Contract = contract,
                        Date = dateOperation.DateTime.Date,
                        Comment = comment,
                        Value = 0
                    };

                    operations.Add(operation);
                    TransactionLog.OperationsReference = operationsReference;
                    comment =
                        $"Расторжение договора [{contract}] на [{dateOperation.DateTime.Date.ToShortDateString()}]. {comment}";
                    break;
            }

            // Charge branches can return an empty list, for example when every matching renter
            // already has a charge on that date. The form then stays open with no message and
            // nothing saved.
            if (operations != null && operations.Count > 0)
            {
                TransactionLog.Operations.AddRange(operations);
            }
            else
            {
                // Silent exit: unlike the failed checks above, no message is shown.
                return;
            }

            // Organization and creating user are both resolved from the same session as the
            // operations.
            TransactionLog.Organization = SOLRILIAGlobal.oXpo.GetOrgBySession(Session);
            TransactionLog.UserCreate = SOLRILIAGlobal.oXpo.GetUserBySession(Session);
            TransactionLog.DateCreate = DateTime.Now;
            TransactionLog.Comment = comment;
            // The journal is dated from the top field in every branch, even when its operations
            // carry the interest or charge date.
            TransactionLog.Date = dateOperation.DateTime.Date;
            // Saves the journal record with the operations added to it; the count shown next is
            // the length of the local list.
            TransactionLog.Save();
            XtraMessageBox.Show($"В журнал операций успешно добавлено операций: {operations.Count}.",
                "Успешное создание журнала", MessageBoxButtons.OK,
                MessageBoxIcon.Information);
            // Closes only after a successful save; every earlier return leaves the form open for
            // correction.
            Close();
        }

        /// <summary>
        /// Builds charge operations for the given months of one year. It returns an empty list when
        /// year or months is null and reports that in a message.
        /// </summary>
        private static List<Operation> CalculationCharges(Session session, List<Month> months, int? year, string comment,
            OperationsReference operationsReference, TypeOfPeriod typeOfPeriod)
        {
            var operations = new List<Operation>();
            // In every shown call months is a new list, so in practice this exit is reached when
            // the year text did not parse.
            if (months == null || year == null)
            {
                XtraMessageBox.Show("Год или месяц передали нулевые значения", "months or year", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return operations;
            }

            // OR of one AND group per month. For months 1 and 2 and TypeOfPeriod.Quarterly this
            // selects rows with (ChargingMonth = 1 and quarterly) or (ChargingMonth = 2 and
            // quarterly).
            var groupOperator = new GroupOperator(GroupOperatorType.Or);

            foreach (var month in months)
            {
                // The default GroupOperator type joins its operands with AND, so month and period
                // type must both match.
                var groupOperatorMonth = new GroupOperator();
                // The enum is cast to int because ChargingMonth is compared as a number, and later
                // also used as an int month in new DateTime.
                var monthBinaryOperator = new BinaryOperator("ChargingMonth", (int)month);
                groupOperatorMonth.Operands.Add(monthBinaryOperator);
                var typeOfPeriodBinaryOperator =
                    new BinaryOperator("FrequencyOfCharges.TypeOfPeriod", typeOfPeriod);
                groupOperatorMonth.Operands.Add(typeOfPeriodBinaryOperator);
                groupOperator.Operands.Add(groupOperatorMonth);
            }

            // Each matching row gives a day and month for one charging schedule; the outer loop
            // makes charges per row.
            var frequencyOfChargesDateses = new XPCollection<FrequencyOfChargesDates>(session, groupOperator);
            foreach (var frequencyOfChargesDates in frequencyOfChargesDateses)
            {
                // Each charging-date row gives the day and month, and the year comes from the
                // form. A row whose day does not exist in that year's month is moved to the last
                // day of that month.
                var operationDate = new DateTime(Convert.ToInt32(year), frequencyOfChargesDates.ChargingMonth,
                    Math.Min(frequencyOfChargesDates.ChargingDay,
                        DateTime.DaysInMonth(Convert.ToInt32(year), frequencyOfChargesDates.ChargingMonth)));

                // Only renters that use the same charging schedule as this row are charged on this
                // row's date.
                var binaryOperator =
                    new BinaryOperator("FrequencyOfCharges", frequencyOfChargesDates.FrequencyOfCharges);
                var groupOperatorRenter = new GroupOperator();
                groupOperatorRenter.Operands.Add(binaryOperator);

                // An empty or null start counts as open. With an accrual start of 2024-03-01 and a
                // charge date of 2024-02-15 the renter is left out.
                var criteriaOperatorDateSince = GroupOperator.Combine(
                    GroupOperatorType.Or,
                    CriteriaOperator.Parse("IsNullOrEmpty(AccrualsDateSince)"),
                    new BinaryOperator("AccrualsDateSince", operationDate.Date, BinaryOperatorType.LessOrEqual));

                groupOperatorRenter.Operands.Add(criteriaOperatorDateSince);
                
                // Same rule for the accrual end. An end of 2024-01-31 leaves the renter out of a
                // 2024-02-15 charge.
                var criteriaOperatorDateTo = GroupOperator.Combine(
                    GroupOperatorType.Or,
                    CriteriaOperator.Parse("IsNullOrEmpty(AccrualsDateTo)"),
                    new BinaryOperator("AccrualsDateTo", operationDate.Date, BinaryOperatorType.GreaterOrEqual));

                groupOperatorRenter.Operands.Add(criteriaOperatorDateTo);

                // The contract start, end and termination dates get the same open-ended check, so
                // only renters whose contract is in force on the charge date remain.
                var criteriaOperatorContractDateSince = GroupOperator.Combine(
                    GroupOperatorType.Or,
                    CriteriaOperator.Parse("IsNullOrEmpty(Contract.DateSince)"),
                    new BinaryOperator("Contract.DateSince", operationDate.Date, BinaryOperatorType.LessOrEqual));

                groupOperatorRenter.Operands.Add(criteriaOperatorContractDateSince);

                var criteriaOperatorDateTo0 = GroupOperator.Combine(
                    GroupOperatorType.Or,
                    CriteriaOperator.Parse("IsNullOrEmpty(Contract.DateTo)"),
                    new BinaryOperator("Contract.DateTo", operationDate.Date, BinaryOperatorType.GreaterOrEqual));

                groupOperatorRenter.Operands.Add(criteriaOperatorDateTo0);
                
                // A termination on the charge date itself still allows the charge, because the
                // test is greater than or equal.
                var criteriaOperator0 = GroupOperator.Combine(
                    GroupOperatorType.Or,
                    CriteriaOperator.Parse("IsNullOrEmpty(Contract.DateTermination)"),
                    new BinaryOperator("Contract.DateTermination", operationDate.Date, BinaryOperatorType.GreaterOrEqual));

                groupOperatorRenter.Operands.Add(criteriaOperator0);

                // The groupOperatorRenter operands are ANDed, so a renter must pass the schedule
                // and all five date checks.
                var renters = new XPCollection<Renter>(session, groupOperatorRenter);
                // The code is looked up for each charging row from an application parameter read
                // through null-conditional access. Every charge from the same row gets the same
                // code object.
                var budgetClassificationCode =
                    session.FindObject<BudgetClassificationCode>(
                        new BinaryOperator("BCC", SOLRILIAGlobal.oApp?.AppParam?.BudgetClassificationCodePayment));

                foreach (var renter in renters)
                {
                    //1 сначала проверим, нет ли уже такого начисления, если есть, не надо вставлять
                    var renterOperations = renter.RenterOperations.FirstOrDefault(f =>
                        f.OperationsReference == operationsReference && f.Date >= operationDate &&
                        f.Date <= operationDate);
                    // The check above only matches an operation with the same reference whose Date
                    // equals the charge date exactly, since both bounds are that date.
                    if (renterOperations == null)
                    {
                        // The amount is the renter's own PeriodFeeDecimal, and the comment is the
                        // user's note passed in by the caller.
                        var operation = new Operation(session)
                        {
                            OperationsReference = operationsReference,
                            Renter = renter,
                            Contract = renter.Contract,
                            Date = operationDate,
                            BudgetClassificationCode = budgetClassificationCode,
                            Comment = comment,
                            Value = renter.PeriodFeeDecimal
                        };
                        operations.Add(operation);
                    }
                }
            }

            // Holds one operation per renter per charging row that passed every filter. It can be
            // empty, which the save handler treats as nothing to save.
            return operations;
        }
    }
}
