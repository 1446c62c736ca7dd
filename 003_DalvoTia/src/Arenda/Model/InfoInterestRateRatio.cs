/*
 * XPO entity for one dated coefficient of an InterestRateRatio, with the same shape as
 * InfoInterestRate. It has a required start date, a nullable end date for open periods, a decimal
 * Coefficient and an association back to the owner. Nothing in this class selects which row is
 * current.
 */
using DevExpress.Xpo;
using System;

namespace DalvoTia.Arenda.Model
{
    public class InfoInterestRateRatio : XPCustomObject
    {
        /// <summary>
        /// Explicit key that XPO fills on save because AutoGenerate is true; it is hidden from
        /// design-time member lists.
        /// </summary>
        int fOid;
        [Key(AutoGenerate = true)]
        [MemberDesignTimeVisibility(false)]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue("Oid", ref fOid, value); }
        }
        public InfoInterestRateRatio(Session session) : base(session) { }
        private DateTime fDateSince;
        [DisplayName("Дата с")]
        public DateTime DateSince
        {
            get { return fDateSince; }
            set { SetPropertyValue<DateTime>("DateSince", ref fDateSince, value); }
        }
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
        /// Many side of InterestRateRatio-InfoInterestRateRatio; assigning an owner also adds this
        /// row to that owner's collection.
        /// </summary>
        private InterestRateRatio fInterestRateRatio;
        [Association("InterestRateRatio-InfoInterestRateRatio")]
        [MemberDesignTimeVisibility(false)]
        public InterestRateRatio InterestRateRatio
        {
            get { return fInterestRateRatio; }
            set { SetPropertyValue<InterestRateRatio>("InterestRateRatio", ref fInterestRateRatio, value); }
        }
    }
}
