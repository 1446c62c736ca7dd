/*
 * Persists one date interval with a text description, linked to an AccrualOfInterest record, and
 * prints it as a "С … по …" range.
 */
using DevExpress.Xpo;
using System;

namespace DalvoTia.Arenda.Model
{
    public class GracePeriod : XPCustomObject
    {
        int fOid;
        [Key(AutoGenerate = true)]
        [MemberDesignTimeVisibility(false)]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue(nameof(Oid), ref fOid, value); }
        }

        public GracePeriod() { }

        public GracePeriod(Session session) : base(session) { }

        [DisplayName("Дата с")]
        public DateTime DateSince { get; set; }

        [DisplayName("Дата по")]
        public DateTime DateTo { get; set; }

        [DisplayName("Описание")]
        public string Description { get; set; }

        [MemberDesignTimeVisibility(false)]
        [Association]
        public AccrualOfInterest AccrualOfInterest { get; set; }

        /// <summary>
        /// Uses the culture's short date format for both ends; neither date can be null here.
        /// </summary>
        public override string ToString()
        {
            return $"С {DateSince.ToShortDateString()} по {DateTo.ToShortDateString()}";
        }
    }
}
