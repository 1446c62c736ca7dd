using System;
using System.Xml;

namespace DalvoTia
{
    /// <summary>
    /// Reads the connection of the main database from settings\XpoSettingsDB.xml:
    /// Settings/Xpo/WebService (true: the data come through the XPO web service at ServerURL),
    /// ConnectionString with the placeholders {Server}, {PersistSecurityInfo}, {User} and
    /// {Password}, filled from the elements of those names.
    /// </summary>
    public class cls_XpoSettings
    {
        public String ConnectionString { get; private set; }
        public Boolean WebServiceFlag { get; private set; }

        public cls_XpoSettings()
        {
            this.ConnectionString = "";
            this.WebServiceFlag = false;
        }

        /// <summary>
        /// A non-empty argument is used instead of the file's value of the same name. Returns
        /// false when the file is missing or broken or gives no connection.
        /// </summary>
        public Boolean LoadXpoSettingsDB(String path_to_xml, String server = "", String persist_security_info = "", String user = "", String password = "", String server_url_xpo = "")
        {
            try
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.Load(path_to_xml);
                XmlNode node = xdoc.SelectSingleNode("Settings/Xpo");
                if (node == null)
                    return false;

                Func<String, String, String> value = (name, arg) => arg != String.Empty ? arg : (node[name] == null ? "" : node[name].InnerText.Trim());
                this.WebServiceFlag = value("WebService", "") == "true";
                if (this.WebServiceFlag)
                    this.ConnectionString = value("ServerURL", server_url_xpo);
                else
                    this.ConnectionString = value("ConnectionString", "")
                        .Replace("{Server}", value("Server", server))
                        .Replace("{PersistSecurityInfo}", value("PersistSecurityInfo", persist_security_info))
                        .Replace("{User}", value("User", user))
                        .Replace("{Password}", value("Password", password));
            }
            catch (Exception any_err)
            {
                SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", any_err.Message, any_err.StackTrace));
                return false;
            }
            return this.ConnectionString != String.Empty;
        }
    }
}
