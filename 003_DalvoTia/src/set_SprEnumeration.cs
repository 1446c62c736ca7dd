using DevExpress.Xpo;

namespace DalvoTia
{
    /// <summary>
    /// The universal enumeration directory: each small list of the program (contract types, kinds,
    /// types and groups of counterparties, payment document types...) is one Group of rows here.
    /// Group holds the list's code, the number of the directory variant that shows it.
    /// </summary>
    public class set_SprEnumeration : XPObject
    {
        public string g_id { get; set; }

        public int Group { get; set; }

        [DisplayName("Наименование")]
        public string Name { get; set; }

        [Size(254)]
        [DisplayName("Полное наименование")]
        public string FullName { get; set; }

        public int ImageIndex { get; set; }

        /// <summary>
        /// The entry a new record gets by default in its list.
        /// </summary>
        public bool fl_def { get; set; }

        public set_SprEnumeration() { }
        public set_SprEnumeration(Session session) : base(session) { }

        public override string ToString()
        {
            return Name;
        }
    }
}
