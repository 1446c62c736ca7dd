/*
 * A registry type lookup referenced by set_Imu.TypeReestr. It holds an order, an icon, a code,
 * names, an integer EnumTypeReestr and a default flag, and displays its Name.
 */
using DevExpress.Xpo;

namespace DalvoTia
{
    public class set_TypeReestr : XPObject
    {
        public string g_id;

        public int Index;
        public int ImageIndex;
        public string Kod;
        public string Name;
        [Size(100)]
        public string FullName;
        public int EnumTypeReestr;
        public bool fl_def;

        public set_TypeReestr()
        {
        }

        public set_TypeReestr(Session session) : base(session)
        {
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
