/*
 * Names the calendar months, each with its Russian name as a DescriptionAttribute for display.
 */
using System.ComponentModel;

namespace DalvoTia.Arenda.Model.Enumeration
{
    public enum Month
    {
        /// <summary>
        /// Starting at 1 makes each value equal the calendar month number, for example March is 3,
        /// as DateTime.Month returns.
        /// </summary>
        [Description("Январь")]January = 1,
        [Description("Февраль")]February,
        [Description("Март")]March,
        [Description("Апрель")]April,
        [Description("Май")]May,
        [Description("Июнь")]June,
        [Description("Июль")]July,
        [Description("Август")]August,
        [Description("Сентябрь")]September,
        [Description("Октябрь")]October,
        [Description("Ноябрь")]November,
        [Description("Декабрь")]December
    }
}
