using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Collections.Generic;
using DevExpress.Xpo.DB;

namespace DalvoTia.Arenda.Model
{
    public class AccrualOfInterest : XPCustomObject, IEquatable<AccrualOfInterest>
    {
        /// <summary>
        /// Primary key. XPO fills it because AutoGenerate is set. It plays no part in Equals or
        /// GetHashCode.
        /// </summary>
        int fOid;
        [Key(AutoGenerate = true), MemberDesignTimeVisibility(false)]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue(nameof(Oid), ref fOid, value); }
        }

        /// <summary>
        /// Sets every settings field explicitly. The integer modes, DueDate and PeriodSelection
        /// start at 0, PenaltyRate at 0.1, DeferralPaymentDays at 1, and both working-day flags are
        /// off.
        /// </summary>
        public AccrualOfInterest(Session session) : base(session)
        {
            PenaltyMethod = 0;
            MethodOfRepaymentOfInterest = 0;
            PenaltyRate = 0.1m;
            MethodCalculationOfDelay = 0;
            DeferralPaymentDays = 1;
            DueDate = 0;
            PeriodSelection = 0;
            AccountingBusinessDaysDeferment = false;
            AccountingOverdueWorkingDays = false;
        }

        int fPenaltyMethod;
        [DisplayName("Способ начисления")]
        public int PenaltyMethod
        {
            get { return fPenaltyMethod; }
            set { SetPropertyValue(nameof(PenaltyMethod), ref fPenaltyMethod, value); }
        }

        int fMethodOfRepaymentOfInterest;
        [DisplayName("Способ погашения")]
        public int MethodOfRepaymentOfInterest
        {
            get { return fMethodOfRepaymentOfInterest; }
            set { SetPropertyValue(nameof(MethodOfRepaymentOfInterest), ref fMethodOfRepaymentOfInterest, value); }
        }

        /// <summary>
        /// Decimal comparison in Equals is exact, and it ignores trailing zeros. For example, 0.1m
        /// and 0.10m compare equal, and decimal's GetHashCode gives them the same hash.
        /// </summary>
        decimal fPenaltyRate;
        [DisplayName("Ставка пени")]
        public decimal PenaltyRate
        {
            get { return fPenaltyRate; }
            set { SetPropertyValue(nameof(PenaltyRate), ref fPenaltyRate, value); }
        }

        int fMethodCalculationOfDelay;
        [DisplayName("Способ расчета просрочки")]
        public int MethodCalculationOfDelay
        {
            get { return fMethodCalculationOfDelay; }
            set { SetPropertyValue(nameof(MethodCalculationOfDelay), ref fMethodCalculationOfDelay, value); }
        }

        int fDeferralPaymentDays;
        [DisplayName("Отсрочка по оплате (дни)")]
        public int DeferralPaymentDays
        {
            get { return fDeferralPaymentDays; }
            set { SetPropertyValue(nameof(DeferralPaymentDays), ref fDeferralPaymentDays, value); }
        }

        int fDueDate;
        [DisplayName("Срок оплаты (день периода)")]
        public int DueDate
        {
            get { return fDueDate; }
            set { SetPropertyValue(nameof(DueDate), ref fDueDate, value); }
        }

        int fPeriodSelection;
        [DisplayName("Период")]
        public int PeriodSelection
        {
            get { return fPeriodSelection; }
            set { SetPropertyValue(nameof(PeriodSelection), ref fPeriodSelection, value); }
        }

        bool fAccountingBusinessDaysDeferment;
        [DisplayName("Учет рабочих дней отсрочки")]
        public bool AccountingBusinessDaysDeferment
        {
            get { return fAccountingBusinessDaysDeferment; }
            set { SetPropertyValue(nameof(AccountingBusinessDaysDeferment), ref fAccountingBusinessDaysDeferment, value); }
        }

        bool fAccountingOverdueWorkingDays;
        [DisplayName("Учет рабочих дней просрочки")]
        public bool AccountingOverdueWorkingDays
        {
            get { return fAccountingOverdueWorkingDays; }
            set { SetPropertyValue(nameof(AccountingOverdueWorkingDays), ref fAccountingOverdueWorkingDays, value); }
        }

        /// <summary>
        /// Aggregated makes XPO treat the grace periods as parts of this object, so they are
        /// deleted along with it. GetCollection returns the collection XPO keeps for this member.
        /// </summary>
        [Association, Aggregated(), MemberDesignTimeVisibility(false)]
        public XPCollection<GracePeriod> GracePeriods
        {
            get { return GetCollection<GracePeriod>(nameof(GracePeriods)); }
        }


        /// <summary>
        /// The n2 format always shows two decimals. The default rate 0.1 appears as 0.10, using the
        /// current culture's decimal separator.
        /// </summary>
        public override string ToString()
        {
            return "Ставка: " + PenaltyRate.ToString("n2");
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as AccrualOfInterest);
        }

        /// <summary>
        /// Compares exactly the nine settings fields. Oid and GracePeriods are ignored, so two rows
        /// with different keys but the same settings are equal. The check other != null goes
        /// through the overloaded operator to the default comparer. That comparer tests for null
        /// itself before calling back here, so this does not recurse.
        /// </summary>
        public bool Equals(AccrualOfInterest other)
        {
            return other != null &&
                   fPenaltyMethod == other.fPenaltyMethod &&
                   fMethodOfRepaymentOfInterest == other.fMethodOfRepaymentOfInterest &&
                   fPenaltyRate == other.fPenaltyRate &&
                   fMethodCalculationOfDelay == other.fMethodCalculationOfDelay &&
                   fDeferralPaymentDays == other.fDeferralPaymentDays &&
                   fDueDate == other.fDueDate &&
                   fPeriodSelection == other.fPeriodSelection &&
                   fAccountingBusinessDaysDeferment == other.fAccountingBusinessDaysDeferment &&
                   fAccountingOverdueWorkingDays == other.fAccountingOverdueWorkingDays;
        }

        /// <summary>
        /// Combines the same nine fields as Equals, so equal objects always get equal hashes. The
        /// multiplications rely on overflow wrapping around in the default unchecked context.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = -1350015710;
            hashCode = hashCode * -1521134295 + fPenaltyMethod.GetHashCode();
            hashCode = hashCode * -1521134295 + fMethodOfRepaymentOfInterest.GetHashCode();
            hashCode = hashCode * -1521134295 + fPenaltyRate.GetHashCode();
            hashCode = hashCode * -1521134295 + fMethodCalculationOfDelay.GetHashCode();
            hashCode = hashCode * -1521134295 + fDeferralPaymentDays.GetHashCode();
            hashCode = hashCode * -1521134295 + fDueDate.GetHashCode();
            hashCode = hashCode * -1521134295 + fPeriodSelection.GetHashCode();
            hashCode = hashCode * -1521134295 + fAccountingBusinessDaysDeferment.GetHashCode();
            hashCode = hashCode * -1521134295 + fAccountingOverdueWorkingDays.GetHashCode();
            return hashCode;
        }

        /// <summary>
        /// The default comparer returns true when both sides are null and false when only one is.
        /// Otherwise it calls Equals(AccrualOfInterest).
        /// </summary>
        public static bool operator ==(AccrualOfInterest left, AccrualOfInterest right)
        {
            return EqualityComparer<AccrualOfInterest>.Default.Equals(left, right);
        }

        /// <summary>
        /// Negates ==, so its null handling is the same.
        /// </summary>
        public static bool operator !=(AccrualOfInterest left, AccrualOfInterest right)
        {
            return !(left == right);
        }
    }
}
