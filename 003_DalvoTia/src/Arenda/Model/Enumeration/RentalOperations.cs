using System.ComponentModel;

namespace DalvoTia.Arenda.Model.Enumeration
{
    /// <summary>
    /// ОПИСАНИЕ ПЕРЕЧИСЛЕНИЯ ВИДОВ ОПЕРАЦИЙ В ПРОЦЕССЕ ОБСЛУЖИВАНИЯ ДОГОВОРА:
    /// </summary>
    public enum RentalOperations
    {
        /// <summary>
        /// Автоматические начисления арендной платы
        /// </summary>
        [Description("Автоматические начисление арендной платы")]
        AutomaticRental = 1,

        /// <summary>
        /// Ручное начисления арендной платы
        /// </summary>
        [Description("Ручное начисление арендной платы")]
        ManualRental = 2,

        /// <summary>
        /// Автоматические начисления пени
        /// </summary>
        [Description("Автоматические начисление пени")]
        AutomaticAccrualOfInterest = 3,

        /// <summary>
        /// Ручное начисления пени
        /// </summary>
        [Description("Ручное начисление пени")]
        ManualAccrualOfInterest = 4,

        /// <summary>
        /// Оплата основного платежа
        /// </summary>
        [Description("Оплата основного платежа")]
        Payment = 5,

        /// <summary>
        /// Оплата пени
        /// </summary>
        [Description("Оплата пени")]
        PenaltyPayment = 6,

        /// <summary>
        /// Изменения в договоре
        /// </summary>
        [Description("Изменение договора")]
        ContractEdit = 7,

        /// <summary>
        /// Изменения в расчете арендатора
        /// </summary>
        [Description("Изменение расчета арендатора")]
        RenterEdit = 8,

        /// <summary>
        /// Расторжение договора
        /// </summary>
        [Description("Расторжение договора")]
        ContractTermination = 9,

        /// <summary>
        /// Закрытие расчета арендатора
        /// </summary>
        [Description("Закрытие расчета арендатора")]
        RenterTermination = 10
    }
}
