/*
 * Stores address classifier entries that are linked into a tree by parent, and builds a full
 * address string by walking up that tree.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace DalvoTia
{
    public class set_Kladr : XPObject
    {
        public string guid;
        public string id;
        public string code;
        public string name;
        public string offname;
        public string okato;
        public string oktmo;
        public string parent;
        public string shortname;
        public string indeks;
        public int lvl;

        public set_Kladr()
        {
        }

        public set_Kladr(Session session) : base(session)
        {
        }

        /// <summary>
        /// Looks up the entry whose guid equals id, prepends "shortname name" to o_s, then recurses
        /// on parent with the same session. Only the outermost call, where sess is null, opens a
        /// session, starts o_s fresh and disconnects and disposes the session. Inner calls add ", "
        /// and the text built so far, so a street under a city gives "г City, ул Street". If no
        /// entry matches id, o_s is returned unchanged.
        /// </summary>
        public string GetAdres(string id, string o_s, Session sess)
        {
            bool fl_close_sess = false;
            if (sess == null)
            {
                fl_close_sess = true;
                sess = SOLRILIAGlobal.oXpo.Get_SessionLocal(string.Empty);
            }
            using (fl_close_sess ? sess : null)
            {
                set_Kladr K = (set_Kladr)sess.FindObject(typeof(set_Kladr), new BinaryOperator("guid", id), false);
                if (K != null)
                {
                    if (fl_close_sess)
                    {
                        o_s = K.shortname.Trim() + " " + K.name.Trim();
                    }
                    else
                    {
                        o_s = K.shortname.Trim() + " " + K.name.Trim() + ", " + o_s;
                    }
                    if (K.parent.Trim() != string.Empty)
                        o_s = GetAdres(K.parent, o_s, sess);
                    if (fl_close_sess)
                        sess.Disconnect();
                }
            }
            return o_s;
        }

        public override string ToString()
        {
            // One region short name gets a fixed display text; every other entry shows its name,
            // then its short name in parentheses.
            if (shortname.Trim() == "Чувашия")
            {
                return "Чувашская (Респ)";
            }
            else
            {
                return name.TrimEnd() + " (" + shortname.TrimEnd() + ")";
            }
        }
    }
}
