/*
 * Stores one archived set of contract terms: the accrual and validity date ranges, the accrual
 * period and penalty term references from the Tables namespace, and the penalty amount. This type
 * holds no link to a contract.
 */
using DevExpress.Xpo;
using DalvoTia.SolriliaBaseClass.Tables;
using System;

namespace DalvoTia
{
    public class set_DogovorArhive : XPObject
    {
        public DateTime DateNachislBegin;
        public DateTime DateNachislEnd;
        public DateTime DateDeistviaBegin;
        public DateTime DateDeistviaEnd;
        public set_NachislPeriod NachislPeriod;
        public set_PenyaSrok PenyaSrok;
        public decimal Penya;

        public set_DogovorArhive()
        {
        }

        public set_DogovorArhive(Session session) : base(session)
        {
        }
    }
}
