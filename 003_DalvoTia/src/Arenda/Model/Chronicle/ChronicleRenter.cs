/*
 * Defines a persisted record of one renter's accrual terms for XPO: the contract, counterparty,
 * share, fee amounts, accrual period, charge frequency and penalty settings, plus who changed it
 * and when. Every property setter goes through SetPropertyValue, so the session sees each change
 * and saves the object on commit. Several related objects appear twice, once as an object
 * reference and once as a separate integer id and display string. Nothing in the class keeps these
 * copies in step, so whoever fills the record must set all of them.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System;

namespace DalvoTia.Arenda.Model.Chronicle
{
    /// <summary>
    /// Derives from XPCustomObject rather than XPObject, so the class declares its own key
    /// property, Oid.
    /// </summary>
    public class ChronicleRenter : XPCustomObject
    {
        private int fOid;
        /// <summary>
        /// Key(true) has XPO generate this integer key, so callers should not assign it.
        /// </summary>
        [Key(true)]
        [MemberDesignTimeVisibility(false)]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue(nameof(Oid), ref fOid, value); }
        }

        /// <summary>
        /// XPO also calls this constructor when it loads stored rows, so it has to stay free of
        /// side effects.
        /// </summary>
        public ChronicleRenter(Session session)
            : base(session)
		{

		}

        /// <summary>
        /// Non-nullable, so a record whose date was never set holds DateTime.MinValue rather than
        /// null.
        /// </summary>
        [DisplayName("Дата изменения")]
        public DateTime DateUpdate
        {
            get { return fDateUpdate; }
            set { SetPropertyValue(nameof(DateUpdate), ref fDateUpdate, value); }
        }

        [DisplayName("Пользователь")]
        public string UserUpdate
        {
            get { return fUserUpdate; }
            set { SetPropertyValue(nameof(UserUpdate), ref fUserUpdate, value); }
        }

        /// <summary>
        /// Both ends of the accrual period are nullable, so an open start or end is stored as null;
        /// nothing here checks that the start is before the end.
        /// </summary>
        [DisplayName("Начало расчета")]
        public DateTime? AccrualsDateSince
        {
            get { return fAccrualsDateSince; }
            set { SetPropertyValue(nameof(AccrualsDateSince), ref fAccrualsDateSince, value); }
        }
        [DisplayName("Окончание расчета")]
        public DateTime? AccrualsDateTo
        {
            get { return fAccrualsDateTo; }
            set { SetPropertyValue(nameof(AccrualsDateTo), ref fAccrualsDateTo, value); }
        }
        /// <summary>
        /// Unlike the fee amounts, Share is not nullable, so an unset share reads as 0 and cannot
        /// be told apart from a real zero.
        /// </summary>
        [DisplayName("Доля")]
        public decimal Share
        {
            get { return fShare; }
            set { SetPropertyValue(nameof(Share), ref fShare, value); }
        }
        /// <summary>
        /// The four fee amounts are nullable and independent: no setter works out one from another,
        /// so a daily fee of 10 does not fill in MonthlyFee or AnnualFees.
        /// </summary>
        [DisplayName("Плата за день")]
        public decimal? DailyFee
        {
            get { return fDailyFee; }
            set { SetPropertyValue(nameof(DailyFee), ref fDailyFee, value); }
        }
        [DisplayName("Плата за месяц")]
        public decimal? MonthlyFee
        {
            get { return fMonthlyFee; }
            set { SetPropertyValue(nameof(MonthlyFee), ref fMonthlyFee, value); }
        }
        [DisplayName("Плата за период")]
        public decimal? AmountForThePeriod
        {
            get { return fAmountForThePeriod; }
            set { SetPropertyValue(nameof(AmountForThePeriod), ref fAmountForThePeriod, value); }
        }
        [DisplayName("Годовая плата")]
        public decimal? AnnualFees
        {
            get { return fAnnualFees; }
            set { SetPropertyValue(nameof(AnnualFees), ref fAnnualFees, value); }
        }
        /// <summary>
        /// This name is a separate string; changing CounterParty or CounterPartyOid leaves it as it
        /// was.
        /// </summary>
        [DisplayName("Имя арендатора")]
        public string CounterPartyName
        {
            get { return fCounterPartyName; }
            set { SetPropertyValue(nameof(CounterPartyName), ref fCounterPartyName, value); }
        }
        /// <summary>
        /// A plain integer copy of the counterparty id, stored apart from the CounterParty
        /// reference and not read from it.
        /// </summary>
        [MemberDesignTimeVisibility(false)]
        public int CounterPartyOid
        {
            get { return fCounterPartyOid; }
            set { SetPropertyValue(nameof(CounterPartyOid), ref fCounterPartyOid, value); }
        }
        [MemberDesignTimeVisibility(false)]
        public set_Kontragent CounterParty
        {
            get { return fCounterParty; }
            set { SetPropertyValue(nameof(CounterParty), ref fCounterParty, value); }
        }

        /// <summary>
        /// The frequency object and its FrequencyOfChargesInfo caption are set independently, so
        /// the two can disagree.
        /// </summary>
        [MemberDesignTimeVisibility(false)]
        public FrequencyOfCharges FrequencyOfCharges
        {
            get { return fFrequencyOfCharges; }
            set { SetPropertyValue(nameof(FrequencyOfCharges), ref fFrequencyOfCharges, value); }
        }
        [DisplayName("Периодичность начислений")]
        public string FrequencyOfChargesInfo
        {
            get { return fFrequencyOfChargesInfo; }
            set { SetPropertyValue(nameof(FrequencyOfChargesInfo), ref fFrequencyOfChargesInfo, value); }
        }
        /// <summary>
        /// Stored as a flag only; nothing in this class decides from it which fee field applies.
        /// </summary>
        [DisplayName("Использование годовой платы")]
        public bool IsUseAnnualFee
        {
            get { return fIsUseAnnualFee; }
            set { SetPropertyValue(nameof(IsUseAnnualFee), ref fIsUseAnnualFee, value); }
        }
        [MemberDesignTimeVisibility(false)]
        public int ContractOid
        {
            get { return fContractOid; }
            set { SetPropertyValue(nameof(ContractOid), ref fContractOid, value); }
        }
        [DisplayName("Договор")]
        public string ContractName
        {
            get { return fContractName; }
            set { SetPropertyValue(nameof(ContractName), ref fContractName, value); }
        }

        /// <summary>
        /// Hidden from designers like the other references; users see ContractName instead.
        /// </summary>
        [MemberDesignTimeVisibility(false)]
        public Contract Contract
        {
            get { return fContract; }
            set { SetPropertyValue(nameof(Contract), ref fContract, value); }
        }

        [MemberDesignTimeVisibility(false)]
        public int AccrualOfInterestOid
        {
            get { return fAccrualOfInterestOid; }
            set { SetPropertyValue(nameof(AccrualOfInterestOid), ref fAccrualOfInterestOid, value); }
        }
        /// <summary>
        /// The penalty shows to users only through this caption; the AccrualOfInterest reference
        /// and AccrualOfInterestOid are set separately.
        /// </summary>
        [DisplayName("Пени")]
        public string AccrualOfInterestInfo
        {
            get { return fAccrualOfInterestInfo; }
            set { SetPropertyValue(nameof(AccrualOfInterestInfo), ref fAccrualOfInterestInfo, value); }
        }

        [MemberDesignTimeVisibility(false)]
        public AccrualOfInterest AccrualOfInterest
        {
            get { return fAccrualOfInterest; }
            set { SetPropertyValue(nameof(AccrualOfInterest), ref fAccrualOfInterest, value); }
        }

        /// <summary>
        /// The association attribute links this record to its owning Renter, so setting this
        /// property places the record among that renter's records.
        /// </summary>
        [Association("Renter-ChronicleRenter")]
        [MemberDesignTimeVisibility(false)]
        public Renter Renter
        {
            get { return fRenter; }
            set { SetPropertyValue(nameof(Renter), ref fRenter, value); }
        }

        /// <summary>
        /// Returns null when CounterParty is null, and never falls back to CounterPartyName.
        /// </summary>
        public override string ToString()
        {
            return CounterParty?.ToString();
        }


        /// <summary>
        /// Backing fields are only written through SetPropertyValue in the setters above; writing
        /// them directly would skip XPO change tracking.
        /// </summary>
        private DateTime fDateUpdate;
        private string fUserUpdate;
        private DateTime? fAccrualsDateSince;
        private DateTime? fAccrualsDateTo;
        private decimal fShare;
        private decimal? fDailyFee;
        private decimal? fMonthlyFee;
        private decimal? fAmountForThePeriod;
        private decimal? fAnnualFees;
        private string fCounterPartyName;
        private int fCounterPartyOid;
        private set_Kontragent fCounterParty;
        private FrequencyOfCharges fFrequencyOfCharges;
        private string fFrequencyOfChargesInfo;
        private bool fIsUseAnnualFee;
        private int fContractOid;
        private string fContractName;
        private Contract fContract;
        private int fAccrualOfInterestOid;
        private string fAccrualOfInterestInfo;
        private AccrualOfInterest fAccrualOfInterest;
        private Renter fRenter;
    }
}
