/*
 * One shared lookup table that holds many coded lists, told apart by type.
 */
using DevExpress.Xpo;

namespace DalvoTia
{
    public class set_SprZumo : XPObject
    {
        public string guid;
        public string kod;
        public string name;
        public string info;
        public string type;

        public set_SprZumo()
        {
        }

        public set_SprZumo(Session session) : base(session)
        {
        }

        public override string ToString()
        {
            // Entries of type "edizm" display their info text; every other type displays its name.
            if (type == "edizm")
                return info;
            else
                return name;
        }
    }
}
