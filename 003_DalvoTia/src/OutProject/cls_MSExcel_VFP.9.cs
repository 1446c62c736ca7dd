namespace DalvoTia.OutProject
{
    partial class cls_MSExcel_VFP
    {
    }
}
