/*
 * XPO entity describing a charging period, with a name, a description and a TypeOfPeriod value. It
 * also holds an aggregated list of FrequencyOfChargesDates rows that carry the individual day and
 * month settings. The child rows point back through the association named
 * FrequencyOfCharges-FrequencyOfChargesDates, and CountDate reports how many of them exist.
 */
using DevExpress.Xpo;
using DalvoTia.Arenda.Model.Enumeration;

namespace DalvoTia.Arenda.Model
{
    public class FrequencyOfCharges : XPCustomObject
    {
        int fOid;
        [Key(AutoGenerate = true)]
        [MemberDesignTimeVisibility(false)]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue("Oid", ref fOid, value); }
        }
        public FrequencyOfCharges(Session session) : base(session) { }
        private string fName;
        [DisplayName("Период начислений")]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }
        
        private string fDescription;
        [DisplayName("Описание периода")]
        public string Description
        {
            get { return fDescription; }
            set { SetPropertyValue<string>("Description", ref fDescription, value); }
        }
        private TypeOfPeriod fTypeOfPeriod;
        [MemberDesignTimeVisibility(false)]
        public TypeOfPeriod TypeOfPeriod
        {
            get { return fTypeOfPeriod; }
            set { SetPropertyValue<TypeOfPeriod>("TypeOfPeriod", ref fTypeOfPeriod, value); }
        }
        /// <summary>
        /// Not persisted; counts the child rows and is null only if the collection itself is null.
        /// </summary>
        [MemberDesignTimeVisibility(false)]
        public int? CountDate
        {
            get
            {
                return FrequencyOfChargesDates?.Count;
            }
        }


        /// <summary>
        /// Aggregated: the date rows are deleted together with this record.
        /// </summary>
        [Association("FrequencyOfCharges-FrequencyOfChargesDates"), Aggregated]
        [MemberDesignTimeVisibility(false)]
        public XPCollection<FrequencyOfChargesDates> FrequencyOfChargesDates
        {
            get { return GetCollection<FrequencyOfChargesDates>("FrequencyOfChargesDates"); }
        }
        /// <summary>
        /// Reads the field directly, giving the same value as Name.
        /// </summary>
        public override string ToString()
        {
            return fName;
        }
    }
}
