/*
 * A report header. It holds the period as Year and Month, and the report type both as the integer
 * EnTypeReport and as a set_TypeReport reference. The balance holder appears as a reference and as
 * INN text. It also records who created the report and when it was sent and received. Its rows are
 * set_ReportDetails objects that point back here.
 */
using DevExpress.Xpo;
using System;

namespace DalvoTia
{
    public class set_Report : XPObject
    {
        public string g_id;

        public int Year;
        public int Month;
        public int EnTypeReport;
        public string Name;
        public string INNBalansoderjatel;
        public string INNOrg;

        public string UserNameCreate;
        public DateTime DateCreate;

        public DateTime DateSend;

        [Size(254)]
        public string Comment;

        public set_TypeReport TypeReport;

        public set_Kontragent Balansoderjatel;

        public DateTime DateGet;
        public set_User UserGet;

        public set_Report()
        {
        }

        public set_Report(Session session) : base(session)
        {
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
