namespace DalvoTia
{
    /// <summary>
    /// The set_SprEnumeration groups of a counterparty (Group = the directory variant that lists
    /// it, as SetFirstData seeds them) and the variant of its category directory.
    /// </summary>
    public enum tip_SprEnumeration
    {
        CategoryKontragent = 5,     // set_CategoryKontragent (cls_App.SprVariants.Spr_CategoryKontragent)
        TypeKontragent = 12,        // Тип учреждения: Казенное, Бюджетное, Автономное
        VidKontragent = 13,         // Вид: Юр.Лица, Физ.Лица, ИП, МУП
        GroupKontragent = 14,       // Группа: СМП, Спец.Орг., Физ.Лица
        StatusKontragent = 15       // Статус: АО, ООО, ОАО, ЗАО, МУП
    }

    /// <summary>The bank directory (cls_App.SprVariants.Spr_Bank).</summary>
    public enum tip_SprBank
    {
        Banki = 8
    }

    /// <summary>The directory of our organisations (cls_App.SprVariants.Spr_Org).</summary>
    public enum tip_Org
    {
        Spravochnik = 0
    }

    /// <summary>The counterparty directory (cls_App.SprVariants.Spr_Kontragent).</summary>
    public enum tip_Kontragent
    {
        Contragents = 4
    }

    /// <summary>The classifier directories shown as a tree (cls_App.SprVariants.Spr_OKOPF).</summary>
    public enum tip_Spr_NSI
    {
        SprOKOPF = 27
    }

    /// <summary>The iVerSpr of cls_BaseSpr.RunBaseSpr: 1 opens a directory to edit and pick rows.</summary>
    public enum idAccessRights
    {
        Edit = 1
    }

    /// <summary>The value slot of a local setting (Get_LocalSettings_Param's iNumVaue).</summary>
    public enum idType_LocalSettings
    {
        Button = 1
    }
}
