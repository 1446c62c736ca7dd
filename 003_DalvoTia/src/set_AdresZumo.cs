/*
 * A stored address used by plots and persons. The readable text lives in name, which ToString
 * returns unchanged, while street_guid, house and flat keep its parts.
 */
using DevExpress.Xpo;

namespace DalvoTia
{
    public class set_AdresZumo : XPObject
    {
        public string guid;
        public string street_guid;
        public string house;
        public string flat;
        public string name;

        public set_AdresZumo()
        {
        }

        public set_AdresZumo(Session session) : base(session)
        {
        }

        public override string ToString()
        {
            return this.name;
        }
    }
}
