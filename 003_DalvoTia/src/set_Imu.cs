/*
 * Base persistent class from which set_ImuDvij, set_ImuNeDvij and set_ImuOrg derive. It holds
 * registry dates, names, values and classification references, and owns three document collections
 * paired with the set_Document subclasses. Amort and Iznos derive wear figures only from
 * CenaBalans and CenaOstat, and the stored Depreciation value is independent of them. Some members
 * go through SetPropertyValue and raise XPO change notifications, while others are plain fields or
 * auto-properties that do not.
 */
using DevExpress.Xpo;
using DalvoTia.Arenda.Model;
using System;

namespace DalvoTia
{
    public class set_Imu : XPObject
    {
        public bool import = false;
        /// <summary>
        /// g_id, old_id and old_kod keep earlier identifiers beside the integer Oid key that XPO
        /// assigns.
        /// </summary>
        public string g_id; //первоначальный id
        public int old_id; //первоначальный id
        public string old_kod; //первоначальный код 
        public bool exist = false;

        [DisplayName("Наименование объекта")]
        public string Name { get; set; }

        [Size(254)]
        [DisplayName("Наименование")]
        public string FullName { get; set; }

        /// <summary>
        /// The date is nullable, so an object without a registration or disposal date stores null
        /// rather than DateTime.MinValue.
        /// </summary>
        [DisplayName("Дата регистрации")]
        public DateTime? DateReestrIn
        { get { return fDateReestrIn; } set { SetPropertyValue("DateReestrIn", ref fDateReestrIn, value); } }
        DateTime? fDateReestrIn;

        [DisplayName("Дата выбытия")]
        public DateTime? DateReestrOut
        { get { return fDateReestrOut; } set { SetPropertyValue("DateReestrOut", ref fDateReestrOut, value); } }
        DateTime? fDateReestrOut;

        [DisplayName("Номер реестра")]
        public string NumReestr { get; set; }

        [DisplayName("Комментарий к объекту")]
        [Size(500)]
        public string Comment { get; set; }

        public string Svedeniya;

        public string Obremenenie;

        [DisplayName("Кадастровая стоимость")]
        public decimal CenaKadastr { get; set; }

        public string OsnovaniePriobr;

        [DisplayName("Амортизация")]
        public decimal Depreciation
        {
            get
            {
                return fDepreciation;
            }
            set
            {
                SetPropertyValue("Depreciation", ref fDepreciation, value);
            }
        }
        decimal fDepreciation;

        decimal _CenaBalans = 0; //Балансовая стоимость
        /// <summary>
        /// CenaBalans wraps a plain field without SetPropertyValue, so assigning it raises no
        /// change notification, unlike Depreciation.
        /// </summary>
        public decimal CenaBalans { get { return _CenaBalans; } set { _CenaBalans = value; } } //Балансовая стоимость

        public decimal CenaOstat = 0; //Остаточная стоимость

        public DateTime date_create;

        public DateTime date_update;

        public set_PodRazdelImu PodRazdelImu;

        public set_TypeReestr TypeReestr;

        public set_Kontragent Balansoderjatel;

        [Association("Imu-DocumentsImuIn", typeof(set_DocumentImuIn))]
        public XPCollection<set_DocumentImuIn> DocumentsImuIn
        {
            get
            {
                return GetCollection<set_DocumentImuIn>("DocumentsImuIn");
            }
        }

        [Association("Imu-DocumentsImuChange", typeof(set_DocumentImuChange))]
        public XPCollection<set_DocumentImuChange> DocumentsImuChange
        {
            get
            {
                return GetCollection<set_DocumentImuChange>("DocumentsImuChange");
            }
        }

        [Association("Imu-DocumentsImuOut", typeof(set_DocumentImuOut))]
        public XPCollection<set_DocumentImuOut> DocumentsImuOut
        {
            get
            {
                return GetCollection<set_DocumentImuOut>("DocumentsImuOut");
            }
        }

        /// <summary>
        /// Returns the amount written off, the balance value minus the residual value; for example,
        /// 1000 - 250 = 750.
        /// </summary>
        public decimal Amort()
        {
            return CenaBalans - CenaOstat;
        }

        public decimal Iznos()
        {
            // A zero balance value returns 0 instead of dividing by zero. Otherwise the result is
            // wear in percent, for example (1000 - 250) * 100 / 1000 = 75. A residual value above
            // the balance value gives a negative result.
            if (CenaBalans != 0)
            {
                return (CenaBalans - CenaOstat) * 100 / CenaBalans;
            }
            else
            {
                return 0;
            }
        }

        [DevExpress.Xpo.DisplayName("Удельная стоимость (м²)")]
        public decimal UnitCost { get; set; }

        public override string ToString()
        {
            return Name;
        }

        public set_Imu()
        {
        }

        public set_Imu(Session session) : base(session)
        {
        }
    }
}
