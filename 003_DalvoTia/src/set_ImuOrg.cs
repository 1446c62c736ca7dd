/*
 * Extends set_Imu with organisation data: DolyaMO, headcount, charter fund, legal form, address,
 * registration number and time, a founding document reference and a counterparty link.
 */
using DevExpress.Xpo;
using System;

namespace DalvoTia
{
    public class set_ImuOrg : set_Imu
    {
        public double DolyaMO;

        public int Chislennost;

        public double UstFond;

        public string OPF;

        public string Adres;

        public string RegNum;

        public DateTime RegTime;

        public set_Document DocOsnovanie;

        public set_Kontragent Kontragent;

        public set_ImuOrg()
        {
        }

        public set_ImuOrg(Session session) : base(session)
        {
        }
    }
}
