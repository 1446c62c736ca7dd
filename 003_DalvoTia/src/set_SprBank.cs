using DevExpress.Xpo;

namespace DalvoTia
{
    /// <summary>
    /// Directory of banks, filled by the bank import and chosen in the details of organisations
    /// and counterparties.
    /// </summary>
    public class set_SprBank : XPObject
    {
        public string g_id { get; set; }

        [DisplayName("БИК")]
        public string BIK { get; set; }

        [Size(254)]
        [DisplayName("Наименование")]
        public string Name { get; set; }

        [DisplayName("Город")]
        public string Gorod { get; set; }

        [DisplayName("Корр. счет")]
        public string KSch { get; set; }

        [DisplayName("ОКПО")]
        public string OKPO { get; set; }

        public set_SprBank() { }
        public set_SprBank(Session session) : base(session) { }

        public override string ToString()
        {
            return Name;
        }
    }
}
