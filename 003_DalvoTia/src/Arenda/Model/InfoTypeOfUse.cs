/*
 * Stores one dated coefficient for a TypeOfUse, valid from DateSince and optionally up to DateTo.
 * The named association ties each entry to its owning TypeOfUse. Every property writes through
 * SetPropertyValue so XPO can track changes.
 */
using DevExpress.Xpo;
using System;

namespace DalvoTia.Arenda.Model
{
    public class InfoTypeOfUse : XPCustomObject
    {
        int fOid;
        [Key(AutoGenerate = true)]
        [MemberDesignTimeVisibility(false)]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue(nameof(Oid), ref fOid, value); }
        }

        public InfoTypeOfUse(Session session) : base(session)
        { }

        /// <summary>
        /// Non-nullable, so an entry always has a start date; an unset one holds DateTime.MinValue.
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
        /// Nullable; an entry may be stored without an end date.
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

        TypeOfUse fTypeOfUse;
        /// <summary>
        /// The name must match the association declared on TypeOfUse for XPO to join both sides.
        /// </summary>
        [Association("TypeOfUse-InfoTypeOfUse")]
        [MemberDesignTimeVisibility(false)]
        public TypeOfUse TypeOfUse
        {
            get
            {
                return fTypeOfUse;
            }
            set
            {
                SetPropertyValue(nameof(TypeOfUse), ref fTypeOfUse, value);
            }
        }
    }
}
