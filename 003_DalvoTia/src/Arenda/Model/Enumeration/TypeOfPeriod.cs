using System.ComponentModel;

namespace DalvoTia.Arenda.Model.Enumeration
{
    /// <summary>
    /// ОПИСАНИЕ ПЕРЕЧИСЛЕНИЯ ВИДОВ ПЕРИОДИЧНОСТИ ПРИ РАСЧЕТЕ ЧАСТИ АРЕНДНОЙ ПЛАТЫ
    /// </summary>
    public enum TypeOfPeriod
    {
        /// <summary>
        /// Годовой
        /// </summary>
        [Description("Годовой")]
        Annual = 0,

        /// <summary>
        /// Полугодовой
        /// </summary>
        [Description("Полугодовой")]
        HalfYearly = 1,

        /// <summary>
        /// Квартальный
        /// </summary>
        [Description("Квартальный")]
        Quarterly = 2,

        /// <summary>
        /// Месячный
        /// </summary>
        [Description("Месячный")]
        Monthly = 3
    }
}
