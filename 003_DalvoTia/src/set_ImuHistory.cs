/*
 * Records one change to a set_Imu: who made it, when, which field and the stored value.
 */
using DevExpress.Xpo;
using System;

namespace DalvoTia
{
    public class set_ImuHistory : XPObject
    {
        public string g_id;

        public string user;
        public DateTime date;
        public set_Imu imu;
        public string fieldname;
        public object caption;

        public set_ImuHistory()
        {
        }

        public set_ImuHistory(Session session) : base(session)
        {

        }

        public override string ToString()
        {
            // imu is rendered through its ToString, which is its Name, and caption.ToString() is
            // called directly, so caption has to be set.
            return date.ToShortDateString() + " : " + imu + " " + fieldname + ", " + caption.ToString();
        }

        public string GetFieldName()
        {
            string s = "";
            // Only "CenaBalans" has a caption here; any other field name yields an empty string.
            switch (fieldname)
            {
                case "CenaBalans":
                    s = "Балансовая стоимость";
                    break;
            }
            return s;
        }

    }
}
