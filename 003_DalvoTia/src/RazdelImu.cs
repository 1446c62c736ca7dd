/*
 * Defines a two-level classification in which each set_RazdelImu owns a collection of
 * set_PodRazdelImu through a named association. set_Imu refers to the lower level through its
 * PodRazdelImu field. Assigning RazdelImu on a child is what adds that child to the parent's
 * PodRazdels.
 */
using DevExpress.Xpo;

namespace DalvoTia
{
    public class set_RazdelImu : XPObject
    {
        public string g_id;

        public int Index;
        public int ImageIndex;
        public string Kod;
        public string Name;
        /// <summary>
        /// Size(100) sets the length of the FullName column in the schema XPO generates.
        /// </summary>
        [Size(100)]
        public string FullName;
        public int EnumRazdelImu;

        public bool fl_def;

        public set_RazdelImu()
        {
        }

        public set_RazdelImu(Session session) : base(session)
        {
        }

        [Association("RazdelImu-PodRazdelImu", typeof(set_PodRazdelImu))]
        public XPCollection<set_PodRazdelImu> PodRazdels
        {
            get
            {
                // The string must equal the property name, because XPO resolves the association
                // collection by member name.
                return GetCollection<set_PodRazdelImu>("PodRazdels");
            }
        }
        public override string ToString()
        {
            return Name;
        }
    }

    public class set_PodRazdelImu : XPObject
    {
        public string g_id;

        public int Index;
        public int ImageIndex;
        public string Kod;
        public string Name;
        [Size(100)]
        public string FullName;
        [Size(8)]
        public string Sch;
        public int EnumPodRazdelImu;

        public bool fl_def;

        [Association("RazdelImu-PodRazdelImu")]
        public set_RazdelImu RazdelImu;

        public set_PodRazdelImu()
        {
        }

        public set_PodRazdelImu(Session session) : base(session)
        {
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
