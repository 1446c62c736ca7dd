/*
 * Stores one additional agreement as an XPO persistent object whose property setters go through
 * SetPropertyValue, so edits are tracked by the session. An agreement joins a renter through the
 * Renter-AdditionalAgreements association. Its optional AnnualFee is merged by
 * Renter.CurrentAnnualFee with the renter's own fees when the fee in force is chosen.
 */
using DevExpress.Xpo;
using System;

namespace DalvoTia.Arenda.Model
{
    ///<summary>
    /// Дополнительное соглашение к договору: belongs to one renter and may bring it a new annual
    /// fee.
    ///</summary>
    public class AdditionalAgreement : XPCustomObject
    {
        private int fOid;
        /// <summary>
        /// The store generates the key on the first save; until then it stays 0.
        /// </summary>
        [Key(true)]
        [MemberDesignTimeVisibility(false)]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue(nameof(Oid), ref fOid, value); }
        }

        public AdditionalAgreement(Session session) : base(session)
        {
            // DateCreate starts as the local time at which the object is constructed.
            fDateCreate = DateTime.Now;
        }

        private string fAdditionalAgreementNumber;
        [DisplayName("Номер")]
        public string AdditionalAgreementNumber
        {
            get { return fAdditionalAgreementNumber; }
            set { SetPropertyValue(nameof(AdditionalAgreementNumber), ref fAdditionalAgreementNumber, value); }
        }

        private DateTime? fAdditionalAgreementDate;
        [DisplayName("Дата")]
        public DateTime? AdditionalAgreementDate
        {
            get { return fAdditionalAgreementDate; }
            set { SetPropertyValue(nameof(AdditionalAgreementDate), ref fAdditionalAgreementDate, value); }
        }

        private string fAdditionalAgreementComment;
        [Size(500)]
        [DisplayName("Комментарий")]
        public string AdditionalAgreementComment
        {
            get { return fAdditionalAgreementComment; }
            set { SetPropertyValue(nameof(AdditionalAgreementComment), ref fAdditionalAgreementComment, value); }
        }

        /// <summary>
        /// When this is null, Renter.CurrentAnnualFee leaves the agreement out of its choice.
        /// </summary>
        private AnnualFee fAnnualFee;
        /// <summary>
        /// The annual fee the agreement sets; it is deleted with the agreement.
        /// </summary>
        [Aggregated]
        [DisplayName("Годовая плата")]
        public AnnualFee AnnualFee
        {
            get { return fAnnualFee; }
            set { SetPropertyValue(nameof(AnnualFee), ref fAnnualFee, value); }
        }

        private DateTime fDateCreate;
        [MemberDesignTimeVisibility(false)]
        public DateTime DateCreate
        {
            get { return fDateCreate; }
            set { SetPropertyValue(nameof(DateCreate), ref fDateCreate, value); }
        }

        private Renter fRenter;
        /// <summary>
        /// This pairs with Renter.AdditionalAgreements, which is aggregated, so agreements are
        /// deleted together with their renter.
        /// </summary>
        [Association("Renter-AdditionalAgreements")]
        [MemberDesignTimeVisibility(false)]
        public Renter Renter
        {
            get { return fRenter; }
            set { SetPropertyValue(nameof(Renter), ref fRenter, value); }
        }

        public override string ToString()
        {
            // A missing date leaves the text after "от" empty, for example "№ 5 от ".
            return $"№ {fAdditionalAgreementNumber} от {fAdditionalAgreementDate?.ToShortDateString()}";
        }
    }
}
