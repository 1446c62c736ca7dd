using System.ComponentModel;

namespace DalvoTia.Arenda.Model.Enumeration
{
    /// <summary>
    /// ОПИСАНИЕ ПЕРЕЧИСЛЕНИЯ КАТЕГОРИИ ТИПОВ ОПЕРАЦИЙ В ЖУРНАЛЕ ОПЕРАЦИЙ
    /// </summary>
    public enum TransactionLogOperation
    {
        /// <summary>
        /// Начисление за месяц
        /// </summary>
        [Description("Начисление за месяц")]
        MonthlyCharge = 0,

        /// <summary>
        /// Начисление за квартал
        /// </summary>
        [Description("Начисление за квартал")]
        PerQuarterCharge = 1,
        /// <summary>
        /// Начисление за полугодие
        /// </summary>
        [Description("Начисление за полугодие")]
        HalfYearCharge = 2,

        /// <summary>
        /// Начисление за год
        /// </summary>
        [Description("Начисление за год")]
        YearCharge = 3,

        /// <summary>
        /// Начисление пени
        /// </summary>

        [Description("Начисление пени")]
        InterestAccrual = 4,
        /// <summary>
        /// Продление срока действия договора
        /// </summary>
        [Description("Продление срока действия договора")]
        ExtensionContract = 5,
        /// <summary>
        /// Расторжение договора
        /// </summary>
        [Description("Расторжение договора")]
        TerminationAgreement = 6,
    }
}
