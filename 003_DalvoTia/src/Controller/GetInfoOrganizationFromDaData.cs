using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dadata;
using Dadata.Model;
using DevExpress.XtraEditors;

namespace DalvoTia.Controller
{
    /// <summary>
    /// Looks an organisation up by its INN through the DaData client and keeps what the edit forms
    /// fill: the short and full name, the KPP, the address and the manager (his name split into
    /// surname, name and patronymic). An INN the service doesn't know is told to the user, and
    /// GetDataAsync then throws, so the caller changes nothing.
    /// </summary>
    public class GetInfoOrganizationFromDaData
    {
        private readonly string _token;
        private readonly string _inn;

        public GetInfoOrganizationFromDaData(string token, string secret, string inn)
        {
            _token = token;
            _inn = inn;
        }

        public string Name { get; private set; }
        public string FullName { get; private set; }
        public string KPP { get; private set; }
        public string Address { get; private set; }
        public string ManagementPosition { get; private set; }
        public string ManagementSurname { get; private set; }
        public string ManagementName { get; private set; }
        public string ManagementPatronymic { get; private set; }

        public async Task GetDataAsync()
        {
            SuggestResponse<Party> response = await new SuggestClientAsync(_token).FindParty(_inn);
            Party party = response.suggestions.Select(s => s.data).FirstOrDefault();
            if (party == null)
            {
                string text = string.Format("Организация с ИНН \"{0}\" не найдена", _inn);
                XtraMessageBox.Show(text, "Запрос по ИНН", MessageBoxButtons.OK, MessageBoxIcon.Information);
                throw new InvalidOperationException(text);
            }

            Name = party.name.short_with_opf;
            FullName = party.name.full_with_opf;
            KPP = party.kpp;
            Address = party.address?.value;
            ManagementPosition = party.management?.post;
            // "Петров Сергей Николаевич": the first word is the surname, the second the name, the
            // rest the patronymic.
            string[] fio = (party.management?.name ?? string.Empty).Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            ManagementSurname = fio.Length > 0 ? fio[0] : string.Empty;
            ManagementName = fio.Length > 1 ? fio[1] : string.Empty;
            ManagementPatronymic = fio.Length > 2 ? fio[2] : string.Empty;
        }
    }
}
