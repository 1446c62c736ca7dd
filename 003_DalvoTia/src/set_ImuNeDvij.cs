/*
 * Extends set_Imu with immovable property data: area, address, floor, cadastral number, dates,
 * usage right and an optional contract link. Guid is kept apart from the inherited g_id.
 */
using DevExpress.Xpo;
using DalvoTia.Arenda.Model;
using System;

namespace DalvoTia
{
    public class set_ImuNeDvij : set_Imu
    {
        public string Guid; //для синхронизации с МЗО

        [DisplayName("Площадь (м²)")]
        public decimal Area { get; set; }

        [DisplayName("Адрес")]
        public string Adres { get; set; }

        public string Dom;

        public int Floor;

        public string InventNumber;

        [DisplayName("Кадастровый номер")]
        public string KadastrNumber { get; set; }

        public DateTime DateIzgotov;

        public DateTime DateVvoda;

        public int SrokIspolz;

        public DateTime DateIspolz;

        public set_SprEnumeration PravoIspolz { get; set; }

        public DateTime? DataRegUsticia;

        public set_MOL MOL;

        public set_Podrazdelenie Podrazdelenie;

        private Contract fContract;
        /// <summary>
        /// The association has no name, so XPO pairs it with the matching member on Contract by
        /// type. SetPropertyValue keeps the collection on the other end in step when Contract is
        /// reassigned.
        /// </summary>
        [Association]
        public Contract Contract
        {
            get { return fContract; }
            set
            {
                SetPropertyValue<Contract>(nameof(Contract), ref fContract, value);
            }
        }
        public set_ImuNeDvij()
        {
        }

        public set_ImuNeDvij(Session session) : base(session)
        {
        }
    }
}
