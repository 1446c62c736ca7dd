/*
 * A report type lookup referenced by set_Report.TypeReport. It holds an order, a visibility flag
 * and an integer EnumTypeReport, and displays its Name.
 */
using DevExpress.Xpo;

namespace DalvoTia
{
    public class set_TypeReport : XPObject
    {
        public string g_id;
        public int Index;
        public string Name;
        public bool fl_visible;
        public int EnumTypeReport;

        public set_TypeReport()
        {
        }

        public set_TypeReport(Session session) : base(session)
        {
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
