using System.ComponentModel;

namespace DalvoTia.Arenda.Model.Enumeration
{
    /// <summary>
    /// ОПИСАНИЕ ПЕРЕЧИСЛЕНИЯ ВИДОВ ДОГОВОРОВ АРЕНДЫ:
    /// </summary>
    public enum RentalOption
    {
        /// <summary>
        /// Values are implicit, so LandLease is 0; reordering changes stored values.
        /// </summary>
        [Description("Аренда земли")]
        LandLease,
        [Description("Аренда имущества")]
        PropertyRental
    }
}
