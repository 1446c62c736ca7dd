using DevExpress.Xpo;

namespace DalvoTia
{
    /// <summary>
    /// A setting of the local settings database: a Name with up to three values, kept apart by
    /// User, Org, Task and Year (each stored as text, empty when the setting is shared).
    /// </summary>
    public class set_LocalSettings : XPObject
    {
        public string g_id { get; set; }

        public string Name { get; set; }

        [Size(254)]
        public string FullName { get; set; }

        public string User { get; set; }
        public string Org { get; set; }
        public string Task { get; set; }
        public string Year { get; set; }

        [Size(SizeAttribute.Unlimited)]
        public string Value1 { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string Value2 { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string Value3 { get; set; }

        public set_LocalSettings() { }
        public set_LocalSettings(Session session) : base(session) { }

        public override string ToString()
        {
            return FullName;
        }
    }
}
