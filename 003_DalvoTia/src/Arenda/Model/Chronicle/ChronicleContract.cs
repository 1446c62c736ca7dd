/*
 * Snapshot of a rental contract's fields at one moment, kept as a history row with who made the
 * change and when. Reference data such as calculation type, rental option, organization, holder,
 * rented object, rate, coefficient, zone and use are copied as plain text instead of links. As a
 * result a row keeps what was in force even after the source records change or are deleted. The
 * source contract is held twice, as the ContractOid number and as the Contract association, and
 * nothing in this class ties the two together.
 */
using DevExpress.Xpo;
using System;

namespace DalvoTia.Arenda.Model.Chronicle
{

    /// <summary>
    /// Derives from XPCustomObject rather than XPObject, so the key is the explicit integer Oid
    /// declared below.
    /// </summary>
    public class ChronicleContract : XPCustomObject
    {
        #region fields
        private int fOid;
        private DateTime? fDateUpdate;
        private string fUserUpdate;
        private string fName;
        private string fNumber;
        private string fRegistrationNumber;
        private DateTime? fDateRegistration;
        private DateTime? fDateImprisonment;
        private DateTime? fDateSince;
        private DateTime? fDateTo;
        private DateTime? fDateTermination;
        private string fTypeOfCalculation;
        private string fRentalOption;
        private string fOrganization;
        private string fBalanceHolder;
        private string fRentalObject;
        private string fInterestRate;
        private string fInterestRateRatio;
        private string fEstimatedArea;
        private string fTypeOfUse;
        private string fComment;
        private int fContractOid;
        private Contract fContract;

        #endregion

        #region properties
        /// <summary>
        /// Key(AutoGenerate = true) lets the database assign the value on first save; until then it
        /// stays 0, so unsaved rows cannot be told apart by Oid.
        /// </summary>
        [Key(AutoGenerate = true), MemberDesignTimeVisibility(false)]
        public int Oid
        {
            get => fOid;
            set => SetPropertyValue(nameof(Oid), ref fOid, value);
        }

        /// <summary>
        /// The only constructor, so every row is created inside a session or unit of work and is
        /// saved through it.
        /// </summary>
        public ChronicleContract(Session session) : base(session) { }

        /// <summary>
        /// Nullable, so a row written without a change time stores null instead of
        /// DateTime.MinValue.
        /// </summary>
        [DisplayName("Дата изменения")]
        public DateTime? DateUpdate
        {
            get => fDateUpdate;
            set => SetPropertyValue(nameof(DateUpdate), ref fDateUpdate, value);
        }

        /// <summary>
        /// Plain text rather than a user reference, so the stored name stays readable if that user
        /// record is later removed.
        /// </summary>
        [DisplayName("Пользователь")]
        public string UserUpdate
        {
            get => fUserUpdate;
            set => SetPropertyValue(nameof(UserUpdate), ref fUserUpdate, value);
        }

        [DisplayName("Наименование договора")]
        public string Name
        {
            get => fName;
            set => SetPropertyValue(nameof(Name), ref fName, value);
        }

        [DisplayName("Номер")]
        public string Number
        {
            get => fNumber;
            set => SetPropertyValue(nameof(Number), ref fNumber, value);
        }

        [DisplayName("Номер регистрации")]
        public string RegistrationNumber
        {
            get => fRegistrationNumber;
            set => SetPropertyValue(nameof(RegistrationNumber), ref fRegistrationNumber, value);
        }

        [DisplayName("Дата регистрации")]
        public DateTime? DateRegistration
        {
            get => fDateRegistration;
            set => SetPropertyValue(nameof(DateRegistration), ref fDateRegistration, value);
        }

        [DisplayName("Дата заключения")]
        public DateTime? DateImprisonment
        {
            get => fDateImprisonment;
            set => SetPropertyValue(nameof(DateImprisonment), ref fDateImprisonment, value);
        }

        [DisplayName("Начало действия")]
        public DateTime? DateSince
        {
            get => fDateSince;
            set => SetPropertyValue(nameof(DateSince), ref fDateSince, value);
        }

        [DisplayName("Окончание действия")]
        public DateTime? DateTo
        {
            get => fDateTo;
            set => SetPropertyValue(nameof(DateTo), ref fDateTo, value);
        }

        [DisplayName("Дата расторжения")]
        public DateTime? DateTermination
        {
            get => fDateTermination;
            set => SetPropertyValue(nameof(DateTermination), ref fDateTermination, value);
        }

        /// <summary>
        /// From here on the descriptive values are text, not references; the row keeps no link to
        /// the records they were taken from.
        /// </summary>
        [DisplayName("Тип расчета")]
        public string TypeOfCalculation
        {
            get => fTypeOfCalculation;
            set => SetPropertyValue(nameof(TypeOfCalculation), ref fTypeOfCalculation, value);
        }

        [DisplayName("Вариант аренды")]
        public string RentalOption
        {
            get => fRentalOption;
            set => SetPropertyValue(nameof(RentalOption), ref fRentalOption, value);
        }

        [DisplayName("Организация")]
        public string Organization
        {
            get => fOrganization;
            set => SetPropertyValue(nameof(Organization), ref fOrganization, value);
        }

        [DisplayName("Владелец объекта")]
        public string BalanceHolder
        {
            get => fBalanceHolder;
            set => SetPropertyValue(nameof(BalanceHolder), ref fBalanceHolder, value);
        }

        [DisplayName("Арендуемый объект")]
        public string RentalObject
        {
            get => fRentalObject;
            set => SetPropertyValue(nameof(RentalObject), ref fRentalObject, value);
        }

        /// <summary>
        /// Rate and coefficient are stored as strings, so any arithmetic on them needs parsing,
        /// using whatever number format the text was written in.
        /// </summary>
        [DisplayName("Процентная ставка")]
        public string InterestRate
        {
            get => fInterestRate;
            set => SetPropertyValue(nameof(InterestRate), ref fInterestRate, value);
        }

        [DisplayName("Коэффициент")]
        public string InterestRateRatio
        {
            get => fInterestRateRatio;
            set => SetPropertyValue(nameof(InterestRateRatio), ref fInterestRateRatio, value);
        }

        [DisplayName("Расчетная зона")]
        public string EstimatedArea
        {
            get => fEstimatedArea;
            set => SetPropertyValue(nameof(EstimatedArea), ref fEstimatedArea, value);
        }

        [DisplayName("Вид использования")]
        public string TypeOfUse
        {
            get => fTypeOfUse;
            set => SetPropertyValue(nameof(TypeOfUse), ref fTypeOfUse, value);
        }

        /// <summary>
        /// Comment gets 256 characters; the other strings use XPO's default column size, so a
        /// longer value needs its own Size attribute before the schema is created.
        /// </summary>
        [DisplayName("Комментарий")]
        [Size(256)]
        public string Comment
        {
            get => fComment;
            set => SetPropertyValue(nameof(Comment), ref fComment, value);
        }
        /// <summary>
        /// Plain integer copy of the contract key that can be queried without loading the Contract;
        /// it is 0 when never set.
        /// </summary>
        [MemberDesignTimeVisibility(false)]
        public int ContractOid
        {
            get => fContractOid;
            set => SetPropertyValue(nameof(ContractOid), ref fContractOid, value);
        }

        /// <summary>
        /// Unnamed association matched by XPO through the pair of types; assigning it also adds
        /// this row to the collection on the Contract side.
        /// </summary>
        [Association, MemberDesignTimeVisibility(false)]
        public Contract Contract
        {
            get => fContract;
            set => SetPropertyValue(nameof(Contract), ref fContract, value);
        }

        #endregion

        #region methods
        /// <summary>
        /// Returns Name, which is null when no name was copied, so lists built from ToString can
        /// show blank entries.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        #endregion

    }
}
