/*
 * One selectable field for synchronisation: a group, the field name and its caption, with fl_sel
 * marking whether it is chosen.
 */
using DevExpress.Xpo;

namespace DalvoTia
{
    public class set_SynchronizationFields : XPObject
    {
        public string Group;
        public string FieldName;
        public string FieldCaption;
        public bool fl_sel;

        public set_SynchronizationFields()
        {
        }

        public set_SynchronizationFields(Session session) : base(session)
        {

        }
    }
}
