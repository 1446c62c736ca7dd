// Stand-in for the Dadata API client (NuGet "Dadata": SuggestClientAsync.FindParty, the look-up of an
// organisation by its INN at dadata.ru). The service can't be had here: FindParty answers from the
// local data file Dadata/parties.xml that ships with the program, a few organisations, one <party>
// each with DaData's fields (inn, kpp, ogrn, the short and full name, the manager and the address).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Dadata.Model;

namespace Dadata
{
    public class SuggestClientAsync
    {
        public SuggestClientAsync(string token, string baseUrl = null)
        {
        }

        /// <summary>The organisations whose INN is the query (none when the file has no such one).</summary>
        public Task<SuggestResponse<Party>> FindParty(string query)
        {
            string file = Path.Combine(Path.GetDirectoryName(typeof(SuggestClientAsync).Assembly.Location), "Dadata", "parties.xml");
            string key = (query ?? string.Empty).Trim();
            var found = XDocument.Load(file).Root.Elements("party")
                .Where(p => key != string.Empty && (string)p.Attribute("inn") == key)
                .Select(p => new Suggestion<Party>
                {
                    value = (string)p.Element("short"),
                    data = new Party
                    {
                        inn = (string)p.Attribute("inn"),
                        kpp = (string)p.Attribute("kpp"),
                        ogrn = (string)p.Attribute("ogrn"),
                        name = new PartyName { short_with_opf = (string)p.Element("short"), full_with_opf = (string)p.Element("full") },
                        management = p.Element("management") == null ? null
                            : new PartyManagement { name = (string)p.Element("management"), post = (string)p.Element("management").Attribute("post") },
                        address = new PartyAddress { value = (string)p.Element("address") }
                    }
                })
                .ToList();
            return Task.FromResult(new SuggestResponse<Party> { suggestions = found });
        }
    }
}

namespace Dadata.Model
{
    public class SuggestResponse<T>
    {
        public List<Suggestion<T>> suggestions;
    }

    public class Suggestion<T>
    {
        public string value;
        public T data;
    }

    public class Party
    {
        public string inn;
        public string kpp;
        public string ogrn;
        public PartyName name;
        public PartyManagement management;
        public PartyAddress address;
    }

    public class PartyName
    {
        public string short_with_opf;
        public string full_with_opf;
    }

    public class PartyManagement
    {
        public string name;
        public string post;
    }

    public class PartyAddress
    {
        public string value;
    }
}
