using DevExpress.Xpo;
using DalvoTia.Arenda.Model;
using System;

namespace DalvoTia
{
    /// <summary>
    /// Archived contract terms: accrual and validity periods, charge frequency and penalty.
    /// </summary>
    public class set_DogovorArhive : XPObject
    {
        public DateTime DateNachislBegin;
        public DateTime DateNachislEnd;
        public DateTime DateDeistviaBegin;
        public DateTime DateDeistviaEnd;
        public FrequencyOfCharges NachislPeriod;
        public decimal Penya;

        public set_DogovorArhive()
        {
        }

        public set_DogovorArhive(Session session) : base(session)
        {
        }
    }
}
