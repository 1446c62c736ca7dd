using System;
using System.Xml;


namespace DalvoTia
{
    /// <summary>
    /// класс для хранения настроек
    /// </summary>
    public class cls_Settings
    {
        private String ConnectionString;
        private String DataBase;
        private String DataSource;
        private String DBName;

        public cls_Settings()
        {
            this.ConnectionString = "";
            this.DataBase = "";
            this.DataSource = "";
            this.DBName = "";
        }

        /// <summary>
        /// получение объекта для работы с выбранной базой данных
        /// </summary>
        public cls_DB GetDB()
        {
          switch (this.DataBase)
          {
            case "SQLServer":
              return new cls_SQLServer(this.ConnectionString);
            case "SQLite":
              return new cls_SQLite(this.ConnectionString);
            case "DBF":
              return new cls_SQLDbf(this.ConnectionString);
            default:
              // Also reached before a successful LoadSettingsDB, since DataBase starts as "".
              return null;
          }
        }//public cls_DB GetDB()


        /// <summary>
        /// загружает систроки соединения с будами данных, имя рабочей базы данных и хост 
        ///базы данных из xml-файла 
        ///если значения db_name, data_source не указаны, то значения считываются из файла 
        ///если db_name не указан, то в файле должен быть отмечен ключом default="true" элемент DataBase 
        /// </summary>
        public Boolean LoadSettingsDB(String path_to_xml, String db_name = "", String data_source = "")
        {
          Boolean flResult = false;
         
          System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
          try
            {
              xdoc.Load(path_to_xml);

              //составим строку xPath для чтения данных
              String sPath_Bases = "";
              // db_name is inserted into the XPath unescaped. A name containing an apostrophe
              // gives an invalid expression, which the XPathException handler below reports.
              if (db_name == String.Empty)
                sPath_Bases = "Settings/DataBases/DataBase[@default='true']";
              else
                sPath_Bases = "Settings/DataBases/DataBase[@name='" + db_name + "']";

              XmlNodeList oDB_s = xdoc.SelectNodes(sPath_Bases);
              // Returns false only when nothing matches. Every other failure throws.
              if (oDB_s.Count == 0)
                return flResult;

              // If several DataBase elements match, the last one wins. A missing DataSource,
              // DBName or ConnectionString child throws NullReferenceException.
              foreach (XmlNode node in oDB_s)
              {
                this.DataBase = node.Attributes["name"].Value;
                // A non-empty data_source overrides the file's DataSource.
                this.DataSource = ((data_source == String.Empty) ? node["DataSource"].InnerText : data_source);
                this.DBName = node["DBName"].InnerText;
                this.ConnectionString = node["ConnectionString"].InnerText;           
              }

               if (this.ConnectionString == String.Empty)
               {
                 // An unknown DataBase name leaves ConnectionString empty.
                 switch (this.DataBase)
                 {
                    case "SQLServer":
                      this.ConnectionString = "Data Source={DataSource};Initial Catalog={DBName};Integrated Security=True";
                      break;
                    case "SQLite":
                      this.ConnectionString = "Data Source={DataSource};Version=3;New=True;Compress=True";
                      break;
                    case "DBF":
                      this.ConnectionString = "Provider=VFPOLEDB.1;Data Source={DataSource}";
                      break;
                  }
                }//if (this.ConnectionString == String.Empty)

                // Placeholders are also filled in connection strings read from the file. Example:
                // DataSource "srv" and DBName "base" on SQLServer give "Data Source=srv;Initial
                // Catalog=base;Integrated Security=True".
                this.ConnectionString = this.ConnectionString.Replace("{DataSource}", this.DataSource);
                this.ConnectionString = this.ConnectionString.Replace("{DBName}", this.DBName);

                flResult = true;//результат выполнения - удачно
            }
                catch(System.Xml.XPath.XPathException any_err )
                  {
                       throw new Exception("Ошибка в задании выражения XPath!" +
						     "\r\n" +
						     "Соответствующие данные в документе не найдены!" +
						     "\r\n" +
						     "Попробуйте задать другое выражение!" +
                              "\r\n" +
                              any_err.Message);

                  }
                catch(Exception any_err )
                  {
                       // Rethrows as a plain Exception holding only the message, so callers cannot
                       // catch by the original type.
                       throw new Exception(any_err.Message);
                  }

            return flResult;

        }//public Boolean LoadSettingsDB(String path_to_xml)
    }//public class cls_Settings
}//namespace DalvoTia
