using System.ComponentModel;

namespace DalvoTia.Arenda.Model.Enumeration
{
    /// <summary>
    ///  ОПИСАНИЕ ПЕРЕЧИСЛЕНИЯ ВИДОВ РАСЧЕТА АРЕНДНОЙ ПЛАТЫ
    /// </summary>
    public enum TypeOfCalculation
    {
        /// <summary>
        /// Базовый
        /// </summary>
        [Description("Базовый")]
        Base = 0,
        /// <summary>
        /// Кадастровой
        /// </summary>
        [Description("Кадастровый")]
        Cadastral = 1,

        /// <summary>
        /// Установленный
        /// </summary>
        [Description("Установленный")]
        Set = 2,

        /// <summary>
        /// Фиксированный
        /// </summary>
        [Description("Фиксированный")]
        Fixed = 3,

        /// <summary>
        /// Фактическое использование земли
        /// </summary>
        [Description("Фактическое использование земли")]
        ActualLandUse = 4,

        /// <summary>
        /// От имущества: by the estimated area and the type of use
        /// </summary>
        [Description("От имущества")]
        InImp = 5,

        /// <summary>
        /// От площади: by the type of use
        /// </summary>
        [Description("От площади")]
        OfArea = 6
    }
}
