/*
 * A region list entry with a usage flag and a default flag, displayed in a form that depends on
 * its short name.
 */
using DevExpress.Xpo;
using System;

namespace DalvoTia
{
    public class set_Regions : XPObject
    {
        public string aoguid;
        public string formalname;
        public string shortname;
        public string shortcode;
        public bool beingused;
        public bool bydefault;

        public set_Regions()
        {
        }

        public set_Regions(Session session) : base(session)
        {
        }

        public override string ToString()
        {
            string s = "";
            // The short names "Респ" and "г" go before the formal name, and one fixed short name
            // maps to a set text. Any other short name goes after the formal name, so short name
            // "обл" with formal name X gives "X обл".
            if (shortname.Trim() == "Респ" || shortname.Trim() == "г")
            {
                s = shortname.Trim() + " " + formalname.Trim();
            }
            else if (shortname.Trim() == "Чувашия")
            {
                s = "Чувашская Республика";
            }
            else
            {
                s = formalname.Trim() + " " + shortname.Trim();
            }
            return s;
        }
    }
}
