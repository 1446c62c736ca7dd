namespace DalvoTia.Arenda.Controller.Enumeration
{
    /// <summary>
    /// Keys (Oid) of the kinds of operation (OperationsReference rows, in the order
    /// FirstFillingRentalDatabase seeds them) that the rent reports select.
    /// </summary>
    public enum OperationsReference
    {
        /// <summary>
        /// Аренда начислено (автоматически)
        /// </summary>
        LeaseAccrual = 1,
        /// <summary>
        /// Аренда начислено (вручную)
        /// </summary>
        LeaseAccrualCom = 2,
        /// <summary>
        /// Платеж
        /// </summary>
        Payment = 5,
        /// <summary>
        /// Возмещение расходов (not seeded)
        /// </summary>
        CompensationExpenses = 11,
        /// <summary>
        /// Возврат платежа (not seeded)
        /// </summary>
        PaymentOutgoing = 12
    }
}
