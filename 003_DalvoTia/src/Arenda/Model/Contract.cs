/*
 * Defines a rental contract record persisted through DevExpress XPO. Every property setter goes
 * through SetPropertyValue, so the owning Session sees each write, and related records are reached
 * through XPO association collections. ContractEdit changes many fields at once: it first adds a
 * ChronicleContract snapshot of the current values to ChronicleContracts, then overwrites a set of
 * fields from another Contract instance, so the snapshot must be built before the copy. Equality
 * is by value over the backing fields, leaving out Oid and the collections, and GetHashCode and
 * the == and != operators use that same rule.
 */
using DevExpress.Xpo;
using DalvoTia.Arenda.Model.Chronicle;
using DalvoTia.Arenda.Model.Enumeration;
using DalvoTia.Arenda.Model.Extension;
using System;
using System.Collections.Generic;
namespace DalvoTia.Arenda.Model
{
    ///<summary>
    /// Договор
    ///</summary>

    public class Contract : XPCustomObject, IEquatable<Contract>
    {
        /// <summary>
        /// Backing field for the primary key; ContractEdit reads it into the history row's
        /// ContractOid.
        /// </summary>
        private int fOid;

        /// <summary>
        /// Key(true) makes XPO generate the key value when the object is saved, so a new unsaved
        /// contract still holds the default 0 here.
        /// </summary>
        [Key(true)]
        [MemberDesignTimeVisibility(false)]
        public int Oid
        {
            get { return fOid; }
            // SetPropertyValue compares the old and new values and records the change with the
            // session; assigning fOid directly would skip that.
            set { SetPropertyValue(nameof(Oid), ref fOid, value); }
        }
        #region Contract
        /// <summary>
        /// Constructor
        /// </summary>
        public Contract(Session session) : base(session) { }

        string fName;
        [DisplayName("Наименование договора")]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue(nameof(Name), ref fName, value); }
        }

        string fNumber;
        [DisplayName("Номер")]
        public string Number
        {
            get { return fNumber; }
            set { SetPropertyValue(nameof(Number), ref fNumber, value); }
        }

        private string fRegistrationNumber;
        [DisplayName("Номер регистрации")]
        public string RegistrationNumber
        {
            get { return fRegistrationNumber; }
            set { SetPropertyValue(nameof(RegistrationNumber), ref fRegistrationNumber, value); }
        }


        /// <summary>
        /// The date fields are nullable, so an unset date stays null rather than DateTime.MinValue,
        /// and Equals and GetHashCode compare them as DateTime? values.
        /// </summary>
        DateTime? fDateRegistration;
        [DisplayName("Дата регистрации")]
        public DateTime? DateRegistration
        {
            get { return fDateRegistration; }
            set { SetPropertyValue(nameof(DateRegistration), ref fDateRegistration, value); }
        }

        DateTime? fDateImprisonment;
        [DisplayName("Дата заключения")]
        public DateTime? DateImprisonment
        {
            get { return fDateImprisonment; }
            set { SetPropertyValue(nameof(DateImprisonment), ref fDateImprisonment, value); }
        }

        DateTime? fDateSince;
        [DisplayName("Начало действия")]
        public DateTime? DateSince
        {
            get { return fDateSince; }
            set { SetPropertyValue(nameof(DateSince), ref fDateSince, value); }
        }

        DateTime? fDateTo;
        [DisplayName("Окончание действия")]
        public DateTime? DateTo
        {
            get { return fDateTo; }
            set { SetPropertyValue(nameof(DateTo), ref fDateTo, value); }
        }

        DateTime? fDateTermination;
        [DisplayName("Дата расторжения")]
        public DateTime? DateTermination
        {
            get { return fDateTermination; }
            set { SetPropertyValue(nameof(DateTermination), ref fDateTermination, value); }
        }

        TypeOfCalculation fTypeOfCalculation;
        [DisplayName("Тип расчета")]
        public TypeOfCalculation TypeOfCalculation
        {
            get { return fTypeOfCalculation; }
            set { SetPropertyValue(nameof(TypeOfCalculation), ref fTypeOfCalculation, value); }
        }

        /// <summary>
        /// The Size attribute caps the stored column for this text at 256 characters.
        /// </summary>
        string fComment;
        [DisplayName("Комментарий")]
        [Size(256)]
        public string Comment
        {
            get { return fComment; }
            set { SetPropertyValue(nameof(Comment), ref fComment, value); }
        }
        /// <summary>
        /// The creation stamp and creating user are part of Equals and GetHashCode, but
        /// ContractEdit neither snapshots nor copies them.
        /// </summary>
        DateTime fDateCreate;
        [MemberDesignTimeVisibility(false)]
        public DateTime DateCreate
        {
            get { return fDateCreate; }
            set { SetPropertyValue(nameof(DateCreate), ref fDateCreate, value); }
        }

        set_User fUserCreate;
        [MemberDesignTimeVisibility(false)]
        public set_User UserCreate
        {
            get { return fUserCreate; }
            set { SetPropertyValue(nameof(UserCreate), ref fUserCreate, value); }
        }


        RentalOption fRentalOption;
        [MemberDesignTimeVisibility(false)]
        public RentalOption RentalOption
        {
            get { return fRentalOption; }
            set { SetPropertyValue(nameof(RentalOption), ref fRentalOption, value); }
        }

        set_Org fOrganization;
        [MemberDesignTimeVisibility(false)]
        public set_Org Organization
        {
            get { return fOrganization; }
            set
            {
                SetPropertyValue(nameof(Organization), ref fOrganization, value);
            }
        }

        ContractСategory fContractСategory;
        [MemberDesignTimeVisibility(false)]
        public ContractСategory ContractСategory
        {
            get { return fContractСategory; }
            set { SetPropertyValue(nameof(ContractСategory), ref fContractСategory, value); }
        }

        set_SprEnumeration fTypeDogovor;
        [MemberDesignTimeVisibility(false)]
        public set_SprEnumeration TypeDogovor
        {
            get { return fTypeDogovor; }
            set { SetPropertyValue(nameof(TypeDogovor), ref fTypeDogovor, value); }
        }

        set_Kontragent fBalanceHolder;
        [MemberDesignTimeVisibility(false)]
        public set_Kontragent BalanceHolder
        {
            get { return fBalanceHolder; }
            set { SetPropertyValue(nameof(BalanceHolder), ref fBalanceHolder, value); }
        }

        /// <summary>
        /// Computed on every read from RentalObjects and has no setter. It returns an empty string
        /// when no object has a cadastral number.
        /// </summary>
        [DisplayName("Кадастровый номер")]
        public string CadastralNumber
        {
            get
            {
                string result = string.Empty;
                foreach (var item in RentalObjects)
                {
                    if (!string.IsNullOrWhiteSpace(item.KadastrNumber))
                    {
                        // Each non-blank number is followed by "; ", so the result keeps a
                        // trailing separator. For numbers A, blank and B the result is "A; B; ".
                        result += item.KadastrNumber + "; ";
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// The collection is created lazily by GetCollection and holds the linked rental objects;
        /// CadastralNumber and ContractEdit both iterate it in its current order.
        /// </summary>
        [Association]
        [MemberDesignTimeVisibility(false)]
        public XPCollection<set_ImuNeDvij> RentalObjects
        {
            get { return GetCollection<set_ImuNeDvij>(nameof(RentalObjects)); }
        }

        InterestRate fInterestRate;
        [MemberDesignTimeVisibility(false)]
        public InterestRate InterestRate
        {
            get { return fInterestRate; }
            set
            {
                SetPropertyValue(nameof(InterestRate), ref fInterestRate, value);
            }
        }

        InterestRateRatio fInterestRateRatio;
        [MemberDesignTimeVisibility(false)]
        public InterestRateRatio InterestRateRatio
        {
            get { return fInterestRateRatio; }
            set
            {
                SetPropertyValue(nameof(InterestRateRatio), ref fInterestRateRatio, value);
            }
        }

        EstimatedArea fEstimatedArea;
        [MemberDesignTimeVisibility(false)]
        public EstimatedArea EstimatedArea
        {
            get { return fEstimatedArea; }
            set
            {
                SetPropertyValue(nameof(EstimatedArea), ref fEstimatedArea, value);
            }
        }

        TypeOfUse fTypeOfUse;
        [MemberDesignTimeVisibility(false)]
        public TypeOfUse TypeOfUse
        {
            get { return fTypeOfUse; }
            set
            {
                SetPropertyValue(nameof(TypeOfUse), ref fTypeOfUse, value);
            }
        }
        /// <summary>
        /// With Aggregated, XPO treats renters as parts of the contract and deletes them together
        /// with it.
        /// </summary>
        [Association]
        [Aggregated]
        [MemberDesignTimeVisibility(false)]
        public XPCollection<Renter> Renters
        {
            get { return GetCollection<Renter>(nameof(Renters)); }
        }
        /// <summary>
        /// ИЗМЕНЕНИЕ ПОЛЕЙ В ДОГОВОРЕ
        /// </summary>
        [Association]
        [Aggregated]
        [MemberDesignTimeVisibility(false)]
        public XPCollection<ChronicleContract> ChronicleContracts
        {
            get
            {
                return GetCollection<ChronicleContract>(nameof(ChronicleContracts));
            }
        }

        /// <summary>
        /// Returns the name only, which may be null when no name has been set.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
        #endregion
        /// <summary>
        /// Изменение параметров объекта аренды
        /// </summary>
        public void ContractEdit(Contract contract)
        {
            // A null source leaves the contract unchanged and writes no history entry.
            if (contract == null)
            {
                return;
            }

            // The string starts as null, and C# string concatenation treats null as empty, so with
            // no rental objects it stays null and the history row stores null.
            string RentalObjectString = null;

                foreach (var item in RentalObjects)
                {
                    // For an object named X with cadastral number K this appends the name, the
                    // cadastral label, K and a semicolon. Without a number, only the name and a
                    // semicolon are appended.
                    RentalObjectString += item.Name; if (!string.IsNullOrWhiteSpace(item.KadastrNumber))
                    {
                        RentalObjectString += " Кадастровый номер: " + item.KadastrNumber + ";"; ;
                    }
                    else { RentalObjectString += ";"; }

                }
                // The snapshot is taken from the backing fields before any of them change, so the
                // history row holds the values in effect before this edit. Related objects are
                // stored as text such as full names or descriptions, and a null reference or
                // missing session user leaves that text null. For a null rate, use type or area
                // object, the interpolation still writes the labels with empty values. DateUpdate
                // is the local clock time.
                ChronicleContract chronicleContract = new ChronicleContract(Session)
                {
                    Organization = fOrganization?.FullName,
                    BalanceHolder = fBalanceHolder?.FullName,
                    Comment = fComment,
                    RentalOption = fRentalOption.GetDescription(),
                    Contract = this,
                    RegistrationNumber = fRegistrationNumber,
                    TypeOfCalculation = fTypeOfCalculation.GetDescription(),
                    DateImprisonment = fDateImprisonment,
                    Name = fName,
                    Number = fNumber,
                    UserUpdate = SOLRILIAGlobal.oXpo?.GetUserBySession(Session)?.FullName,
                    DateRegistration = fDateRegistration,
                    DateTermination = fDateTermination,
                    DateSince = fDateSince,
                    DateTo = fDateTo,
                    ContractOid = fOid,
                    DateUpdate = DateTime.Now,
                    TypeOfUse = $"Коэффициент: {fTypeOfUse?.coefficient}, Описание: {fTypeOfUse?.Description};",
                    EstimatedArea = $"Коэффициент: {fEstimatedArea?.coefficient}, Описание: {fEstimatedArea?.Description};",
                    InterestRate = $"Коэффициент: {fInterestRate?.coefficient}, Описание: {fInterestRate?.Description};",
                    InterestRateRatio = $"Коэффициент: {fInterestRateRatio?.coefficient}, Описание: {fInterestRateRatio?.Description};",
                    RentalObject = RentalObjectString,

                };
                // The new row is attached to this contract's collection in the same Session;
                // nothing here saves it.
                ChronicleContracts.Add(chronicleContract);
                // From here the listed fields are copied from the source, so the source's values
                // become current. RegistrationNumber, DateRegistration, DateTermination,
                // RentalOption, ContractСategory, TypeDogovor and the collections keep their
                // values. The backing fields are assigned directly rather than through the
                // property setters, so SetPropertyValue is not called for them.
                fDateImprisonment = contract.DateImprisonment;
                fBalanceHolder = contract.fBalanceHolder;

                fOrganization = contract.fOrganization;
                fNumber = contract.fNumber;
                fName = contract.fName;
                fDateSince = contract.fDateSince;
                fDateTo = contract.fDateTo;
                fTypeOfCalculation = contract.fTypeOfCalculation;
                fInterestRate = contract.fInterestRate;
                fInterestRateRatio = contract.fInterestRateRatio;
                fEstimatedArea = contract.fEstimatedArea;
                fTypeOfUse = contract.fTypeOfUse;
                fComment = contract.fComment;
        }
        /// <summary>
        /// Any object that is not a Contract, including null, becomes null through the as cast and
        /// so compares unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as Contract);
        }

        /// <summary>
        /// Two different stored contracts with the same field values are equal, because Oid is not
        /// compared. Reference fields are compared through their own Equals, and the collections do
        /// not take part.
        /// </summary>
        public bool Equals(Contract other)
        {
            return other != null &&
                fName == other.fName &&
                fNumber == other.fNumber &&
                fRegistrationNumber == other.fRegistrationNumber &&
                EqualityComparer<DateTime?>.Default.Equals(fDateRegistration, other.fDateRegistration) &&
                EqualityComparer<DateTime?>.Default.Equals(fDateImprisonment, other.fDateImprisonment) &&
                EqualityComparer<DateTime?>.Default.Equals(fDateSince, other.fDateSince) &&
                EqualityComparer<DateTime?>.Default.Equals(fDateTo, other.fDateTo) &&
                EqualityComparer<DateTime?>.Default.Equals(fDateTermination, other.fDateTermination) &&
                fTypeOfCalculation == other.fTypeOfCalculation &&
                fComment == other.fComment &&
                fDateCreate == other.fDateCreate &&
                EqualityComparer<set_User>.Default.Equals(fUserCreate, other.fUserCreate) &&
                fRentalOption == other.fRentalOption &&
                EqualityComparer<set_Org>.Default.Equals(fOrganization, other.fOrganization) &&
                EqualityComparer<ContractСategory>.Default.Equals(fContractСategory, other.fContractСategory) &&
                EqualityComparer<set_SprEnumeration>.Default.Equals(fTypeDogovor, other.fTypeDogovor) &&
                EqualityComparer<set_Kontragent>.Default.Equals(fBalanceHolder, other.fBalanceHolder) &&
                EqualityComparer<InterestRate>.Default.Equals(fInterestRate, other.fInterestRate) &&
                EqualityComparer<InterestRateRatio>.Default.Equals(fInterestRateRatio, other.fInterestRateRatio) &&
                EqualityComparer<EstimatedArea>.Default.Equals(fEstimatedArea, other.fEstimatedArea) &&
                EqualityComparer<TypeOfUse>.Default.Equals(fTypeOfUse, other.fTypeOfUse);
        }

        /// <summary>
        /// Combines the hash of each field that Equals compares, in the same order, so objects that
        /// are equal by Equals get the same hash. Because every field is mutable, the hash changes
        /// whenever a compared field changes, including after ContractEdit.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 2140135210;
            // EqualityComparer.Default returns 0 for a null string instead of throwing, so unset
            // text fields still hash.
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(fName);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(fNumber);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(fRegistrationNumber);
            hashCode = hashCode * -1521134295 + EqualityComparer<DateTime?>.Default.GetHashCode(fDateRegistration);
            hashCode = hashCode * -1521134295 + EqualityComparer<DateTime?>.Default.GetHashCode(fDateImprisonment);
            hashCode = hashCode * -1521134295 + EqualityComparer<DateTime?>.Default.GetHashCode(fDateSince);
            hashCode = hashCode * -1521134295 + EqualityComparer<DateTime?>.Default.GetHashCode(fDateTo);
            hashCode = hashCode * -1521134295 + EqualityComparer<DateTime?>.Default.GetHashCode(fDateTermination);
            // The enum-typed fields are value types and cannot be null, so their GetHashCode is
            // called directly.
            hashCode = hashCode * -1521134295 + fTypeOfCalculation.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(fComment);
            hashCode = hashCode * -1521134295 + fDateCreate.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<set_User>.Default.GetHashCode(fUserCreate);
            hashCode = hashCode * -1521134295 + fRentalOption.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<set_Org>.Default.GetHashCode(fOrganization);
            hashCode = hashCode * -1521134295 + EqualityComparer<ContractСategory>.Default.GetHashCode(fContractСategory);
            hashCode = hashCode * -1521134295 + EqualityComparer<set_SprEnumeration>.Default.GetHashCode(fTypeDogovor);
            hashCode = hashCode * -1521134295 + EqualityComparer<set_Kontragent>.Default.GetHashCode(fBalanceHolder);
            hashCode = hashCode * -1521134295 + EqualityComparer<InterestRate>.Default.GetHashCode(fInterestRate);
            hashCode = hashCode * -1521134295 + EqualityComparer<InterestRateRatio>.Default.GetHashCode(fInterestRateRatio);
            hashCode = hashCode * -1521134295 + EqualityComparer<EstimatedArea>.Default.GetHashCode(fEstimatedArea);
            hashCode = hashCode * -1521134295 + EqualityComparer<TypeOfUse>.Default.GetHashCode(fTypeOfUse);
            return hashCode;
        }

        /// <summary>
        /// EqualityComparer&lt;Contract&gt;.Default handles nulls first: two nulls are equal, a
        /// single null is unequal, and only non-null pairs reach Equals(Contract).
        /// </summary>
        public static bool operator ==(Contract left, Contract right)
        {
            return EqualityComparer<Contract>.Default.Equals(left, right);
        }
        /// <summary>
        /// Defined as the negation of ==, so both operators keep the same null handling and field
        /// set.
        /// </summary>
        public static bool operator !=(Contract left, Contract right)
        {
            return !(left == right);
        }
    }
}
