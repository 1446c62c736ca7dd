/*
 * Builds the rows of a renter's personal account statement. Each row carries a running main-debt
 * balance, a running fine balance and their total. The constructor that takes an Operation applies
 * one operation to balances carried over from the previous row. Rent accruals raise the debt,
 * payments lower it, interest accruals raise the fine and penalty payments lower it. Between two
 * rent accruals on different dates, GetObject adds a penalty row charged on the previous debt. Its
 * start date is shifted by the renter's deferral and past weekends and holidays, and grace-period
 * days are left out of the count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalvoTia.Arenda.Model;
using DalvoTia.Arenda.Model.Enumeration;
using DalvoTia.Arenda.Model.Extension;

namespace DalvoTia.Arenda.Controller {
    public class PersonalAccountStatementObject {
        public string Description { get; private set; }
        public decimal? Assessed { get; private set; }
        /// <summary>
        /// Positive means money is owed; a payment larger than the debt makes it negative, and
        /// GetAccrualInterest charges nothing on a zero or negative balance.
        /// </summary>
        public decimal DebtOrOverpayment { get; private set; }
        public decimal? Received { get; private set; }
        public int? DaysDelay { get; private set; }
        public decimal? FineInterestAccruedDelay { get; private set; }
        public decimal? ReceivedFine { get; private set; }
        public decimal DebtOrOverpaymentFine { get; private set; }
        public decimal FinalAmount { get; private set; }

        /// <summary>
        /// Both public constructors chain here first, so a row starts from the balances carried
        /// over from the previous row before its own change is applied.
        /// </summary>
        private PersonalAccountStatementObject(decimal debtOrOverpayment, decimal debtOrOverpaymentFine, decimal finalAmount) {
            DebtOrOverpayment = debtOrOverpayment;
            DebtOrOverpaymentFine = debtOrOverpaymentFine;
            FinalAmount = finalAmount;
        }

        public PersonalAccountStatementObject(Operation currentOperation, decimal debtOrOverpayment, decimal debtOrOverpaymentFine, decimal finalAmount) 
            : this(debtOrOverpayment, debtOrOverpaymentFine, finalAmount) {
            // If the operation has no reference or no RentalOperations value, the row keeps the
            // carried balances and the passed total, and Description and the amount columns stay
            // null.
            GetInfo(currentOperation);
        }
        
        public PersonalAccountStatementObject(string description, int daysDelay, decimal fineInterestAccruedDelay, decimal debtOrOverpayment, decimal debtOrOverpaymentFine, decimal finalAmount)
            : this(debtOrOverpayment, debtOrOverpaymentFine, finalAmount) {
            Description = description;
            DaysDelay = daysDelay;
            FineInterestAccruedDelay = fineInterestAccruedDelay;

            // The passed finalAmount is replaced: with debt 1000, fine 50 and penalty 30, the fine
            // becomes 80 and the total 1080.
            DebtOrOverpaymentFine += fineInterestAccruedDelay;
            FinalAmount = DebtOrOverpayment + DebtOrOverpaymentFine;
        }
        
        private void GetInfo(Operation currentOperation) {
            if (currentOperation.OperationsReference?.RentalOperations is RentalOperations rentalOperations) {
                // Payment, interest and penalty-payment rows show the bare date; rent rows replace
                // it with a prefixed form below, and unlisted values keep the bare date with the
                // balances unchanged.
                var desc = currentOperation.Date.ToShortDateString();
                switch (rentalOperations) {
                    case RentalOperations.AutomaticRental:
                    case RentalOperations.ManualRental:
                        desc = $"По сроку {currentOperation.Date.ToShortDateString()}";
                        Assessed = currentOperation.Value;
                        DebtOrOverpayment += currentOperation.Value;
                        break;

                    case RentalOperations.Payment:
                        Received = currentOperation.Value;
                        DebtOrOverpayment -= currentOperation.Value;
                        break;

                    case RentalOperations.AutomaticAccrualOfInterest:
                    case RentalOperations.ManualAccrualOfInterest:
                        FineInterestAccruedDelay = currentOperation.Value;
                        DebtOrOverpaymentFine += currentOperation.Value;
                        break;
                    
                    case RentalOperations.PenaltyPayment:
                        ReceivedFine = currentOperation.Value;
                        DebtOrOverpaymentFine -= currentOperation.Value;
                        break;
                }
                // The total is recomputed for every recognised reference value, so it always
                // matches the two balances after this row.
                FinalAmount = DebtOrOverpayment + DebtOrOverpaymentFine;
                Description = desc;
            }
        }

        /// <summary>
        /// Returns null unless both operations are rent accruals with different dates;
        /// nextOperation must not be null, and previousObj must not be null whenever a row is
        /// produced.
        /// </summary>
        public static PersonalAccountStatementObject GetObject(Operation currentOperation, Operation nextOperation, PersonalAccountStatementObject previousObj, List<Holidays> holidays) {
            PersonalAccountStatementObject obj = null;
            var renter = currentOperation.Renter;
            var currentReference = currentOperation.OperationsReference?.RentalOperations;
            var nextReference = nextOperation.OperationsReference?.RentalOperations;

            if (currentReference != null && nextReference != null) {
                if ((currentReference == RentalOperations.AutomaticRental ||
                     currentReference == RentalOperations.ManualRental) &&
                    (nextReference == RentalOperations.AutomaticRental ||
                     nextReference == RentalOperations.ManualRental)) {
                    if (currentOperation.Date != nextOperation.Date) {
                        // An operation on a Saturday with no deferral is moved to Monday and then
                        // back to Sunday; because the day count skips dateSince, counting and the
                        // shown range both begin on that Monday.
                        var dateSince = GetDateAccrualInterest(holidays, renter, currentOperation.Date);
                        var daysDelay = GetDaysAccrualInterest(renter, dateSince, nextOperation.Date);
                        // The penalty uses only previousObj's debt balance; the fine balance is
                        // carried over, not charged.
                        var penaltySum = GetAccrualInterest(renter, previousObj.DebtOrOverpayment, daysDelay);
                        var desc = $"{dateSince.AddDays(1).ToShortDateString()} - {nextOperation.Date.ToShortDateString()} ({daysDelay})";
                        obj = new PersonalAccountStatementObject(desc, daysDelay, penaltySum, previousObj.DebtOrOverpayment, previousObj.DebtOrOverpaymentFine, previousObj.FinalAmount);
                    }
                }
            }
            return obj;
        }

        /// <summary>
        /// The rate is a percent per day. The default path rounds each day's charge to two places
        /// with GetRoundDecimal and then adds them up, while isDaily rounds the product once. For
        /// debt 1000 at rate 0.1 over 5 days, each day is 1.00, so the total is 5.00. The result is
        /// 0 if there is no AccrualOfInterest or if the debt or the day count is not positive.
        /// </summary>
        private static decimal GetAccrualInterest(Renter renter, decimal debtOrOverpayment, int days, bool isDaily = false) {
            decimal sum = 0;

            if (renter.AccrualOfInterest != null) {
                if (debtOrOverpayment > 0 && days > 0) {
                    if (isDaily) {
                        sum = (debtOrOverpayment * renter.AccrualOfInterest.PenaltyRate / 100 * days).GetRoundDecimal(2);
                    } else {
                        for (int i = 0; i < days; i++) {
                            sum += (debtOrOverpayment * renter.AccrualOfInterest.PenaltyRate / 100).GetRoundDecimal(2);
                        }
                    }
                }
            }
            return sum;
        }

        /// <summary>
        /// Counts the days from dateSince to dateTo, both inclusive, that are not in any grace
        /// period, leaving out dateSince itself. Example: 1st to 5th with the 3rd
        /// in grace gives 5 - 1 - 1 = 3. If dateSince itself is in grace, it is left out only
        /// once, and the result is 0 when every day is excluded.
        /// </summary>
        private static int GetDaysAccrualInterest(Renter renter, DateTime dateSince, DateTime dateTo) {
            // Collects every grace day; overlapping periods add the same date more than once,
            // which Except below ignores. No AccrualOfInterest or no GracePeriods means nothing is
            // excluded.
            var l1 = new List<DateTime>();
            foreach (var period in (IEnumerable<GracePeriod>)renter.AccrualOfInterest?.GracePeriods ?? Enumerable.Empty<GracePeriod>()) {
                foreach (var day in EachDay(period.DateSince, period.DateTo)) {
                    l1.Add(day);
                }
            }

            var l2 = new List<DateTime>();
            foreach (var day in EachDay(dateSince, dateTo)) {
                l2.Add(day);
            }
            // EachDay yields midnight dates, so Except matches days regardless of time of day, and
            // dateSince is compared by its date part.
            var sum = l2.Except(l1).ToList().Count(d => d != dateSince.Date);
            return sum;
        }

        /// <summary>
        /// Yields midnight dates from one date to the other, both ends included, and yields nothing
        /// when to is earlier than from.
        /// </summary>
        public static IEnumerable<DateTime> EachDay(DateTime from, DateTime to) {
            for (var day = from.Date; day.Date <= to.Date; day = day.AddDays(1))
                yield return day;
        }
        
        private static DateTime GetDateAccrualInterest(List<Holidays> holidays, Renter renter, DateTime currentOperationDateSince) {
            //добавление отсрочки
            var deferralPaymentDays = renter.AccrualOfInterest?.DeferralPaymentDays ?? 0;
            if (deferralPaymentDays > 0) {
                currentOperationDateSince = currentOperationDateSince.AddDays(deferralPaymentDays);
            }

            //исключение выходных дней
            while ((currentOperationDateSince.DayOfWeek == DayOfWeek.Saturday) ||
                   (currentOperationDateSince.DayOfWeek == DayOfWeek.Sunday) ||
                   (holidays.SingleOrDefault(s => s.Date == currentOperationDateSince.Date) != null)) {
                currentOperationDateSince = currentOperationDateSince.AddDays(1);
            }
            // Stepping back one day lets GetDaysAccrualInterest exclude this date while still
            // counting the first working day.
            currentOperationDateSince = currentOperationDateSince.AddDays(-1);
            return currentOperationDateSince;
        }

    }
}
