/*
 * Lists the kinds of report for rent calculation, each with a Russian display label such as
 * "turnover sheet" or "debt".
 */
using System.ComponentModel;

namespace DalvoTia.Arenda.Model.Enumeration
{
    /// <summary>
    /// ОПИСАНИЕ ПЕРЕЧИСЛЕНИЯ ВИДОВ ОТЧЕТОВ В МОДУЛЕ РАСЧЕТ АРЕНДНОЙ ПЛАТЫ
    /// </summary>
    public enum RentalReport
    {
        /// <summary>
        /// Numbering starts at 0, so default(RentalReport) and an uninitialized field both read as
        /// TurnoverSheet.
        /// </summary>
        [Description("Оборотная ведомость")]
        TurnoverSheet = 0,
        [Description("Месячная ведомость")]
        MonthlyStatement = 1,
        [Description("Долг")]
        Debt = 2,
        [Description("Лицевой счет")]
        PersonalAccount = 3,
        [Description("Отчет")]
        Report = 4,
        [Description("Выписка по лицевому счету")]
        AccountStatement = 5,
        [Description("Ожидаемые доходы")]
        ExpectedIncome = 6
    }
}
