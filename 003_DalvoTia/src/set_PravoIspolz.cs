/*
 * A lookup entry with a name and a default flag, displayed by name. The PravoIspolz field on
 * set_ImuNeDvij uses set_SprEnumeration rather than this type.
 */
using DevExpress.Xpo;

namespace DalvoTia
{
    public class set_PravoIspolz : XPObject
    {
        public string g_id;
        public string name;
        public bool fl_def;

        public set_PravoIspolz()
        {
        }

        public set_PravoIspolz(Session session) : base(session)
        {
        }

        public override string ToString()
        {
            return name;
        }
    }
}
