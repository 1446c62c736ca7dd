/*
 * Shows a dialog for creating or editing a rental Operation and, on save, files it under a
 * TransactionLog. The form is built from an existing Operation, a Contract, a Renter or a
 * ChronicleRenter, each paired with a RentalOperations kind. The Load handler then fills the
 * controls from the Operation or from defaults. Changing the date re-checks it against the
 * contract and renter periods. For contract termination, it also sums the renters' statement
 * amounts into Value. Saving builds a new Operation from the controls and either copies it into
 * the edited Operation or attaches it to a log that matches its operation reference and day.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DalvoTia.Arenda.Model;
using DalvoTia.Arenda.Model.Chronicle;
using DalvoTia.Arenda.Model.Enumeration;
using DalvoTia.Arenda.Model.Extension;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTia.Arenda.Form
{
    public partial class formEdit_Operation : formEdit_BaseSpr
    {
        /// <summary>
        /// The Operation being edited; null when the form was opened through a contract, renter or
        /// chronicle constructor, which makes the form create a new operation.
        /// </summary>
        private Operation Operation { get; }
        /// <summary>
        /// The XPO session used for every lookup and for the objects created on save; taken from
        /// the source object, or a thread-safe data-layer session when that object has none.
        /// </summary>
        private Session Session { get; }
        private Contract Contract { get; }
        private Renter Renter { get; }
        private ChronicleRenter ChronicleRenter { get; }
        /// <summary>
        /// Preset amount. It stays null for the Operation constructor, so Load shows
        /// Operation.Value. Contract termination overwrites it with the penalty sum.
        /// </summary>
        private decimal? Value { get; set; }
        /// <summary>
        /// Kind of operation requested, which drives the operation list, the default budget code
        /// and the termination handling on save.
        /// </summary>
        private RentalOperations RentalOperations { get; }
        /// <summary>
        /// Редактирование выбранного объекта
        /// </summary>
        private formEdit_Operation()
        {
            InitializeComponent();

            // StartPosition is Manual in the designer, so this Location is used: the form opens 50
            // pixels up and left of the cursor, with the current size passed to
            // cls_App.GetStartPositionPoint.
            Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50, Width, Height);

            // The property is static, so turning off auto-save on end-edit applies to every XPO
            // object in the process, not only to this form's; changes persist through explicit
            // Save calls.
            XPBaseObject.AutoSaveOnEndEdit = false;
        }



        /// <summary>
        /// Редактирование выбранного объекта
        /// </summary>
        public formEdit_Operation(Operation operation) : this()
        {
            Operation = operation;
            // When editing, the kind comes from the operation's own reference, so a
            // RentalOperations value cannot be passed in separately here.
            Session = operation.Session ?? SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false);
            Contract = operation.Contract;
            Renter = operation.Renter;
            RentalOperations = operation.OperationsReference.RentalOperations;
        }

        /// <summary>
        /// Редактирование выбранного объекта с указанием договра
        /// </summary>
        public formEdit_Operation(Contract contract, RentalOperations rentalOperations, decimal? value = default(decimal?)) : this()
        {
            Session = contract.Session ?? SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false);
            Contract = contract;
            RentalOperations = rentalOperations;
            // GetValueOrDefault turns a missing value into 0, so for this constructor Value is
            // never null and Load shows 0 rather than falling through to an operation amount.
            Value = value.GetValueOrDefault();
        }

        /// <summary>
        /// Редактирование выбранного объекта с указанием арендатора
        /// </summary>
        public formEdit_Operation(Renter renter, RentalOperations rentalOperations, decimal? value = default(decimal?)) : this()
        {
            Session = renter.Session ?? SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false);
            // The contract is taken from the renter, so the renter picker and date checks work
            // against that renter's contract.
            Contract = renter.Contract;
            Renter = renter;
            RentalOperations = rentalOperations;
            Value = value.GetValueOrDefault();
        }

        /// <summary>
        /// Редактирование выбранного объекта с указанием арендатора из хроники
        /// </summary>
        public formEdit_Operation(ChronicleRenter chronicleRenter, RentalOperations rentalOperations, decimal? value = default(decimal?)) : this()
        {
            Session = chronicleRenter.Session ?? SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false);
            // Contract and Renter are both reached through the chronicle entry; ChronicleRenter
            // itself is kept only as set here.
            Contract = chronicleRenter.Contract;
            ChronicleRenter = chronicleRenter;
            Renter = chronicleRenter.Renter;
            RentalOperations = rentalOperations;
            Value = value.GetValueOrDefault();
        }

        /// <summary>
        /// Открытие формы редактирования
        /// </summary>
        private void formEdit_Operation_Load(object sender, EventArgs e)
        {
            if (Operation?.OperationInfo != null)
            {
                // Detailing is offered only for an existing operation that carries OperationInfo,
                // which btnDetailing_Click relies on.
                btnDetailing.Visible = true;
            }

            switch (RentalOperations)
            {
                // For the four contract and renter edit and termination kinds, the combo gets only
                // a preset EditValue and no item list, so the user cannot switch to another
                // operation.
                case RentalOperations.ContractEdit:
                    cmbOperation.EditValue = Session.FindObject<OperationsReference>(new BinaryOperator(nameof(OperationsReference.RentalOperations), RentalOperations.ContractEdit));
                    break;
                case RentalOperations.ContractTermination:
                    cmbOperation.EditValue = Session.FindObject<OperationsReference>(new BinaryOperator(nameof(OperationsReference.RentalOperations), RentalOperations.ContractTermination));
                    break;
                case RentalOperations.RenterEdit:
                    cmbOperation.EditValue = Session.FindObject<OperationsReference>(new BinaryOperator(nameof(OperationsReference.RentalOperations), RentalOperations.RenterEdit));
                    break;
                case RentalOperations.RenterTermination:
                    cmbOperation.EditValue = Session.FindObject<OperationsReference>(new BinaryOperator(nameof(OperationsReference.RentalOperations), RentalOperations.RenterTermination));
                    break;
                default:
                {
                    // A throwaway combo is filled with every OperationsReference so the list can
                    // be filtered before copying items into cmbOperation.
                    ComboBoxEdit comboBoxEdit = new ComboBoxEdit();

                    cls_BaseSpr.FillComboBoxBase<OperationsReference>(Session, comboBoxEdit);

                    foreach (OperationsReference operationsReference1 in comboBoxEdit.Properties.Items)
                    {
                        // Keeps only manually selectable operations: the four contract and renter
                        // kinds and the two automatic kinds are dropped from the list.
                        if (operationsReference1.RentalOperations != RentalOperations.ContractEdit &&
                            operationsReference1.RentalOperations != RentalOperations.ContractTermination &&
                            operationsReference1.RentalOperations != RentalOperations.RenterEdit &&
                            operationsReference1.RentalOperations != RentalOperations.RenterTermination &&
                            operationsReference1.RentalOperations != RentalOperations.AutomaticAccrualOfInterest &&
                            operationsReference1.RentalOperations != RentalOperations.AutomaticRental)
                        {
                            cmbOperation.Properties.Items.Add(operationsReference1);
                        }
                    }

                    break;
                }
            }

            // Payment document types are set_SprEnumeration entries restricted to Group 32.
            cls_BaseSpr.FillComboBoxBase<set_SprEnumeration>(Session, cmbTypesOfPaymant, -1, 32, new BinaryOperator("Group", 32));

            cmbDateOperation.EditValue = Operation?.Date ?? DateTime.Now;

            btnEditBudgetClassificationCode.EditValue = Operation?.BudgetClassificationCode;

            // An existing operation keeps its own reference; a new one gets the reference whose
            // RentalOperations equals the requested kind.
            cmbOperation.EditValue = Operation?.OperationsReference ?? Session?.FindObject<OperationsReference>(
                new BinaryOperator(nameof(OperationsReference.RentalOperations), RentalOperations));

            cmbTypesOfPaymant.EditValue = Operation?.TypeOfPaymentDocument;

            btnEditRenter.EditValue = Renter;

            memoComment.EditValue = Operation?.Comment;

            // Value wins over the stored amount: for example, a renter constructor called with
            // 1500 shows 1500, and the Operation constructor shows Operation.Value.
            txtValue.EditValue = Value ?? Operation?.Value;
        }

        /// <summary>
        /// Сохранение редактированного объекта
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A missing renter is allowed only after the user confirms with OK; Cancel returns
            // focus to the renter field and aborts the save.
            if (btnEditRenter.EditValue == null)
            {
                if (XtraMessageBox.Show(@"Не выбран действующий арендатор. Хотите продолжить?",
                        "Не выбран арендатор", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) !=
                    DialogResult.OK)
                {
                    btnEditRenter.Focus();
                    return;
                }
            }

            var operationsReference = (OperationsReference)cmbOperation.EditValue;
                
            // Only the calendar day is kept, e.g. 15.03 at 14:20 becomes 15.03 at 00:00, so the
            // log search by Date below matches whole days.
            var date = Convert.ToDateTime(cmbDateOperation.EditValue).Date;

            var currrentUser = Session.GetObjectByKey<set_User>(SOLRILIAGlobal.oXpo.User.Oid);

            // A fresh Operation is always built from the controls, even when editing, and is then
            // compared with the edited one.
            var operation = new Operation(Session)
            {
                Date = date,
                OperationsReference = operationsReference,
                TypeOfPaymentDocument = (set_SprEnumeration)cmbTypesOfPaymant.EditValue,
                Renter = (Renter)btnEditRenter.EditValue,
                BudgetClassificationCode = (BudgetClassificationCode)btnEditBudgetClassificationCode.EditValue,
                Value = Convert.ToDecimal(txtValue.EditValue).GetRoundDecimal(),
                Comment = memoComment.Text,
                Contract = Contract
            };

            if (Operation != null)
            {
                // When the values differ, EditOperation copies them into the edited object and
                // that object is used from here on. Otherwise `operation` stays the newly built
                // object.
                if (!Operation.Equals(operation))
                {
                    Operation.EditOperation(operation);

                    operation = Operation;
                }
            }

            var transactionLog = operation.TransactionLog;

            // An operation with no log is attached to the log for the same operation reference and
            // day, or to a new log if none exists.
            if (transactionLog == null)
            {
                var criteria = new GroupOperator(GroupOperatorType.And);

                var criteria1 = new BinaryOperator(nameof(Operation.OperationsReference), operationsReference);

                criteria.Operands.Add(criteria1);

                var criteria2 = new BinaryOperator(nameof(Operation.Date), date);

                criteria.Operands.Add(criteria2);

                // The criteria use the Operation property names OperationsReference and Date,
                // which the TransactionLog also carries, as the initializer below shows.
                transactionLog = Session.FindObject<TransactionLog>(criteria);

                if (transactionLog == null)
                {
                    // A new log takes its comment from the operation and is stamped with the
                    // current organization, user and creation time.
                    transactionLog = new TransactionLog(Session)
                    {
                        Date = date,
                        Organization = Session.GetObjectByKey<set_Org>(SOLRILIAGlobal.oXpo.Org.Oid),
                        Comment = operation.Comment,
                        DateCreate = DateTime.Now,
                        UserCreate = currrentUser,
                        OperationsReference = operationsReference
                    };
                }
                else
                {
                    transactionLog.DateUpdate = DateTime.Now;
                    transactionLog.UserUpdate = currrentUser;
                }

                transactionLog.Operations.Add(operation);
            }
            else
            {
                transactionLog.DateUpdate = DateTime.Now;
                transactionLog.UserUpdate = currrentUser;

                // Single throws unless exactly one operation in the log has this Oid, so an
                // operation that points to a log must also be in that log's Operations.
                var tmpOperation = transactionLog.Operations.Single(w => w.Oid == operation.Oid);

                tmpOperation = operation;
            }

            // Only the log is saved here; the operation is not saved on its own in this method.
            transactionLog.Save();

            // Terminating a contract also writes the operation date into Contract.DateTermination
            // and saves the contract.
            if (RentalOperations == RentalOperations.ContractTermination)
            {
                Contract.DateTermination = operation.Date;

                Contract.Save();
            }

            Close();
        }

        /// <summary>
        /// Валидация редактора календраря
        /// </summary>
        private void cmbDateOperation_Validating(object sender, CancelEventArgs e)
        {
            var dateEdit = sender as DateEdit;

            // Only the day part is compared against the contract and renter periods.
            var date = dateEdit.DateTime.Date;

            if (Contract != null)
            {
                // Dates outside DateSince..DateTo ask for confirmation; with a contract from 01.01
                // to 31.12, a date of 05.01 of the next year prompts.
                if (Contract.DateSince > date || Contract.DateTo < date)
                {
                    if (XtraMessageBox.Show(@"Дата проведения операции выходит за рамки действия договора. Хотите продолжить?",
                            "Выход за временной период", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    {
                        // On refusal the previous value, or today when there was none, is
                        // restored. e.Cancel is not set, so focus can still leave the editor.
                        dateEdit.EditValue = dateEdit.OldEditValue ?? DateTime.Now.Date;

                        return;
                    }
                }
            }

            // The renter check uses whichever renter is selected now; choosing a renter after the
            // date does not re-run this check.
            var renter = btnEditRenter.EditValue as Renter;

            if (renter != null)
            {
                if (renter.AccrualsDateSince > date || renter.AccrualsDateTo < date)
                {
                    if (XtraMessageBox.Show(@"Дата проведения операции выходит за временной промежуток действия арендатора. Хотите продолжить?",
                            "Выход за временной период", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    {
                        dateEdit.EditValue = dateEdit.OldEditValue ?? DateTime.Now.Date;

                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Событие выбора значения из выпадающего списка операций. 
        /// Определение по умолчанию кода классификации бюджетов 
        /// </summary>
        private void cmbOperation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Default budget codes are applied only while creating a new operation, so an edited
            // operation keeps its stored code.
            if (Operation == null)
            {
                // With nothing selected, the requested kind decides which default applies.
                switch ((cmbOperation.EditValue as OperationsReference)?.RentalOperations ?? RentalOperations)
                {
                    case RentalOperations.AutomaticRental:
                    case RentalOperations.ManualRental:
                    {
                        // A blank application parameter leaves the field untouched. A code that is
                        // not found in the session sets the field to null.
                        if (!string.IsNullOrWhiteSpace(SOLRILIAGlobal.oApp?.AppParam?.BudgetClassificationCodeAccrual))
                        {
                            var budgetClassificationCode = Session.FindObject<BudgetClassificationCode>(
                                new BinaryOperator(nameof(BudgetClassificationCode.BCC),
                                    SOLRILIAGlobal.oApp?.AppParam?.BudgetClassificationCodeAccrual));

                            btnEditBudgetClassificationCode.EditValue = budgetClassificationCode;
                        }

                        break;
                    }
                    case RentalOperations.Payment:
                    {
                        if (!string.IsNullOrWhiteSpace(SOLRILIAGlobal.oApp?.AppParam?.BudgetClassificationCodePayment))
                        {
                            var budgetClassificationCode = Session.FindObject<BudgetClassificationCode>(
                                new BinaryOperator(nameof(BudgetClassificationCode.BCC),
                                    SOLRILIAGlobal.oApp?.AppParam?.BudgetClassificationCodePayment));

                            btnEditBudgetClassificationCode.EditValue = budgetClassificationCode;
                        }

                        break;
                    }
                }
            }
        }

        private void cmbTypesOfPaymant_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The Delete button clears the payment document type; the combo button opens its
            // normal list.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                var btnEditFilesSpr = sender as ButtonEdit;

                btnEditFilesSpr.EditValue = null;

                return;
            }
        }

        /// <summary>
        /// Событие выбора значения в кнопочном комбобоксе
        /// </summary>
        private void btnEditRenter_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                var btnEditFilesSpr = sender as ButtonEdit;

                btnEditFilesSpr.EditValue = null;

                return;
            }

            // Renter selection needs a contract, since the choice is limited to that contract's
            // renters.
            if (Contract == null)
            {
                XtraMessageBox.Show("Ошибка выбора арендатора. Нет ссылки на договор. Обратитесь к разработчикам",
                    "Ошибка выбора арендатора", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // Limits the picker to renters whose Oid is in the contract's Renters collection.
            CriteriaOperator criteria = new InOperator(nameof(DalvoTia.Arenda.Model.Renter.Oid),
                Contract.Renters?.Select(s => s.Oid).ToList());

            cls_BaseSpr.ButtonEditButtonClickBase<DalvoTia.Arenda.Model.Renter>(Session, sender as ButtonEdit,
                39, criteria: criteria);
        }

        /// <summary>
        /// Событие выбора значения в кнопочном комбобоксе
        /// </summary>
        private void btnEditBudgetClassificationCode_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The Delete button clears the code; any other button opens the budget code picker.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                var btnEditFilesSpr = sender as ButtonEdit;

                btnEditFilesSpr.EditValue = null;

                return;
            }

            cls_BaseSpr.ButtonEditButtonClickBase<BudgetClassificationCode>(Session, sender as ButtonEdit,
                38);
        }

        private void cmbDateOperation_EditValueChanged(object sender, EventArgs e)
        {
            // Only contract termination recomputes the amount, and it does so on every date
            // change, including the one set during Load.
            if (RentalOperations == RentalOperations.ContractTermination)
            {
                decimal penaltiesSum = 0;

                // Penalties are rounded unless the application parameter says otherwise, and also
                // when parameters are unavailable.
                var roundPenalties = SOLRILIAGlobal.oApp?.AppParam?.RoundingPenalties ?? true;

                foreach (Renter renter in Contract?.Renters)
                {
                    // Each renter's statement runs from its accrual start to the current moment,
                    // not to the selected date. Result blocks until the asynchronous call
                    // finishes, and the fourth tuple item is added to the sum.
                    penaltiesSum += renter.GetAccountStatementAsync(renter.AccrualsDateSince, DateTime.Now, roundPenalties)
                        .Result.Item4;
                }

                Value = penaltiesSum;
            }
        }

        private void btnDetailing_Click(object sender, EventArgs e)
        {
            // Opens the operation details non-modally. It relies on OperationInfo being non-null,
            // which Load ensures by showing the button only then.
            var form = new formEdit_OperationInfo(Operation.OperationInfo);

            form.Show();
        }
    }
}
