/*
 * Records how one charge amount was worked out: which annual fee was used, its value and dates,
 * the nominal and actual period bounds, the day counts, and the resulting per-day and charged
 * values. It is owned by an OperationInfo through an association. The two text methods turn these
 * fields into the period line and the explanation text that the owner concatenates for display.
 * Nothing here computes the numbers; they are only stored and formatted.
 */
using System;
using DevExpress.Xpo;

namespace DalvoTia.Arenda.Model
{
    /// <summary>
    /// Unlike the other models, its properties are plain auto-properties and do not go through
    /// SetPropertyValue.
    /// </summary>
    public class OperationInfoObject : XPCustomObject
    {
        public OperationInfoObject() { }

        public OperationInfoObject(Session session) : base(session) { }

        [Key(AutoGenerate = true)]
        [MemberDesignTimeVisibility(false)]
        public int Oid { get; set; }

        /// <summary>
        /// Holds the fee key as a plain number, not a reference, and it drives whether ToString
        /// prints the fee block.
        /// </summary>
        [DisplayName("Уникальный идентификатор годовой платы")]
        [MemberDesignTimeVisibility(false)]
        public int? AnnualFeeOID { get; set; }

        [DisplayName("Значение годовой платы")]
        public decimal? ValueAnnualFee { get; set; }

        [DisplayName("Дата начала действия годовой платы")]
        public DateTime? DateSinceAnnualFee { get; set; }

        [DisplayName("Дата окончания действия годовой платы")]
        public DateTime? DateToAnnualFee { get; set; }

        [DisplayName("Значение за период")]
        public decimal? ValuePeriodFee { get; set; }

        [DisplayName("Значение за 1 день периода")]
        public decimal? ValueOneDay { get; set; }

        [DisplayName("Значение начисления")]
        public decimal? ValueChargeAmount { get; set; }

        [DisplayName("Дата начала периода расчета")]
        [MemberDesignTimeVisibility(false)]
        public DateTime? FirstDayofThePeriod { get; set; }

        [DisplayName("Дата окончания периода расчета")]
        [MemberDesignTimeVisibility(false)]
        public DateTime? LastDayOfThePeriod { get; set; }

        [DisplayName("Фактическая дата начала периода расчета")]
        public DateTime? ActuallyFirstDayofThePeriod { get; set; }

        [DisplayName("Фактическая дата окончания периода расчета")]
        public DateTime? ActuallyLastDayOfThePeriod { get; set; }

        [DisplayName("Дата операции")]
        [MemberDesignTimeVisibility(false)]
        public DateTime? DateOperation { get; set; }

        [MemberDesignTimeVisibility(false)]
        [DisplayName("Использовался расчет за предыдущий период")]
        public bool IsPreviousPeriod { get; set; }

        [DisplayName("Количество дней периода")]
        public int DaysPeriod { get; set; }

        [DisplayName("Количество дней расчета")]
        public int SettlementDays { get; set; }

        [Association]
        [MemberDesignTimeVisibility(false)]
        public OperationInfo OperationInfo { get; set; }

        /// <summary>
        /// Both dates set gives "first &lt;-&gt; last" plus a newline. Only the first gives "first
        /// &lt;-&gt; " plus a newline. Only the last gives "last" plus a newline. Neither gives
        /// null, which the owner's concatenation then skips.
        /// </summary>
        public string GetActuallyPeriod()
        {
            string result = null;
            if (ActuallyFirstDayofThePeriod != null || ActuallyLastDayOfThePeriod != null)
            {
                if (ActuallyFirstDayofThePeriod != null)
                    result += $"{ActuallyFirstDayofThePeriod.GetValueOrDefault().ToShortDateString()} <-> ";
                if (ActuallyLastDayOfThePeriod != null)
                    result += $"{ActuallyLastDayOfThePeriod.GetValueOrDefault().ToShortDateString()}";

                result += Environment.NewLine;
            }

            return result;
        }

        /// <summary>
        /// Builds a multi-line explanation in four parts. The fee line appears only when
        /// AnnualFeeOID is set. The period line appears only when an actual date exists. The day
        /// count is always printed. The charge is always printed, showing 0 for a null value
        /// because of GetValueOrDefault.
        /// </summary>
        public override string ToString()
        {
            string result = null;

            if (AnnualFeeOID != null)
            {
                // The value comes from the stored ValueAnnualFee, not from a loaded fee object, so
                // the text shows the fee as it was at calculation time.
                result += $"Для операции использовалась годовая плата в размере ({ValueAnnualFee.GetValueOrDefault()})";
                if (DateSinceAnnualFee != null || DateToAnnualFee != null)
                    result += " действующая";

                if (DateSinceAnnualFee != null)
                    result += $" c {DateSinceAnnualFee.GetValueOrDefault().ToShortDateString()}";
                if (DateToAnnualFee != null)
                    result += $" по {DateToAnnualFee.GetValueOrDefault().ToShortDateString()}";

                result += $"{Environment.NewLine}";
            }

            if (ActuallyFirstDayofThePeriod != null || ActuallyLastDayOfThePeriod != null)
            {
                result += "Расчет производится за период: ";
                if (ActuallyFirstDayofThePeriod != null)
                    result += $" c {ActuallyFirstDayofThePeriod.GetValueOrDefault().ToShortDateString()}";
                if (ActuallyLastDayOfThePeriod != null)
                    result += $" по {ActuallyLastDayOfThePeriod.GetValueOrDefault().ToShortDateString()}";

                result += $"{Environment.NewLine}";
            }

            result += $"Количество дней в периоде: {DaysPeriod}{Environment.NewLine}";

            // Example: 31 days in the period but 10 settlement days prints both the settlement-day
            // count and the one-day value. When the two counts are equal, both lines are left out.
            if (DaysPeriod != SettlementDays)
            {
                result += $"Количество дней для расчета: {SettlementDays}{Environment.NewLine}";
                result += $"Значение за 1 день: {ValueOneDay.GetValueOrDefault()}{Environment.NewLine}";
            }

            result += $"Начислено: {ValueChargeAmount.GetValueOrDefault()}{Environment.NewLine}";

            return result;
        }

    }
}
