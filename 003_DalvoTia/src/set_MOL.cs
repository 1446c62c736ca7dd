/*
 * A responsible-person record with a name, contacts, a comment, a position and group taken from
 * set_SprEnumeration, and a default flag. set_ImuDvij and set_ImuNeDvij refer to it through their
 * MOL fields, and it displays itself by FIO.
 */
using DevExpress.Xpo;

namespace DalvoTia
{
    public class set_MOL : XPObject
    {
        public string g_id;

        public string FIO;
        public string Phone;
        public string Email;
        [Size(500)]
        public string Comment;
        
        public set_SprEnumeration Dolgnost;

        public set_SprEnumeration GroupMOL;

        public bool fl_def;

        public set_MOL()
        {
        }

        public set_MOL(Session session) : base(session)
        {
        }

        public override string ToString()
        {
            return FIO;
        }
    }
}
