/*
 * A subdivision lookup with a code, a name, the three code strings FKR, KCSR and KVR, and a
 * default flag. It is referenced by set_ImuDvij and set_ImuNeDvij and displayed by Name.
 */
using DevExpress.Xpo;

namespace DalvoTia
{
    public class set_Podrazdelenie : XPObject
    {
        public string g_id;

        public string Kod;
        public string Name;

        public string FKR;
        public string KCSR;
        public string KVR;

        public bool fl_def;

        public set_Podrazdelenie()
        {
        }

        public set_Podrazdelenie(Session session) : base(session)
        {
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
