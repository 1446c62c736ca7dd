// Stand-in for the enumerations of Microsoft.Office.Interop.Excel that this program names. The values
// are Excel's own numbers, because the program also passes them as plain ints (cls_MSExcel_VFP.cs).
namespace Microsoft.Office.Interop.Excel
{
    public enum Constants
    {
        xlAutomatic = -4105
    }

    public enum XlCellType
    {
        xlCellTypeLastCell = 11
    }

    public enum XlDirection
    {
        xlDown = -4121,
        xlToLeft = -4159,
        xlUp = -4162
    }

    public enum XlFindLookIn
    {
        xlFormulas = -4123,
        xlValues = -4163
    }

    public enum XlPasteSpecialOperation
    {
        xlPasteSpecialOperationNone = -4142
    }

    public enum XlPasteType
    {
        xlPasteAll = -4104,
        xlPasteFormats = -4122,
        xlPasteFormulasAndNumberFormats = 11
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1
    }

    public enum XlSearchDirection
    {
        xlNext = 1,
        xlPrevious = 2
    }

    public enum XlThemeFont
    {
        xlThemeFontNone = 0
    }
}
