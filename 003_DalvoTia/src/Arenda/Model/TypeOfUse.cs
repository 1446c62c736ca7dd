/*
 * Persistent land-use kind with name, description and integer type, owning a dated history of
 * InfoTypeOfUse entries from which the current coefficient is derived.
 */
using DevExpress.Xpo;
using System;
using System.Data;
using System.Linq;

namespace DalvoTia.Arenda.Model
{
    public class TypeOfUse : XPCustomObject
    {
        #region fields
        private int fOid;
        private string fName;
        private string fDescription;
        private int fType;
        #endregion

        #region properties
        [Key(true), MemberDesignTimeVisibility(false)]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue(nameof(Oid), ref fOid, value); }
        }
        public TypeOfUse(Session session) : base(session) { }

        [DisplayName("Наименование")]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue(nameof(Name), ref fName, value); }
        }

        [DisplayName("Описание")]
        public string Description
        {
            get { return fDescription; }
            set { SetPropertyValue(nameof(Description), ref fDescription, value); }
        }

        [DisplayName("Тип")]
        public int Type
        {
            get { return fType; }
            set { SetPropertyValue(nameof(Type), ref fType, value); }
        }

        /// <summary>
        /// Aggregated: deleting the type also deletes its InfoTypeOfUse entries.
        /// </summary>
        [Association("TypeOfUse-InfoTypeOfUse"), Aggregated, MemberDesignTimeVisibility(false)]
        public XPCollection<InfoTypeOfUse> InfoTypeOfUses { get { return GetCollection<InfoTypeOfUse>(nameof(InfoTypeOfUses)); } }

        /// <summary>
        /// Picks the entry whose DateSince is the latest and whose DateTo is null or equals the
        /// latest DateTo of all entries. Example: A from S1 to T1 and B from a later S2 with no end
        /// gives B. If the latest-starting entry ends before another entry does, nothing matches
        /// and the result is null, as it also is for an empty collection. When several entries
        /// match, the first in collection order wins.
        /// </summary>
        [DisplayName("Использование земли")]
        public decimal? coefficient
        {
            get
            {
                return InfoTypeOfUses?
                   .Where(w => w.DateSince == InfoTypeOfUses.Max(m => m.DateSince)
                    && (w.DateTo != null 
                        && w.DateTo == InfoTypeOfUses.Max(m => m.DateTo) 
                        || w.DateTo == null))
                   .FirstOrDefault()?.Value;
            }
        }
        #endregion properties

        #region Methods
        public override string ToString()
        {
            return Name;
        }
        #endregion

    }
}
