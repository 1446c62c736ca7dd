using System;
using System.Net;
using System.Text;
using AngleSharp.Html.Parser;

namespace DalvoTia.CadastralNumberInformation.Core
{
    /// <summary>
    /// Loads the page named by Settings (BaseUrl and Page), parses it with Parser and hands the
    /// result to OnNewData. Start reads the page at once; a number the register doesn't know, or
    /// a register that can't be reached, throws to the caller.
    /// </summary>
    public class ParserWorker<T> where T : class
    {
        public ParserWorker(IParser<T> parser)
        {
            Parser = parser;
        }

        public IParser<T> Parser { get; set; }

        public IParserSettings Settings { get; set; }

        public event Action<object, T> OnNewData;

        public void Start()
        {
            string source;
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                try
                {
                    source = client.DownloadString(Settings.BaseUrl.TrimEnd('/') + "/" + Settings.Page);
                }
                catch (WebException ex) when ((ex.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.NotFound)
                {
                    throw new Exception("Кадастровый номер " + Settings.CadastralNumber + " в реестре не найден");
                }
            }
            OnNewData?.Invoke(this, Parser.Parse(new HtmlParser().ParseDocument(source)));
        }
    }
}
