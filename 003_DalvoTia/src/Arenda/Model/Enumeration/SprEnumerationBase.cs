namespace DalvoTia.Arenda.Model.Enumeration
{
    /// <summary>
    /// Directories that the contract window opens: the numbers of their cls_App.SprVariants
    /// (TypeOfContract is a group of set_SprEnumeration).
    /// </summary>
    public enum SprEnumerationBase
    {
        CategoryOfContract = 7,
        TypeOfContract = 16,
        SetImuNedvij = 24,
        InterestRateCategory = 31,
        TypeOfContractor = 34,
        InterestRateRatioCategory = 35,
        EstimatedAreaCategory = 36,
        TypeOfUseCategory = 37
    }
}
