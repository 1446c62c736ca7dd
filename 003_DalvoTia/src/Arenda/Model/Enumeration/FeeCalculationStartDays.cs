/*
 * Lists the rules for which days count when a penalty is calculated. Each member carries a Russian
 * display label in a DescriptionAttribute, for example "calculation with deferral and weekend
 * days".
 */
using System.ComponentModel;

namespace DalvoTia.Arenda.Model.Enumeration
{
    public enum FeeCalculationStartDays
    {
        [Description("Расчет пени со дня начисления")] Test1 = 1,
        [Description("Расчет пени с учетом дня отсрочки")] Test2 = 2,
        /// <summary>
        /// The values are explicit and out of declaration order (Test3 is 5, Test4 is 3), so stored
        /// or compared values follow the number, not the position.
        /// </summary>
        [Description("Расчет пени с учетом выходных дней")] Test3 = 5,
        [Description("Расчет пени с учетом дня отсрочки и выходных дней")] Test4 = 3,
        [Description("Расчет пени с учетом дня отсрочки, выходных и праздничных дней")] Test5 = 4,
        [Description("Расчет пени с учетом праздничных дней.")] Test6 = 6
    }
}
