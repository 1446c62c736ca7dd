namespace DalvoTia
{
    /// <summary>
    /// The directories of the НСИ menu, as cls_BaseSpr.RunBaseSpr takes them: the numbers are
    /// cls_App.SprVariants values; 12, 13, 14 and 16 are groups of set_SprEnumeration (the same
    /// numbers as tip_SprEnumeration, so the menu and the counterparty card show one list).
    /// </summary>
    public enum EnumSpr
    {
        Kontragent = 4,             // Spr_Kontragent
        CategoryKontragent = 5,     // Spr_CategoryKontragent
        CategoryDogovor = 7,        // Spr_ContractCategory
        Bank = 8,                   // Spr_Bank
        TypeKontragent = 12,        // Тип учреждения: Казенное, Бюджетное, Автономное
        VidKontragent = 13,         // Вид: Юр.Лица, Физ.Лица, ИП, МУП
        GroupKontragent = 14,       // Группа: СМП, Спец.Орг., Физ.Лица
        TypeDogovor = 16            // Типовой Договор, Государственный Контракт, Соглашение
    }

    /// <summary>
    /// The directories the rent screens pick from (cls_App.SprVariants values and
    /// set_SprEnumeration groups); OperationsReference has no directory of its own.
    /// </summary>
    public enum SprType
    {
        Kontragent = 4,
        KontragentCategory = 5,
        TypeKontragent = 12,
        KontragentType = 13,
        KontragentGroup = 14,
        KontragentStatus = 15,
        FrequencyOfCharges = 21,
        InterestRate = 31,
        DocTypes = 32,              // Виды платежей (set_SprEnumeration group 32)
        OperationsReference = 33,
        InterestRateRatio = 35,
        EstimatedArea = 36,
        TypesOfUse = 37,
        BudgetClassificationCode = 38
    }

    /// <summary>
    /// The work modes of the rent window (Arenda.Model.Enumeration.WorkingOption values) that the
    /// ribbon's Аренда items open.
    /// </summary>
    public enum WorkVar
    {
        Dogovor = 0,
        Arenda = 1,
        Contragent = 2,
        Operations = 3
    }
}
