/*
 * Holds a snapshot of renter, contract and charge-frequency values taken for one operation, as
 * plain properties. It owns a list of OperationInfoObject rows with the per-period calculation
 * details. Period and Comment are computed, not stored: each walks the child rows in collection
 * order and concatenates one text block per row.
 */
using DevExpress.Xpo;
using System;

namespace DalvoTia.Arenda.Model
{
    public class OperationInfo : XPObject
    {
        public OperationInfo() { }

        public OperationInfo(Session session) : base(session) { }

        public int RenterOID { get; set; }

        public string RenterName { get; set; }

        public DateTime? DateCreateRenter { get; set; }

        public DateTime? DateSinceRenter { get; set; }

        public DateTime? DateToRenter { get; set; }

        public int ContractOID { get; set; }

        public string ContractName { get; set; }

        public DateTime? DateCreateContract { get; set; }

        public DateTime? DateSinceContract { get; set; }

        public DateTime? DateToContract { get; set; }

        public DateTime? DateImprisonmentContract { get; set; }

        public int FrequencyOfChargesOID { get; set; }

        public string FrequencyOfChargesName { get; set; }

        public int FrequencyOfChargesChargingDay { get; set; }

        public int FrequencyOfChargesChargingMonth { get; set; }

        public int FrequencyOfChargesStartOfMonthPeriod { get; set; }

        public int FrequencyOfChargesEndOfMonthPeriod { get; set; }

        /// <summary>
        /// Appends each row's GetActuallyPeriod text, each ending in a newline. The result is null
        /// when there are no rows or no row has an actual period date, because appending null to
        /// null keeps it null.
        /// </summary>
        public string Period
        {
            get
            {
                string _period = null;
                foreach (var item in OperationInfoObjects)
                    _period += item.GetActuallyPeriod();

                return _period;
            }
        }

        /// <summary>
        /// Concatenates each row's ToString with no separator of its own; every row's text already
        /// ends with a newline, so the rows stay on separate lines.
        /// </summary>
        public string Comment
        {
            get
            {
                string _comment = null;
                foreach (var item in OperationInfoObjects)
                    _comment += $"{item}";

                return _comment;
            }
        }

        /// <summary>
        /// Aggregated, so deleting an OperationInfo also deletes its rows.
        /// </summary>
        [Association, Aggregated]
        [MemberDesignTimeVisibility(false)]
        public XPCollection<OperationInfoObject> OperationInfoObjects { get { return GetCollection<OperationInfoObject>(nameof(OperationInfoObjects)); } }
    }
}
