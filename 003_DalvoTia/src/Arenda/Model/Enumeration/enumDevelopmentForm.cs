namespace DalvoTia.Arenda.Model.Enumeration
{
    /// <summary>
    /// The directories the rent report form picks from (cls_App.SprVariants values): contracts,
    /// renters, and the kinds of counterparty (set_SprEnumeration group 13, the VidKontragent the
    /// turnover sheet filters by).
    /// </summary>
    public enum enumDevelopmentForm
    {
        Contract = 6,
        Enumeration = 13,
        Renter = 39
    }
}
