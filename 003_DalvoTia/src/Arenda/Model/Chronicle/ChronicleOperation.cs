/*
 * History row for a payment operation: date, amount, operation variant, budget code and payment
 * document, plus who changed it and when. Contract, renter and operation are held as references.
 * Getter-only properties marked Persistent also write their keys and display names into separate
 * columns, taken from those references each time the row is saved.
 */
using System;
using DevExpress.Xpo;

namespace DalvoTia.Arenda.Model.Chronicle
{
    /// <summary>
    /// Optimistic locking over the whole record: saving raises a locking exception when the stored
    /// row was changed by another session after this object was loaded.
    /// </summary>
    [OptimisticLocking(true, LockingKind = OptimisticLockingBehavior.LockAll)]
    public class ChronicleOperation:XPCustomObject
    {
        #region fields
        private int fOid;
        private Contract fContract;
        private DateTime fDateUpdate;
        private string fUserUpdate;
        private DateTime fDate;
        private Renter fRenter;
        private string fOperationsReference;
        private decimal fValue;
        private string fBudgetClassificationCode;
        private string fComment;
        private string fTypeOfPaymentDocument;
        private Operation fOperation;

        #endregion
        #region properties

        [Key(AutoGenerate = true), MemberDesignTimeVisibility(false)]
        public int Oid
        {
            get => fOid;
            set => SetPropertyValue(nameof(Oid), ref fOid, value);
        }

        /// <summary>
        /// Getter-only but Persistent, so XPO writes the current Operation key to this column on
        /// save while the getter always recomputes it from the reference; it is null while no
        /// operation is set.
        /// </summary>
        [MemberDesignTimeVisibility(false), 
            Persistent(nameof(OperationOid))]
        public int? OperationOid => fOperation?.Oid;

        /// <summary>
        /// No Association attribute, so this is a plain reference column with no paired collection
        /// on the Contract side.
        /// </summary>
        [MemberDesignTimeVisibility(false)]
        public Contract Contract
        {
            get => fContract;
            set => SetPropertyValue(nameof(Contract), ref fContract, value);
        }

        [MemberDesignTimeVisibility(false),
            Persistent(nameof(ContractOid))]
        public int? ContractOid => fContract?.Oid;

        public ChronicleOperation(Session session) : base(session)
        { }

        [DisplayName("Дата изменения")]
        public DateTime DateUpdate
        {
            get => fDateUpdate;
            set => SetPropertyValue(nameof(DateUpdate), ref fDateUpdate, value);
        }

        [DisplayName("Пользователь")]
        public string UserUpdate
        {
            get => fUserUpdate;
            set => SetPropertyValue(nameof(UserUpdate), ref fUserUpdate, value);
        }
        /// <summary>
        /// Saves the contract's ToString text, so the column keeps the old name if the contract is
        /// renamed later and this row is not saved again.
        /// </summary>
        [DisplayName("Договор")]
        [Persistent(nameof(ContractName))]
        public string ContractName => fContract?.ToString();

        [DisplayName("Дата операции")]
        public DateTime Date
        {
            get => fDate;
            set => SetPropertyValue(nameof(Date), ref fDate, value);
        }

        [MemberDesignTimeVisibility(false)]
        public Renter Renter
        {
            get => fRenter;
            set => SetPropertyValue(nameof(Renter), ref fRenter, value);
        }

        /// <summary>
        /// Null-conditional chain: the name is null when there is no renter or the renter has no
        /// counterparty, and nothing is thrown.
        /// </summary>
        [DisplayName("Арендатор"),
            Persistent(nameof(RenterName))]
        public string RenterName => fRenter?.CounterParty?.Name;
		
        [MemberDesignTimeVisibility(false),
            Persistent(nameof(RenterOid))]
        public int? RenterOid => fRenter?.Oid;

        [DisplayName("Вариант операции")]
        public string OperationsReference
        {
            get => fOperationsReference;
            set => SetPropertyValue(nameof(OperationsReference), ref fOperationsReference, value);
        }

        [DisplayName("Значение")]
        public decimal Value
        {
            get => fValue;
            set => SetPropertyValue(nameof(Value), ref fValue, value);
        }

        [DisplayName("КБК")]
        public string BudgetClassificationCode
        {
            get => fBudgetClassificationCode;
            set => SetPropertyValue(nameof(BudgetClassificationCode), ref fBudgetClassificationCode, value);
        }

        [DisplayName("Комментарий")]
        [Size(256)]
        public string Comment
        {
            get => fComment;
            set => SetPropertyValue(nameof(Comment), ref fComment, value);
        }

        [DisplayName("Платежный документ")]
        public string TypeOfPaymentDocument
        {
            get => fTypeOfPaymentDocument;
            set => SetPropertyValue(nameof(TypeOfPaymentDocument), ref fTypeOfPaymentDocument, value);
        }
        /// <summary>
        /// Named association, so the Operation side has to declare the same name on its collection.
        /// </summary>
        [Association("Operation-ChronicleOperation"), MemberDesignTimeVisibility(false)]
        public Operation Operation
        {
            get => fOperation;
            set => SetPropertyValue(nameof(Operation), ref fOperation, value);
        }
        #endregion
    }
}
