namespace DalvoTia.CadastralNumberInformation.Model
{
    /// <summary>
    /// What the public cadastral register tells about an object of real estate.
    /// </summary>
    public class CadastralInformation
    {
        public string CadastralNumber { get; set; }
        public string AddressFull { get; set; }
        public string AddressDocument { get; set; }
        public decimal Area { get; set; }
        public decimal CadastralValue { get; set; }
    }
}
