/*
 * Defines contracts for reading a page: settings give the address, page and cadastral number, and
 * a parser turns an AngleSharp HTML document into a class result.
 */
using AngleSharp.Html.Dom;

namespace DalvoTia.CadastralNumberInformation.Core
{
    public interface IParserSettings
    {
        string BaseUrl { get; set; }
        string Page { get; set; }
        string CadastralNumber { get; set; }
    }

    public interface IParser<T> where T : class
    {
        T Parse(IHtmlDocument document);
    }
}
