namespace DalvoTia.Arenda.Controller
{
    /// <summary>
    /// Keys (Oid) of the kinds of operation that the account statement tells apart, in the order
    /// FirstFillingRentalDatabase seeds them.
    /// </summary>
    public enum Op
    {
        Задолженность = 1,
        PЗадолженность = 2,
        Пени = 3,
        ОбщаяЗадолженностьПени = 4,
        ПениПогашение = 5,
        ОбщаяЗадолженностьПениПогашение = 6,
        ЗадолженностьПоЭНИМИ = 11
    }
}
