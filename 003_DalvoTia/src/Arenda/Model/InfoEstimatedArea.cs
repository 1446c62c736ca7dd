/*
 * Stores one dated entry of an EstimatedArea's history: a coefficient (Value) and an Index, valid
 * from DateSince and optionally up to DateTo. Each property writes through SetPropertyValue so XPO
 * sees the change. The named association links each entry to its owning EstimatedArea, which holds
 * the entries as a collection.
 */
using DevExpress.Xpo;
using System;

namespace DalvoTia.Arenda.Model
{
    public class InfoEstimatedArea : XPCustomObject
    {
        int fOid;
        [Key(AutoGenerate = true)]
        [MemberDesignTimeVisibility(false)]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue(nameof(Oid), ref fOid, value); }
        }

        public InfoEstimatedArea(Session session) : base(session)
        { }

        /// <summary>
        /// Not nullable, so every entry has a start date; an unset one holds DateTime.MinValue.
        /// </summary>
        DateTime fDateSince;
        [DisplayName("Дата с")]
        public DateTime DateSince
        {
            get
            {
                return fDateSince;
            }
            set
            {
                SetPropertyValue(nameof(DateSince), ref fDateSince, value);
            }
        }

        /// <summary>
        /// Nullable, unlike DateSince, so an entry may have no end date.
        /// </summary>
        DateTime? fDateTo;
        [DisplayName("Дата по")]
        public DateTime? DateTo
        {
            get
            {
                return fDateTo;
            }
            set
            {
                SetPropertyValue(nameof(DateTo), ref fDateTo, value);
            }
        }

        decimal fValue;
        [DisplayName("Коэффициент")]
        public decimal Value
        {
            get
            {
                return fValue;
            }
            set
            {
                SetPropertyValue(nameof(Value), ref fValue, value);
            }
        }

        /// <summary>
        /// Stored alongside the coefficient; nothing in this class computes or checks either value.
        /// </summary>
        decimal fIndex;
        [DisplayName("Индекс")]
        public decimal Index
        {
            get
            {
                return fIndex;
            }
            set
            {
                SetPropertyValue(nameof(Index), ref fIndex, value);
            }
        }

        EstimatedArea fEstimatedArea;
        /// <summary>
        /// The association name must match the one on the EstimatedArea side so XPO pairs the two
        /// ends of the link.
        /// </summary>
        [Association("EstimatedArea-InfoEstimatedArea")]
        [MemberDesignTimeVisibility(false)]
        public EstimatedArea EstimatedArea
        {
            get
            {
                return fEstimatedArea;
            }
            set
            {
                SetPropertyValue(nameof(EstimatedArea), ref fEstimatedArea, value);
            }
        }
    }
}
