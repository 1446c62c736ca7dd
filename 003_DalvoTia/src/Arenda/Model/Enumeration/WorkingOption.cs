using System.ComponentModel;

namespace DalvoTia.Arenda.Model.Enumeration
{
    /// <summary>
    /// ОПИСАНИЕ ПЕРЕЧИСЛЕНИЯ ВИДОВ ОПЕРАЦИЙ ПО ПОИСКУ ДАННЫХ В  РАСЧЕТЕ ЧАСТИ АРЕНДНОЙ ПЛАТЫ
    /// </summary>
    public enum WorkingOption
    {
        /// <summary>
        /// Договора арендатора
        /// </summary>
        [Description("Договора")]
        Contract = 0,

        /// <summary>
        /// Арендаторы
        /// </summary>
        [Description("Арендаторы")]
        Renter = 1,

        /// <summary>
        /// Контрагенты арендатора
        /// </summary>
        [Description("Контрагенты")]
        Counterparty = 2,

        /// <summary>
        /// Журнал платежей
        /// </summary>
        [Description("Журнал операций")]
        TransactionLog = 3
    }
}
