using System.Linq;
using DevExpress.Xpo;

namespace DalvoTia.Arenda.Model
{
    public class EstimatedArea : XPCustomObject
    {
        int fOid;
        [Key(AutoGenerate = true)]
        [MemberDesignTimeVisibility(false)]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue("Oid", ref fOid, value); }
        }
        public EstimatedArea(Session session) : base(session) { }

        private string fName;
        [DisplayName("Наименование")]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }

        private string fDescription;
        [DisplayName("Описание расчетной зоны")]
        public string Description
        {
            get { return fDescription; }
            set { SetPropertyValue<string>("Description", ref fDescription, value); }
        }

        private int fZoneNumber;
        public int ZoneNumber
        {
            get { return fZoneNumber; }
            set { SetPropertyValue<int>("ZoneNumber", ref fZoneNumber, value); }
        }

        /// <summary>
        /// Read-only and not stored. It keeps entries whose DateSince equals the greatest DateSince
        /// and whose DateTo is null or equals the greatest DateTo, then returns the first match's
        /// Value. Entries A (older start, closed) and B (newest start, DateTo null) give B.Value.
        /// If B instead had a DateTo earlier than A's, nothing matches and the result is null. An
        /// empty collection also yields null, since Where never evaluates Max.
        /// </summary>
        [DisplayName("Использование земли")]
        public decimal? coefficient
        {
            get
            {
                var obj = InfoEstimatedAreas;
                if (obj == null)
                    return null;
                else return obj.Where(w => w.DateSince == (obj.Max(m => m.DateSince))
                                  && (w.DateTo == null || w.DateTo == obj.Max(m => m.DateTo))).FirstOrDefault()?.Value;
            }
        }

        /// <summary>
        /// Aggregated, so XPO deletes these entries together with the area.
        /// </summary>
        [Association("EstimatedArea-InfoEstimatedArea"), Aggregated]
        [MemberDesignTimeVisibility(false)]
        public XPCollection<InfoEstimatedArea> InfoEstimatedAreas
        {
            get { return GetCollection<InfoEstimatedArea>("InfoEstimatedAreas"); }
        }
        public override string ToString()
        {
            return Name;
        }
    }
}
