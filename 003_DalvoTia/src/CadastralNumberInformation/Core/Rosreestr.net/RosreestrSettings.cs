using System;

namespace DalvoTia.CadastralNumberInformation.Core.Rosreestr.net
{
    /// <summary>
    /// Where the object page of a cadastral number is read. The register's address is the local
    /// setting "Rosreestr_BaseUrl".
    /// </summary>
    public class RosreestrSettings : IParserSettings
    {
        public RosreestrSettings(string cadastralNumber)
        {
            CadastralNumber = cadastralNumber.Trim();
            BaseUrl = SOLRILIAGlobal.oFuncXpo.Get_LocalSettings_Param(null, "Rosreestr_BaseUrl", "http://127.0.0.1:8087");
            Page = "object?cn=" + Uri.EscapeDataString(CadastralNumber);
        }

        public string BaseUrl { get; set; }
        public string Page { get; set; }
        public string CadastralNumber { get; set; }
    }
}
