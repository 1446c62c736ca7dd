/*
 * Stores one annual rent fee for a renter as an XPO persistent object: its amount, the date range
 * it applies to, a comment and who created it, plus an aggregated list of chronicle entries. The
 * public constructor stamps the creation time and defaults the range to the whole current calendar
 * year. The Session-only constructor is private and sets none of these defaults. Every stored
 * property writes through SetPropertyValue, which lets XPO track changes. ToString builds a
 * one-line summary for display.
 */
using DevExpress.Xpo;
using DalvoTia.Arenda.Model.Chronicle;
using System;

namespace DalvoTia.Arenda.Model
{
    /// <summary>
    /// LockAll makes XPO compare every persistent field when saving, not only the changed ones, so
    /// any concurrent edit to this row makes the save fail.
    /// </summary>
    [OptimisticLocking(true, LockingKind = OptimisticLockingBehavior.LockAll)]
    public class AnnualFee : XPCustomObject
    {
        int fOid;
        [Key(AutoGenerate = true)]
        [MemberDesignTimeVisibility(false)]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue(nameof(Oid), ref fOid, value); }
        }

        /// <summary>
        /// Sets no defaults, so field values come only from the session.
        /// </summary>
        AnnualFee(Session session) : base(session) { }

        /// <summary>
        /// Session-less variant with the same year defaulting as the public constructor.
        /// </summary>
        private AnnualFee(bool isAdditionalAgreement = false)
        {
            int year = DateTime.Now.Year;
            fDateCreate = DateTime.Now;
            fYear = year;
            fDateSince = new DateTime(year, 1, 1);
            fDateTo = new DateTime(year, 12, 31);
            IsAdditionalAgreement = isAdditionalAgreement;
        }
        /// <summary>
        /// For a fee created at any time in year Y, DateSince becomes 1 January Y, DateTo becomes
        /// 31 December Y, and Year becomes Y. IsAdditionalAgreement is fixed here because its
        /// setter is private.
        /// </summary>
        public AnnualFee(Session session, bool isAdditionalAgreement = false) : base(session)
        {
            int year = DateTime.Now.Year;
            fDateCreate = DateTime.Now;
            fYear = year;
            fDateSince = new DateTime(year, 1, 1);
            fDateTo = new DateTime(year, 12, 31);
            IsAdditionalAgreement = isAdditionalAgreement;
        }

        set_User fUserCreate;
        [MemberDesignTimeVisibility(false)]
        [DisplayName("Создал")]
        public set_User UserCreate
        {
            get { return fUserCreate; }
            set { SetPropertyValue(nameof(UserCreate), ref fUserCreate, value); }
        }

        DateTime fDateCreate;
        [MemberDesignTimeVisibility(false)]
        [DisplayName("Дата создания")]
        public DateTime DateCreate
        {
            get { return fDateCreate; }
            set { SetPropertyValue(nameof(DateCreate), ref fDateCreate, value); }
        }

        DateTime? fDateSince;
        [DisplayName("Дата с")]
        public DateTime? DateSince
        {
            get
            {
                return fDateSince;
            }
            set
            {
                SetPropertyValue(nameof(DateSince), ref fDateSince, value);
            }
        }

        DateTime? fDateTo;
        [DisplayName("Дата по")]
        public DateTime? DateTo
        {
            get
            {
                return fDateTo;
            }
            set
            {
                SetPropertyValue(nameof(DateTo), ref fDateTo, value);

            }
        }

        /// <summary>
        /// Declared without an access modifier, so only code in this class can read or write it;
        /// here only the constructors do.
        /// </summary>
        int fYear;
        [MemberDesignTimeVisibility(false)]
        [DisplayName("Год")]
        int Year
        {
            get
            {
                return fYear;
            }
            set
            {
                SetPropertyValue(nameof(Year), ref fYear, value);
            }
        }

        decimal fValue;
        [DisplayName("Значение")]
        public decimal Value
        {
            get
            {
                return fValue;
            }
            set
            {
                SetPropertyValue(nameof(Value), ref fValue, value);
            }
        }

        string fComment;
        [DisplayName("Комментарий")]
        public string Comment
        {
            get
            {
                return fComment;
            }
            set
            {
                SetPropertyValue(nameof(Comment), ref fComment, value);
            }
        }

        Renter fRenter;
        [MemberDesignTimeVisibility(false)]
        [Association]
        public Renter Renter
        {
            get { return fRenter; }
            set { SetPropertyValue(nameof(Renter), ref fRenter, value); }
        }

        /// <summary>
        /// The setter is private, so the flag is fixed when the fee is created in code.
        /// </summary>
        bool fIsAdditionalAgreement;
        /// <summary>
        /// [Persistent] makes XPO store the flag even though the setter is not public.
        /// </summary>
        [MemberDesignTimeVisibility(false)]
        [Persistent]
        public bool IsAdditionalAgreement
        {
            get { return fIsAdditionalAgreement; }
            private set { SetPropertyValue(nameof(IsAdditionalAgreement), ref fIsAdditionalAgreement, value); }
        }

        /// <summary>
        /// Aggregated, so XPO deletes these chronicle entries together with the fee.
        /// </summary>
        [Association, Aggregated]
        [MemberDesignTimeVisibility(false)]
        public XPCollection<ChronicleAnnualFee> ChronicleAnnualFees { get { return GetCollection<ChronicleAnnualFee>(nameof(ChronicleAnnualFees)); } }

        /// <summary>
        /// Example: a Value of 1500 with both dates set gives "Годовая плата: 1 500,00 c [d1] по
        /// [d2]". The exact separators come from the current culture's "n2" format. Each date
        /// segment is appended only when that date is non-null.
        /// </summary>
        public override string ToString()
        {
            string result = $"Годовая плата: {Value.ToString("n2")}";

            if (DateSince != null)
                result += $" c [{(DateSince ?? new DateTime(2000, 1, 1)).ToShortDateString()}]";
            if (DateTo != null)
                result += $" по [{(DateTo ?? new DateTime(2000, 1, 1)).ToShortDateString()}]";

            return result;
        }
    }
}
