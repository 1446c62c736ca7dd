/*
 * XPO entity for one charge date in a FrequencyOfCharges schedule. It holds the day and month on
 * which charging happens, plus the start and end months of the covered period, which are hidden
 * from design-time lists. Each row is attached to its parent through the FrequencyOfCharges
 * property, the many side of the association whose one side is the parent's aggregated collection.
 */
using DevExpress.Xpo;

namespace DalvoTia.Arenda.Model
{
    public class FrequencyOfChargesDates : XPCustomObject
    {
        int fOid;
        [Key(AutoGenerate = true)]
        [MemberDesignTimeVisibility(false)]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue("Oid", ref fOid, value); }
        }
        public FrequencyOfChargesDates(Session session) : base(session) { }
        /// <summary>
        /// Stored as given; nothing here checks the range, so any int, including 0, is accepted,
        /// and the same holds for the month fields below.
        /// </summary>
        private int fChargingDay;
        [DisplayName("День начисления")]
        public int ChargingDay
        {
            get { return fChargingDay; }
            set { SetPropertyValue<int>("ChargingDay", ref fChargingDay, value); }
        }
        private int fChargingMonth;
        [DisplayName("Месяц начисления")]
        public int ChargingMonth
        {
            get { return fChargingMonth; }
            set { SetPropertyValue<int>("ChargingMonth", ref fChargingMonth, value); }
        }
        private int fStartOfMonthPeriod;
        [DisplayName("Месяц начала периода")]
        [MemberDesignTimeVisibility(false)]
        public int StartOfMonthPeriod
        {
            get { return fStartOfMonthPeriod; }
            set { SetPropertyValue<int>("StartOfMonthPeriod", ref fStartOfMonthPeriod, value); }
        }
        private int fEndOfMonthPeriod;
        [DisplayName("Месяц окончания периода")]
        [MemberDesignTimeVisibility(false)]
        public int EndOfMonthPeriod
        {
            get { return fEndOfMonthPeriod; }
            set { SetPropertyValue<int>("EndOfMonthPeriod", ref fEndOfMonthPeriod, value); }
        }
        /// <summary>
        /// XPO keeps both ends in sync: assigning a parent here also lists this row in that
        /// parent's FrequencyOfChargesDates, and the row is deleted along with the parent.
        /// </summary>
        private FrequencyOfCharges fFrequencyOfCharges;
        [Association("FrequencyOfCharges-FrequencyOfChargesDates")]
        [MemberDesignTimeVisibility(false)]
        public FrequencyOfCharges FrequencyOfCharges
        {
            get { return fFrequencyOfCharges; }
            set { SetPropertyValue<FrequencyOfCharges>("FrequencyOfCharges", ref fFrequencyOfCharges, value); }
        }
    }
}
