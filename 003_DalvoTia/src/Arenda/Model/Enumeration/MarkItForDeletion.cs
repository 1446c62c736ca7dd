namespace DalvoTia.Arenda.Model.Enumeration
{
    /// <summary>
    /// Пометка на удаление: the rent forms pass No to the cls_BaseSpr pickers, where it stands in
    /// the place of the directory's access mode (1, a directory opened to pick and edit rows).
    /// </summary>
    public enum MarkItForDeletion
    {
        No = 1
    }
}
