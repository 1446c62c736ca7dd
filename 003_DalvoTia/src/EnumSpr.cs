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

namespace DalvoTia
{
    /// <summary>
    /// Codes stored in the int fields of the register's directories as SetFirstData seeds them:
    /// set_TypeReestr.EnumTypeReestr, set_RazdelImu.EnumRazdelImu (the values of
    /// cls_App.EnumRazdelImu, which the import reads back), set_PodRazdelImu.EnumPodRazdelImu (the
    /// kind of property of a subsection) and set_TypeReport.EnumTypeReport (formOtchet's
    /// _iTypeReport: 0 real, 1 movable property).
    /// </summary>
    public static class EnumTypeReestrs
    {
        public const int OperativnoeUpravlenie = 1;
        public const int HoziastvennoeVedenie = 2;
        public const int Kazna = 3;
    }

    public static class EnumRazdelImus
    {
        public const int NedvijmoeImu = (int)cls_App.EnumRazdelImu.NedvijImu;
        public const int DvijimoeImu = (int)cls_App.EnumRazdelImu.DvijImu;
        public const int BalansOdelj = (int)cls_App.EnumRazdelImu.BalansOdelj;
    }

    public static class EnumPodRazdelImus
    {
        public const int Imu = 1;
        public const int ImuPrirodArmatur = 2;
        public const int koncessioni = 3;
        public const int DvijimoeImu_avto = 4;
        public const int DvijimoeImu_mash = 5;
        public const int DvijimoeImu_bibl = 6;
        public const int Acii = 7;
        public const int BalansOdelj_org = 8;
    }

    public static class EnumTypeReports
    {
        public const int NvijmImu = 0;
        public const int DvijmImu = 1;
    }
}
