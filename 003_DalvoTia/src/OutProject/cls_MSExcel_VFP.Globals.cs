namespace DalvoTia.OutProject
{
    partial class cls_MSExcel_VFP
    {
        // Output mode of the print-out; nothing sets it, so it stays the export to a file.
        int m_iStatusprintDG = (int)Globals.enumStatusDown.ExportExcelFile;
    }

    /// <summary>
    /// Print-out modes read by the marker search of CopyTableToExcel.
    /// </summary>
    static class Globals
    {
        public enum enumStatusDown { ExportExcelFile }
        public enum enumRezhPrintFReestrIMU { SinglePrint, MultiPrint }
    }
}
