// Stand-in for AutoUpdater.NET (namespace AutoUpdaterDotNET): AutoUpdater.Start fetches the update
// file (<item><version/><url/><changelog/><mandatory/></item>) from its address, compares its
// version with the program's and says whether an update is there, and where to get it. It neither
// downloads nor installs the update.
using System;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace AutoUpdaterDotNET
{
    public static class AutoUpdater
    {
        /// <summary>An update that is there must be installed (no "later").</summary>
        public static bool Mandatory { get; set; }

        public static void Start(string appCast, NetworkCredential ftpCredentials = null, Assembly myAssembly = null)
        {
            string message;
            try
            {
                XmlDocument xml = new XmlDocument();
                using (WebClient client = new WebClient { Credentials = ftpCredentials })
                    xml.LoadXml(client.DownloadString(appCast));
                XmlElement item = xml.DocumentElement;
                Version version = new Version(item["version"].InnerText.Trim());
                Version installed = (myAssembly ?? Assembly.GetEntryAssembly()).GetName().Version;
                bool mandatory = Mandatory || (item["mandatory"] != null && item["mandatory"].InnerText.Trim() == "true");
                if (version > installed)
                    message = "Доступна новая версия " + version + " (установлена " + installed + ")"
                        + (mandatory ? ", ее установка обязательна" : "") + "." + Environment.NewLine
                        + "Загрузка: " + (item["url"] == null ? "" : item["url"].InnerText.Trim())
                        + (item["changelog"] == null ? "" : Environment.NewLine + "Изменения: " + item["changelog"].InnerText.Trim());
                else
                    message = "Установлена последняя версия " + installed + ". Обновлений нет.";
            }
            catch (Exception ex)
            {
                message = "Не удалось проверить обновления (" + appCast + "): " + ex.Message;
            }
            MessageBox.Show(message, " Обновление", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
