/*
 * A counterparty category lookup with an ordering Index, an icon ImageIndex, display names and a
 * default flag.
 */
using DevExpress.Xpo;

namespace DalvoTia
{
    public class set_CategoryKontragent : XPObject
    {
        public string g_id;
        public int Index;
        public int ImageIndex;
        public string Name;
        [Size(254)]
        public string FullName;
        public bool fl_def;

        public set_CategoryKontragent()
        {
        }

        public set_CategoryKontragent(Session session) : base(session)
        {
        }

        /// <summary>
        /// Fills in the display values without a Session, so the object belongs to XPO's default
        /// session. g_id and fl_def keep their defaults, null and false.
        /// </summary>
        public set_CategoryKontragent(string name, string fullName, int index, int imageIndex)
        {
            Name = name;
            FullName = fullName;
            Index = index;
            ImageIndex = imageIndex;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
