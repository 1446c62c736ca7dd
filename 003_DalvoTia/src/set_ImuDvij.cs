/*
 * Extends set_Imu with fields for a movable item: inventory number, manufacture and commissioning
 * dates, service life, quantity, mark, responsible person and subdivision. These are plain fields,
 * so setting them raises no change notification.
 */
using DevExpress.Xpo;
using System;

namespace DalvoTia
{
    public class set_ImuDvij : set_Imu
    {
        public string InventNumber;

        public DateTime DateIzgotov;

        public DateTime DateVvoda;

        public int SrokIspolz;

        public DateTime DateIspolz;

        public int Kolvo;

        public string Adres;

        public string Marka;

        public string Pasport;

        public set_MOL MOL;

        public set_Podrazdelenie Podrazdelenie;

        public set_ImuDvij()
        {
        }

        public set_ImuDvij(Session session) : base(session)
        {
        }
    }
}
