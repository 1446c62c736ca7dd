/*
 * XPO entity holding one dated coefficient for an InterestRate. DateSince is required, DateTo is
 * nullable so the entry can stay open-ended, and Coefficient is stored as a decimal. Each row
 * links to its InterestRate through the association named InterestRate-InfoInterestRate.
 */
using DevExpress.Xpo;
using System;

namespace DalvoTia.Arenda.Model
{
    public class InfoInterestRate : XPCustomObject
    {
        int fOid;
        [Key(AutoGenerate = true)]
        [MemberDesignTimeVisibility(false)]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue("Oid", ref fOid, value); }
        }
        public InfoInterestRate(Session session) : base(session) { }
        private DateTime fDateSince;
        [DisplayName("Дата с")]
        public DateTime DateSince
        {
            get { return fDateSince; }
            set { SetPropertyValue<DateTime>("DateSince", ref fDateSince, value); }
        }
        /// <summary>
        /// Null leaves the period without an end; nothing here checks that DateTo is not before
        /// DateSince.
        /// </summary>
        private DateTime? fDateTo;
        [DisplayName("Дата по")]
        public DateTime? DateTo
        {
            get { return fDateTo; }
            set { SetPropertyValue<DateTime?>("DateTo", ref fDateTo, value); }
        }
        private decimal fCoefficient;
        [DisplayName("Коэффициент")]
        public decimal Coefficient
        {
            get { return fCoefficient; }
            set { SetPropertyValue<decimal>("Coefficient", ref fCoefficient, value); }
        }
        /// <summary>
        /// The association name must match the one on the collection in InterestRate so that XPO
        /// pairs the two ends.
        /// </summary>
        private InterestRate fInterestRate;
        [Association("InterestRate-InfoInterestRate")]
        [MemberDesignTimeVisibility(false)]
        public InterestRate InterestRate
        {
            get { return fInterestRate; }
            set { SetPropertyValue<InterestRate>("InterestRate", ref fInterestRate, value); }
        }
    }
}
