using DevExpress.Xpo;
using DalvoTia.Arenda.Model.Chronicle;
using DalvoTia.Arenda.Model.Enumeration;
using DalvoTia.Arenda.Model.Extension;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace DalvoTia.Arenda.Model
{
    ///<summary>
    /// Арендатор: a counterparty in a contract, with its fee, charging period and penalty
    /// settings. ChronicleRenter keeps the history of these fields.
    ///</summary>
    public class Renter : XPCustomObject
    {
        private int fOid;
        /// <summary>
        /// The key is generated when the renter is first saved and stays 0 until then.
        /// </summary>
        [Key(true)]
        [MemberDesignTimeVisibility(false)]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue(nameof(Oid), ref fOid, value); }
        }

        public Renter(Session session) : base(session) { }

        private Contract fContract;
        [Association]
        [MemberDesignTimeVisibility(false)]
        public Contract Contract
        {
            get { return fContract; }
            set { SetPropertyValue(nameof(Contract), ref fContract, value); }
        }

        private set_Kontragent fCounterParty;
        [DisplayName("Арендатор")]
        public set_Kontragent CounterParty
        {
            get { return fCounterParty; }
            set { SetPropertyValue(nameof(CounterParty), ref fCounterParty, value); }
        }

        private decimal fShare;
        [DisplayName("Доля")]
        public decimal Share
        {
            get { return fShare; }
            set { SetPropertyValue(nameof(Share), ref fShare, value); }
        }

        private FrequencyOfCharges fFrequencyOfCharges;
        [DisplayName("Периодичность начислений")]
        public FrequencyOfCharges FrequencyOfCharges
        {
            get { return fFrequencyOfCharges; }
            set { SetPropertyValue(nameof(FrequencyOfCharges), ref fFrequencyOfCharges, value); }
        }

        private DateTime? fAccrualsDateSince;
        [DisplayName("Начало расчета")]
        public DateTime? AccrualsDateSince
        {
            get { return fAccrualsDateSince; }
            set { SetPropertyValue(nameof(AccrualsDateSince), ref fAccrualsDateSince, value); }
        }

        private DateTime? fAccrualsDateTo;
        [DisplayName("Окончание расчета")]
        public DateTime? AccrualsDateTo
        {
            get { return fAccrualsDateTo; }
            set { SetPropertyValue(nameof(AccrualsDateTo), ref fAccrualsDateTo, value); }
        }

        private AccrualOfInterest fAccrualOfInterest;
        /// <summary>
        /// The penalty settings belong to this renter alone and are deleted with it.
        /// </summary>
        [Aggregated]
        [MemberDesignTimeVisibility(false)]
        public AccrualOfInterest AccrualOfInterest
        {
            get { return fAccrualOfInterest; }
            set { SetPropertyValue(nameof(AccrualOfInterest), ref fAccrualOfInterest, value); }
        }

        private decimal? fDailyFee;
        [DisplayName("Плата за день")]
        public decimal? DailyFee
        {
            get { return fDailyFee; }
            set { SetPropertyValue(nameof(DailyFee), ref fDailyFee, value); }
        }

        private decimal? fMonthlyFee;
        [DisplayName("Плата за месяц")]
        public decimal? MonthlyFee
        {
            get { return fMonthlyFee; }
            set { SetPropertyValue(nameof(MonthlyFee), ref fMonthlyFee, value); }
        }

        private decimal? fPeriodFee;
        /// <summary>
        /// The stored fee for one charging period (see PeriodFeeDecimal).
        /// </summary>
        [MemberDesignTimeVisibility(false)]
        public decimal? PeriodFee
        {
            get { return fPeriodFee; }
            set { SetPropertyValue(nameof(PeriodFee), ref fPeriodFee, value); }
        }

        private bool fIsUseAnnualFee;
        [DisplayName("Использование годовой платы")]
        public bool IsUseAnnualFee
        {
            get { return fIsUseAnnualFee; }
            set { SetPropertyValue(nameof(IsUseAnnualFee), ref fIsUseAnnualFee, value); }
        }

        private DateTime fDateCreate;
        [MemberDesignTimeVisibility(false)]
        public DateTime DateCreate
        {
            get { return fDateCreate; }
            set { SetPropertyValue(nameof(DateCreate), ref fDateCreate, value); }
        }

        private set_User fUserCreate;
        [MemberDesignTimeVisibility(false)]
        public set_User UserCreate
        {
            get { return fUserCreate; }
            set { SetPropertyValue(nameof(UserCreate), ref fUserCreate, value); }
        }

        [Association, Aggregated]
        [MemberDesignTimeVisibility(false)]
        public XPCollection<AnnualFee> AnnualFees
        {
            get { return GetCollection<AnnualFee>(nameof(AnnualFees)); }
        }

        [Association("Renter-AdditionalAgreements"), Aggregated]
        [MemberDesignTimeVisibility(false)]
        public XPCollection<AdditionalAgreement> AdditionalAgreements
        {
            get { return GetCollection<AdditionalAgreement>(nameof(AdditionalAgreements)); }
        }

        [Association("Renter-RenterOperations")]
        [MemberDesignTimeVisibility(false)]
        public XPCollection<Operation> RenterOperations
        {
            get { return GetCollection<Operation>(nameof(RenterOperations)); }
        }

        [Association("Renter-ChronicleRenter"), Aggregated]
        [MemberDesignTimeVisibility(false)]
        public XPCollection<ChronicleRenter> ChronicleRenters
        {
            get { return GetCollection<ChronicleRenter>(nameof(ChronicleRenters)); }
        }

        /// <summary>
        /// The annual fee in force today among the renter's fees and those of its additional
        /// agreements; failing that, the one that starts last. A renter not yet saved that uses
        /// the annual fee gets an empty fee on the first read, for its creator to fill.
        /// </summary>
        [NonPersistent]
        [MemberDesignTimeVisibility(false)]
        public AnnualFee CurrentAnnualFee
        {
            get
            {
                List<AnnualFee> fees = AnnualFees.Concat(AdditionalAgreements.Where(w => w.AnnualFee != null).Select(s => s.AnnualFee)).ToList();
                DateTime today = DateTime.Today;
                AnnualFee fee = fees.Where(w => (w.DateSince ?? DateTime.MinValue) <= today && (w.DateTo ?? DateTime.MaxValue) >= today)
                                    .OrderByDescending(o => o.DateSince).FirstOrDefault()
                                ?? fees.OrderByDescending(o => o.DateSince).FirstOrDefault();
                if (fee == null && IsUseAnnualFee && fOid == 0)
                {
                    fee = new AnnualFee(Session);
                    AnnualFees.Add(fee);
                }
                return fee;
            }
        }

        /// <summary>
        /// The number of charges a year: the dates of the charging period, or 1, 2, 4 or 12 by its
        /// type.
        /// </summary>
        [NonPersistent]
        [MemberDesignTimeVisibility(false)]
        public int ChargesAYear
        {
            get
            {
                int count = fFrequencyOfCharges?.FrequencyOfChargesDates.Count ?? 0;
                if (count == 0)
                {
                    switch (fFrequencyOfCharges?.TypeOfPeriod)
                    {
                        case TypeOfPeriod.HalfYearly: count = 2; break;
                        case TypeOfPeriod.Quarterly: count = 4; break;
                        case TypeOfPeriod.Monthly: count = 12; break;
                        default: count = 1; break;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Плата за период. With the Set type of calculation it is the current annual fee divided
        /// by the number of charges a year and cannot be changed; otherwise it is the stored
        /// PeriodFee.
        /// </summary>
        [NonPersistent]
        [DisplayName("Плата за период")]
        public decimal PeriodFeeDecimal
        {
            get
            {
                if (fContract?.TypeOfCalculation != TypeOfCalculation.Set)
                    return fPeriodFee ?? 0;
                return ((CurrentAnnualFee?.Value ?? 0) / ChargesAYear).GetRoundDecimal(2);
            }
            set
            {
                if (fContract?.TypeOfCalculation != TypeOfCalculation.Set)
                    PeriodFee = value;
            }
        }

        /// <summary>
        /// True while the renter's penalty settings hold grace periods.
        /// </summary>
        [NonPersistent]
        [DisplayName("Отсрочка")]
        public bool IsGracePeriods
        {
            get { return fAccrualOfInterest != null && fAccrualOfInterest.GracePeriods.Count > 0; }
        }

        /// <summary>
        /// Выписка по лицевому счету for the operations dated from dateSince to dateTo (an open end
        /// takes every one): a row per operation in date order, and after each one, while the rent
        /// is owed, a row of the overdue days up to the next operation (or dateTo, or today) and the
        /// penalty on the debt, PenaltyRate per cent a day; the days start after the deferral and
        /// leave out the grace periods. With roundPenalties the penalty of a day is rounded to
        /// kopecks before the days are added up. Item1 is the table the report form shows, Item2 the
        /// rent owed, Item3 the whole debt, Item4 the penalties owed, all at the end of the period.
        /// </summary>
        public Task<Tuple<DataTable, decimal, decimal, decimal>> GetAccountStatementAsync(DateTime? dateSince, DateTime? dateTo, bool roundPenalties)
        {
            var table = new DataTable();
            table.Columns.Add("descriptionDate", typeof(string));
            foreach (string name in new[] { "accruedMainPayment", "receivedMainPayment", "debtOrOverpaymentMain" })
                table.Columns.Add(name, typeof(decimal));
            table.Columns.Add("daysPastDue", typeof(int));
            foreach (string name in new[] { "accruedFinePayment", "receivedFinePayment", "debtOrOverpaymentFine", "total" })
                table.Columns.Add(name, typeof(decimal));

            DateTime since = (dateSince ?? DateTime.MinValue).Date, to = (dateTo ?? DateTime.Today).Date;
            List<Operation> operations = RenterOperations.Where(w => w.Date.Date >= since && w.Date.Date <= to).OrderBy(o => o.Date).ToList();
            List<DateTime> graceDays = (fAccrualOfInterest?.GracePeriods.AsEnumerable() ?? Enumerable.Empty<GracePeriod>())
                .SelectMany(s => Enumerable.Range(0, Math.Max(0, (s.DateTo.Date - s.DateSince.Date).Days + 1)).Select(d => s.DateSince.Date.AddDays(d))).ToList();
            decimal rate = (fAccrualOfInterest?.PenaltyRate ?? 0) / 100, main = 0, fine = 0;
            for (int i = 0; i < operations.Count; i++)
            {
                Operation operation = operations[i];
                object accrued = null, received = null, accruedFine = null, receivedFine = null;
                string description = operation.Date.ToShortDateString();
                switch (operation.OperationsReference?.RentalOperations)
                {
                    case RentalOperations.AutomaticRental:
                    case RentalOperations.ManualRental:
                        description = "По сроку " + description;
                        accrued = operation.Value;
                        main += operation.Value;
                        break;
                    case RentalOperations.Payment:
                        received = operation.Value;
                        main -= operation.Value;
                        break;
                    case RentalOperations.AutomaticAccrualOfInterest:
                    case RentalOperations.ManualAccrualOfInterest:
                        accruedFine = operation.Value;
                        fine += operation.Value;
                        break;
                    case RentalOperations.PenaltyPayment:
                        receivedFine = operation.Value;
                        fine -= operation.Value;
                        break;
                }
                table.Rows.Add(description, accrued, received, main, null, accruedFine, receivedFine, fine, main + fine);

                DateTime first = operation.Date.Date.AddDays(1 + (fAccrualOfInterest?.DeferralPaymentDays ?? 0));
                DateTime last = i + 1 < operations.Count ? operations[i + 1].Date.Date : to;
                int days = Enumerable.Range(0, Math.Max(0, (last - first).Days + 1)).Count(d => !graceDays.Contains(first.AddDays(d)));
                if (main > 0 && rate > 0 && days > 0)
                {
                    decimal penalty = roundPenalties ? Math.Round(main * rate, 2) * days : main * rate * days;
                    fine += penalty;
                    table.Rows.Add($"{first.ToShortDateString()} - {last.ToShortDateString()} ({days} дн.)", null, null, main, days, penalty, null, fine, main + fine);
                }
            }
            return Task.FromResult(Tuple.Create(table, main, main + fine, fine));
        }

        public override string ToString()
        {
            return fCounterParty?.ToString();
        }
    }
}
