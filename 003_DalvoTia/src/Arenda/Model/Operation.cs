/*
 * Represents a persisted money operation, a charge or transfer, tied to a contract, renter, budget
 * classification code and transaction log, with an audit trail of earlier states. Properties store
 * values through SetPropertyValue, except EditOperation. EditOperation first snapshots the current
 * field values into a ChronicleOperation and then overwrites the fields from another operation.
 * Equality and hashing combine base equality with the date, amount and key references, so both
 * stay consistent with each other.
 */
using DevExpress.Xpo;
using DalvoTia.Arenda.Model.Chronicle;
using System;
using System.Collections.Generic;

namespace DalvoTia.Arenda.Model
{
    /// <summary>
    /// Класс, представляющий операцию по начислению/перечислению денежных средств между бюджетом и получателем муниципального имущества.
    /// </summary>
    public class Operation : XPCustomObject, IEquatable<Operation>
    {
        /// <summary>
        /// These backing fields are read and written directly by EditOperation, Equals and
        /// GetHashCode, bypassing the property getters and setters.
        /// </summary>
        private Contract fContract;
        private BudgetClassificationCode fBudgetClassificationCode;
        private string fComment;
        private decimal fValue;
        private Renter fRenter;

        private set_SprEnumeration fTypeOfPaymentDocument;
        private int fOid;

        [Key(AutoGenerate = true), MemberDesignTimeVisibility(false)]
        public int Oid
        {
            get => fOid;
            set => SetPropertyValue("Oid", ref fOid, value);
        }
        public Operation(Session session) : base(session)
        {

        }

        private DateTime fDate;
        /// <summary>
        /// Дата начисления или перечисления средств.
        /// </summary>
        [DisplayName("Дата")]
        public DateTime Date
        {
            get => fDate;
            set => SetPropertyValue("Date", ref fDate, value);
        }

        /// <summary>
        /// Величина начисления или перечисления средств.
        /// </summary>
        [DisplayName("Значение")]
        public decimal Value
        {
            // The stored amount is returned rounded to two decimal places, while fValue itself
            // keeps full precision; Equals, GetHashCode and the chronicle snapshot use the
            // unrounded field.
            get
            {
                decimal value;
                // Formatting and parsing both use the current culture, so the round trip normally
                // succeeds; for example, 12.3456 is formatted as "12.35" and parsed back as 12.35.
                if (decimal.TryParse(fValue.ToString("0.00"), out value))
                {
                    return value;
                }
                // If parsing fails, the unrounded stored amount is returned unchanged.
                return fValue;
            }
            set => SetPropertyValue("Value", ref fValue, value);
        }

        /// <summary>
        /// Доходы и источники финансирования.
        /// </summary>

        [DisplayName("КБК")]
        public BudgetClassificationCode BudgetClassificationCode
        {
            get => fBudgetClassificationCode;
            set => SetPropertyValue(nameof(BudgetClassificationCode), ref fBudgetClassificationCode, value);
        }

        /// <summary>
        /// Комментарий
        /// </summary>
        [DisplayName("Комментарий"), Size(256)]
        public string Comment
        {
            get => fComment;
            set => SetPropertyValue("Comment", ref fComment, value);
        }

        /// <summary>
        /// Договор, на основании которого было произведено начисление.
        /// </summary>
        [MemberDesignTimeVisibility(false)]
        public Contract Contract
        {
            get => fContract;
            set => SetPropertyValue(nameof(Contract), ref fContract, value);
        }

        /// <summary>
        /// This is one side of the Renter-RenterOperations association, so assigning a renter also
        /// places this operation in that renter's related collection.
        /// </summary>
        [Association("Renter-RenterOperations"), MemberDesignTimeVisibility(false)]
        public Renter Renter
        {
            get => fRenter;
            set => SetPropertyValue(nameof(Renter), ref fRenter, value);
        }

        [MemberDesignTimeVisibility(false)]
        public set_SprEnumeration TypeOfPaymentDocument
        {
            get => fTypeOfPaymentDocument;
            set => SetPropertyValue(nameof(TypeOfPaymentDocument), ref fTypeOfPaymentDocument, value);
        }

        private OperationsReference fOperationsReference;
        [MemberDesignTimeVisibility(false)]
        public OperationsReference OperationsReference
        {
            get => fOperationsReference;
            set => SetPropertyValue(nameof(OperationsReference), ref fOperationsReference, value);
        }

        private TransactionLog fTransactionLog;
        /// <summary>
        /// This is one side of the TransactionLog-Operations association; EditOperation copies this
        /// reference but does not record it in the chronicle snapshot.
        /// </summary>
        [Association("TransactionLog-Operations"), MemberDesignTimeVisibility(false)]
        public TransactionLog TransactionLog
        {
            get => fTransactionLog;
            set => SetPropertyValue(nameof(TransactionLog), ref fTransactionLog, value);
        }

        /// <summary>
        /// This is a plain auto-property, so assigning it does not go through SetPropertyValue.
        /// </summary>
        [Aggregated, MemberDesignTimeVisibility(false)]
        public OperationInfo OperationInfo { get; set; }

        [DisplayName("Период начисления")]
        public string OperationInfoPeriod
        {
            get
            {
                // The result is null whenever no OperationInfo is attached.
                string period = null;
                if (OperationInfo != null)
                {
                    period = this.OperationInfo.Period;
                }
                return period;
            }
        }

        /// <summary>
        /// Entries are aggregated, so they belong to this operation; EditOperation adds one entry
        /// per edit.
        /// </summary>
        [Association("Operation-ChronicleOperation"), Aggregated, MemberDesignTimeVisibility(false)]
        public XPCollection<ChronicleOperation> ChronicleOperations
        {
            get
            {
                return GetCollection<ChronicleOperation>(nameof(ChronicleOperations));
            }
        }

        /// <summary>
        /// Archives the current state, then takes the values of the given operation; a null
        /// argument leaves everything unchanged, and no chronicle entry is added.
        /// </summary>
        public void EditOperation(Operation operation)
        {
            if (operation == null) return;
            // The snapshot must be built before the fields are overwritten. Lookup references are
            // stored as their ToString text, while Contract and Renter stay as object references.
            // UserUpdate is null when either the global object or the user lookup yields null.
            this.ChronicleOperations.Add(new ChronicleOperation(this.Session)
            {
                BudgetClassificationCode = this.fBudgetClassificationCode?.ToString(),
                Comment = this.fComment,
                Contract = this.fContract,
                Renter = this.fRenter,
                Date = this.fDate,
                DateUpdate = DateTime.Now,
                TypeOfPaymentDocument = this.fTypeOfPaymentDocument?.ToString(),
                OperationsReference = this.fOperationsReference?.ToString(),
                Value = this.fValue,
                UserUpdate = SOLRILIAGlobal.oXpo?.GetUserBySession(this.Session)?.Name
            });
            // Fields are assigned directly rather than through the property setters; OperationInfo
            // and Oid are not copied.
            this.fBudgetClassificationCode = operation.fBudgetClassificationCode;
            this.fContract = operation.fContract;
            this.fRenter = operation.fRenter;
            this.fTransactionLog = operation.fTransactionLog;
            this.fValue = operation.fValue;
            this.fTypeOfPaymentDocument = operation.fTypeOfPaymentDocument;
            this.fDate = operation.fDate;
            this.fOperationsReference = operation.fOperationsReference;
            this.fComment = operation.fComment;
        }

        public override string ToString()
        {
            // An operation dated 5 March with reference name "Rent" and value 1500 renders roughly
            // as "[05.03.2024] Rent: 1,500.00", depending on the current culture; a missing
            // reference leaves the name empty.
            return $"[{this.Date.ToShortDateString()}] {this.fOperationsReference?.Name}: {this.Value.ToString("n2")}";
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Operation);
        }

        /// <summary>
        /// Two operations are equal only if base equality holds and the date, exact stored amount
        /// and all five references match; Comment and TransactionLog are ignored.
        /// </summary>
        public bool Equals(Operation other)
        {
            return other != null &&
                   base.Equals(other) &&
                   fDate == other.fDate &&
                   fValue == other.fValue &&
                   EqualityComparer<BudgetClassificationCode>.Default.Equals(fBudgetClassificationCode, other.fBudgetClassificationCode) &&
                   EqualityComparer<Contract>.Default.Equals(fContract, other.fContract) &&
                   EqualityComparer<Renter>.Default.Equals(fRenter, other.fRenter) &&
                   EqualityComparer<set_SprEnumeration>.Default.Equals(fTypeOfPaymentDocument, other.fTypeOfPaymentDocument) &&
                   EqualityComparer<OperationsReference>.Default.Equals(fOperationsReference, other.fOperationsReference);
        }

        public override int GetHashCode()
        {
            // Each member hash is folded in with the same multiplier, in the same order as Equals
            // compares them, so equal operations produce equal hashes.
            var hashCode = 1245340496;
            hashCode = hashCode * -1521134295 + base.GetHashCode();
            hashCode = hashCode * -1521134295 + fDate.GetHashCode();
            hashCode = hashCode * -1521134295 + fValue.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<BudgetClassificationCode>.Default.GetHashCode(fBudgetClassificationCode);
            hashCode = hashCode * -1521134295 + EqualityComparer<Contract>.Default.GetHashCode(fContract);
            hashCode = hashCode * -1521134295 + EqualityComparer<Renter>.Default.GetHashCode(fRenter);
            hashCode = hashCode * -1521134295 + EqualityComparer<set_SprEnumeration>.Default.GetHashCode(fTypeOfPaymentDocument);
            hashCode = hashCode * -1521134295 + EqualityComparer<OperationsReference>.Default.GetHashCode(fOperationsReference);
            return hashCode;
        }

        public static bool operator ==(Operation left, Operation right)
        {
            // The default comparer handles nulls first, so two nulls are equal, null and non-null
            // are not, and otherwise it calls Equals(Operation).
            return EqualityComparer<Operation>.Default.Equals(left, right);
        }

        public static bool operator !=(Operation left, Operation right)
        {
            return !(left == right);
        }
    }
}
