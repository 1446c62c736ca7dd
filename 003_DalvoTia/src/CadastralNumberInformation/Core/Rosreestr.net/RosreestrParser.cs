using System.Globalization;
using System.Linq;
using AngleSharp.Html.Dom;
using DalvoTia.CadastralNumberInformation.Model;

namespace DalvoTia.CadastralNumberInformation.Core.Rosreestr.net
{
    /// <summary>
    /// Reads an object page of the register: a table whose rows carry a caption (th) and a value
    /// (td). A page without that table gives null.
    /// </summary>
    public class RosreestrParser : IParser<CadastralInformation>
    {
        public CadastralInformation Parse(IHtmlDocument document)
        {
            var rows = document.QuerySelectorAll("table#object tr")
                .Where(r => r.QuerySelector("th") != null && r.QuerySelector("td") != null)
                .ToDictionary(r => r.QuerySelector("th").TextContent.Trim(), r => r.QuerySelector("td").TextContent.Trim());
            if (rows.Count == 0)
                return null;

            string s;
            return new CadastralInformation
            {
                CadastralNumber = rows.TryGetValue("Кадастровый номер", out s) ? s : string.Empty,
                AddressFull = rows.TryGetValue("Адрес (местоположение)", out s) ? s : string.Empty,
                AddressDocument = rows.TryGetValue("Адрес по документу", out s) ? s : string.Empty,
                Area = rows.TryGetValue("Площадь, кв.м", out s) ? ToDecimal(s) : 0,
                CadastralValue = rows.TryGetValue("Кадастровая стоимость, руб.", out s) ? ToDecimal(s) : 0
            };
        }

        /// <summary>
        /// "1 234 567,89" and "1234567.89" both read as 1234567.89.
        /// </summary>
        static decimal ToDecimal(string s)
        {
            decimal d;
            return decimal.TryParse(s.Replace(" ", "").Replace('\u00a0'.ToString(), "").Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
        }
    }
}
