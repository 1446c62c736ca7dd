/*
 * A synchronisation node with a name, a parent given as a string and a center flag; it holds data
 * only.
 */
using DevExpress.Xpo;

namespace DalvoTia
{
    public class set_Sync : XPObject
    {
        public string g_id;
        public string parent;
        public string name;
        public bool center;

        public set_Sync()
        {
        }

        public set_Sync(Session session) : base(session)
        {
        }
    }
}
