namespace DalvoTia
{
    /// <summary>
    /// The register of municipal property.
    /// </summary>
    public class cls_Imu
    {
        /// <summary>
        /// Sections of the register: the EnumRazdelImu of set_RazdelImu, each served by its own
        /// class (set_ImuNeDvij, set_ImuDvij, set_ImuOrg). Whole numbers, as set_RazdelImu keeps
        /// them.
        /// </summary>
        public static class enRazdelImu
        {
            public const int NeDvij = 0;
            public const int Dvij = 1;
            public const int Org = 2;
        }
    }

    /// <summary>
    /// Tables whose rows oFuncXpo.Get_Index_of_Oid_or_g_id finds in a combo, numbered past the
    /// directory variants that it switches on.
    /// </summary>
    public enum enTableName
    {
        set_TypeReestr = 100,
        set_MOL,
        set_Podrazdelenie,
        set_SprEnumeration,
        set_Kontragent,
        set_PodRazdelImu
    }
}

namespace DalvoTia
{
    /// <summary>
    /// EnumRazdelImu of the sections the first start seeds; the same numbers as cls_Imu.enRazdelImu,
    /// which the card and the register switch on.
    /// </summary>
    public static class EnumRazdelImus
    {
        public const int NedvijmoeImu = cls_Imu.enRazdelImu.NeDvij;
        public const int DvijimoeImu = cls_Imu.enRazdelImu.Dvij;
        public const int BalansOdelj = cls_Imu.enRazdelImu.Org;
    }

    /// <summary>
    /// EnumPodRazdelImu of the subsections: the kind of property each holds. NoPodRazdelImu marks the
    /// subsection the import puts objects of an unknown account into.
    /// </summary>
    public static class EnumPodRazdelImus
    {
        public const int NoPodRazdelImu = 0;
        public const int Imu = 1;
        public const int ImuPrirodArmatur = 2;
        public const int koncessioni = 3;
        public const int DvijimoeImu_avto = 4;
        public const int DvijimoeImu_mash = 5;
        public const int DvijimoeImu_bibl = 6;
        public const int Acii = 7;
        public const int BalansOdelj_org = 8;
    }

    /// <summary>
    /// EnumTypeReestr of the register types.
    /// </summary>
    public static class EnumTypeReestrs
    {
        public const int OperativnoeUpravlenie = 1;
        public const int HoziastvennoeVedenie = 2;
        public const int Kazna = 3;
    }

    /// <summary>
    /// EnumTypeReport of the report types: the reporting window lists real estate for 0 and movable
    /// property for 1.
    /// </summary>
    public static class EnumTypeReports
    {
        public const int NvijmImu = 0;
        public const int DvijmImu = 1;
    }
}
