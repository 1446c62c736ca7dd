/*
 * Defines XPO persistent classes for print menus, print places, print settings, table print
 * settings and their field rows, plus tag and format catalogs, along with a helper class that
 * opens XPO sessions and converts XPO data. The persistent classes store their public fields as
 * columns. Two one-to-many associations link settings headers to their field rows, and each field
 * row points to a set_TagList entry. cls_Xpo keeps one cached local session and one cached SQL
 * session; its Get methods return the cached SQL session while it is connected, unless a new one
 * is requested, and otherwise build a data layer from the argument, a stored connection string, or
 * a web service URL when WebSessionFlag is set. User and Org hold objects that GetUserBySession
 * and GetOrgBySession reload by key in another session. The conversion methods and
 * GetObjectProperties read XPO metadata to build DataTable columns or dotted property paths.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections;
using System.Linq;

using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.DB;
using DevExpress.Xpo;
using System;
using System.Data;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo.Metadata.Helpers;
using AldatixReestrImu;

namespace DalvoTia
{
    /// <summary>
    /// A print menu entry; its three set_TablePrintSettings references are separate fields, so each
    /// is stored as its own reference column to the same table.
    /// </summary>
    public class set_PrintMenu: XPObject
    {
        public string Name;
        public string Template;
        public int ImageIndex;
        public bool fl_visible;
        public bool fl_def;

        public set_PrintPlace PrintPlace;
        public set_PrintSettings PrintSettings;

        public set_TablePrintSettings TablePrintSettings1;
        public set_TablePrintSettings TablePrintSettings2;
        public set_TablePrintSettings TablePrintSettings3;

        #region construktori
        /// <summary>
        /// Without a session argument, XPO attaches the object to the default session, so it goes
        /// wherever XpoDefault points; Get_SessionSync changes that default.
        /// </summary>
        public set_PrintMenu()
        {
        }

        /// <summary>
        /// Use this constructor to create the object inside a session returned by cls_Xpo.
        /// </summary>
        public set_PrintMenu(Session session)
            : base(session)
        {
        }
        #endregion

        /// <summary>
        /// The entry displays as its Name, and as null when Name is unset.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
    public class set_PrintPlace : XPObject
    {
        public string Name;
        public int EnumPrintPlace;
        public bool fl_def;

        #region construktori
        public set_PrintPlace()
        {
        }

        public set_PrintPlace(Session session)
            : base(session)
        {
        }
        #endregion

        public override string ToString()
        {
            return Name;
        }
    }
    public class set_PrintSettings: XPObject
    {
        public string Kod;
        public string Name;
         
        #region construktori
        public set_PrintSettings()
        {
        }

        public set_PrintSettings(Session session)
            : base(session)
        {
        }
        #endregion

        /// <summary>
        /// The association name must match the one on set_PrintSettingsFields.PrintSettings so XPO
        /// pairs both ends; setting a field row's PrintSettings adds the row to this collection.
        /// </summary>
        [Association("Fields-PrintSettings", typeof(set_PrintSettingsFields))]
        public XPCollection<set_PrintSettingsFields> PrintSettingsFields
        {
            get
            {
                // The string passed to GetCollection must equal the property name, or XPO cannot
                // find the collection member.
                return GetCollection<set_PrintSettingsFields>("PrintSettingsFields");
            }
        }
        public override string ToString()
        {
            return Name;
        }
    }
    public class set_PrintSettingsFields: XPObject
    { 
        /// <summary>
        /// Reference side of the Fields-PrintSettings association, stored as a column pointing to
        /// the owning set_PrintSettings.
        /// </summary>
        [Association("Fields-PrintSettings")]
        public set_PrintSettings PrintSettings;

        public set_TagList Tag;

        public string VarName;

        /// <summary>
        /// FormatName and FormatValue are plain strings, not references to set_FormatList.
        /// </summary>
        public string FormatName;
        public string FormatValue;

        public set_PrintSettingsFields()
        {
        }

        public set_PrintSettingsFields(Session session)
            : base(session)
        {
        }
    }
    /// <summary>
    /// A catalog entry mapping a tag name to a table, a field and a field type; field rows of both
    /// settings kinds reference it through Tag.
    /// </summary>
    public class set_TagList: XPObject
    {
        public string TagName;
        public string TableName;
        public string TableFieldName;
        public string Comment;
        public string FieldType;

        public set_TagList()
        {
        }

        public set_TagList(Session session)
            : base(session)
        {
        }
        public override string ToString()
        {
            return TagName;
        }
    }

    public class set_FormatList: XPObject
    {
        public string FormatName;
        public string Comment;

        public set_FormatList()
        {
        }

        public set_FormatList(Session session)
            : base(session)
        {
        }
        public override string ToString()
        {
            return FormatName;
        }
    }

    public class set_TablePrintSettings : XPObject
    {
        public string Kod;
        public string Name;
        public string Comment;

        #region construktori
        public set_TablePrintSettings()
        {
        }

        public set_TablePrintSettings(Session session)
            : base(session)
        {
        }
        #endregion

        /// <summary>
        /// Follows the same association pattern as set_PrintSettings, here paired with
        /// set_TablePrintSettingsFields.TablePrintSettings under the name
        /// Fields-TablePrintSettings.
        /// </summary>
        [Association("Fields-TablePrintSettings", typeof(set_TablePrintSettingsFields))]
        public XPCollection<set_TablePrintSettingsFields> TablePrintSettingsFields
        {
            get
            {
                return GetCollection<set_TablePrintSettingsFields>("TablePrintSettingsFields");
            }
        }
        public override string ToString()
        {
            return Name;
        }
    }
    public class set_TablePrintSettingsFields : XPObject
    {
        [Association("Fields-TablePrintSettings")]
        public set_TablePrintSettings TablePrintSettings;
        /// <summary>
        /// A plain int; nothing in these classes sorts the collection by it.
        /// </summary>
        public int NumPosition;
        public set_TagList Tag;
        public string FormatName;
        public string FormatValue;
        
        public set_TablePrintSettingsFields()
        {
        }

        public set_TablePrintSettingsFields(Session session)
            : base(session)
        {
        }
    }




    public partial class cls_Xpo
    {
        /// <summary>
        /// Cached sessions. In this class they are assigned only by the setters, the constructor
        /// and DisconnectSessionStoreLocal; the Get methods only read them.
        /// </summary>
        private Session _SessionStoreLocal;
        private Session _SessionStoreSQL;

        /// <summary>
        /// When true, the SQL session methods use AldatixWebDataStore at Service_URL_Xpo instead of
        /// a direct database connection.
        /// </summary>
        public bool WebSessionFlag { get; set; }
        public string Connection_stringSQL { get; set; }
        public string Connection_stringLocal { get; set; }
        public string Service_URL_Xpo { get; set; }
        
        /// <summary>
        /// Starts with no cached sessions, direct database mode and no user or org, so
        /// GetUserBySession and GetOrgBySession throw NullReferenceException until User and Org are
        /// set.
        /// </summary>
        public cls_Xpo()
        {
            SetSessionStoreLocal(null);
            SetSessionStoreSQL(null);
            Service_URL_Xpo = string.Empty;
            WebSessionFlag = false;
            User = null;
            Org = null;
        }

        // Распоряжается ссылкой на LocalSession в памяти
        public void SetSessionStoreLocal(Session sessionStore) { _SessionStoreLocal = sessionStore; }
        public void SetSessionStoreSQL(Session sessionStore) { _SessionStoreSQL = sessionStore; }
        
        /// <summary>
        /// Disconnects and clears the cached local session, so the next Get_SessionLocal call
        /// builds a fresh one from the connection string.
        /// </summary>
        public void DisconnectSessionStoreLocal()
        {
            if (_SessionStoreLocal != null)
            {
                _SessionStoreLocal.Disconnect();
                _SessionStoreLocal = null;
            }
        }

        public set_User User { get; set; }
        public set_Org Org { get; set; }


        /// <summary>
        /// Loads the current user by its Oid in the given session, because an XPO object from one
        /// session cannot be linked to objects of another. Passing true makes XPO read it from the
        /// store rather than from that session's cache.
        /// </summary>
        public set_User GetUserBySession(Session sess)
        {
            return sess.GetObjectByKey<set_User>(User.Oid, true);
        }
        /// <summary>
        /// Works the same way as GetUserBySession, for Org.
        /// </summary>
        public set_Org GetOrgBySession(Session sess)
        {
            return sess.GetObjectByKey<set_Org>(Org.Oid, true);
        }


        /// <summary>
        /// Wraps the typed collection in a non-generic XPCollection and converts it with the
        /// overload below.
        /// </summary>
        public DataTable XPCollectionToDataTable<T>(XPCollection<T> xpCollection) where T : IXPObject
        {
            return XPCollectionToDataTable(new XPCollection(xpCollection));
        }
        /// <summary>
        /// Builds one column per persistent property, typed as that member, then one row per
        /// object; i counts the columns so each row fills exactly those. Reference members yield
        /// columns of the referenced class type that hold the objects themselves: for example, a
        /// set_PrintMenu collection gives a PrintPlace column of type set_PrintPlace.
        /// </summary>
        public DataTable XPCollectionToDataTable(XPCollection xpCollection)
        {
            DataTable dt = new DataTable();
            DataRow dr;
            DataColumn dc;
            Type t = typeof(string);
            int i = 0;

            foreach (XPMemberInfo m in xpCollection.ObjectClassInfo.PersistentProperties)
            {
                dc = new DataColumn(m.Name, m.MemberType);
                dc.AllowDBNull = true;
                dt.Columns.Add(dc);
                i++;
            }

            foreach (var item in xpCollection)
            {
                dr = dt.NewRow();
                for (Int32 l = 0; l < i; l++)
                {
                    // Each value is looked up through the object's property descriptors by column
                    // name. A null value becomes DBNull.Value, since DataRow cells take that
                    // rather than null.
                    System.ComponentModel.PropertyDescriptor pd_a = ((System.ComponentModel.ICustomTypeDescriptor)item).GetProperties()[dt.Columns[l].ColumnName];
                    if (pd_a.GetValue(item) == null)
                    {
                        dr[l] = DBNull.Value;
                    }
                    else
                    {
                        t = item.GetType();
                        dr[l] = pd_a.GetValue(item);
                    }
                }
                dt.Rows.Add(dr);
            }

            return dt;
        }
        /// <summary>
        /// Column types come from the first record; an empty view gives object columns.
        /// </summary>
        public DataTable XPViewToDataTable(XPView xpView)
        {
            DataTable dt = new DataTable();
            DataRow dr;
            DataColumn dc;
            int i = 0;

            foreach (ViewProperty m in xpView.Properties)
            {
                System.ComponentModel.PropertyDescriptor pd_a = (xpView.Count > 0) ? ((System.ComponentModel.ICustomTypeDescriptor)xpView[0]).GetProperties()[m.Name] : null;
                dc = new DataColumn(m.Name, (pd_a != null) ? pd_a.PropertyType : typeof(object));
                dc.AllowDBNull = true;
                dt.Columns.Add(dc);
                i++;
            }

            // Each ViewRecord is read through its property descriptors in column order, with nulls
            // stored as DBNull.Value.
            foreach (ViewRecord item in xpView)
            {
                dr = dt.NewRow();
                for (Int32 l = 0; l < i; l++)
                {
                    System.ComponentModel.PropertyDescriptor pd_a = ((System.ComponentModel.ICustomTypeDescriptor)item).GetProperties()[dt.Columns[l].ColumnName];
                    if (pd_a.GetValue(item) == null)
                    {
                        dr[l] = DBNull.Value;
                    }
                    else
                    {
                        dr[l] = pd_a.GetValue(item);
                    }
                }
                dt.Rows.Add(dr);
            }

            return dt;
        }

        /// <summary>
        /// Returns the cached local session while it is connected. Otherwise each call builds a new
        /// Session on a SimpleDataLayer without caching it, so the session is reused only if passed
        /// to SetSessionStoreLocal. An empty argument selects Connection_stringLocal.
        /// AutoCreateOption.None means XPO will not create or alter tables, so the schema must
        /// already exist.
        /// </summary>
        public Session Get_SessionLocal(string conn_string = "")
        {
            if (_SessionStoreLocal != null && _SessionStoreLocal.IsConnected)
                return _SessionStoreLocal;
            else
            {
                IDataLayer dataLayer = new SimpleDataLayer(
                                          XpoDefault.GetConnectionProvider(
                                          conn_string == string.Empty ? Connection_stringLocal : conn_string,
                                          AutoCreateOption.None));
                var uow = new Session(dataLayer);

                return uow;
            }
        }
        /// <summary>
        /// Builds a session on a ThreadSafeDataLayer, which can be shared across threads; the new
        /// session is returned but not stored in _SessionStoreSQL. Setting fl_new_sess to true
        /// bypasses the cached session even while it is connected.
        /// </summary>
        public Session GetSessionThreadSafeDataLayer(string url_or_connectionstring = "", bool fl_new_sess = false)
        {
            // если сессия создана возвращаем её чтобы не создавать в процессе программы еще новые сессии и не плодить утечку памяти. 
            if (_SessionStoreSQL != null && _SessionStoreSQL.IsConnected && !fl_new_sess)
                return _SessionStoreSQL;

            // Takes the XPO dictionary from the XAF type info source, so the data layer knows the
            // persistent classes registered there.
            XPDictionary dictionary = (XPDictionary)XpoTypesInfoHelper.GetXpoTypeInfoSource().XPDictionary;
            // In web mode no connection provider is created and the store comes from the service
            // URL instead. An empty argument falls back to Connection_stringSQL or
            // Service_URL_Xpo, depending on the mode.
            IDataStore dataStore = WebSessionFlag ? null : XpoDefault.GetConnectionProvider((url_or_connectionstring == string.Empty ? Connection_stringSQL : url_or_connectionstring), AutoCreateOption.None);
            if (WebSessionFlag)
                dataStore = new AldatixWebDataStore((url_or_connectionstring == string.Empty ? Service_URL_Xpo : url_or_connectionstring));

            ThreadSafeDataLayer dataLayer = new ThreadSafeDataLayer(dictionary, dataStore);
            // LockingOption.None turns off XPO optimistic locking checks on save, and
            // TrackPropertiesModifications records which properties changed.
            Session session = new Session(dataLayer) { LockingOption = LockingOption.None, TrackPropertiesModifications = true };

            return session;
        }
        /// <summary>
        /// Repeats the steps of GetSessionThreadSafeDataLayer on a SimpleDataLayer, which is meant
        /// for use from one thread.
        /// </summary>
        public Session GetSessionSimpleDataLayer(string url_or_connectionstring = "", bool fl_new_sess = false)
        {
            // если сессия создана возвращаем её чтобы не создавать в процессе программы еще новые сессии и не плодить утечку памяти. 
            if (_SessionStoreSQL != null && _SessionStoreSQL.IsConnected && !fl_new_sess)
                return _SessionStoreSQL;

            XPDictionary dictionary = (XPDictionary)XpoTypesInfoHelper.GetXpoTypeInfoSource().XPDictionary;
            IDataStore dataStore = WebSessionFlag ? null : XpoDefault.GetConnectionProvider((url_or_connectionstring == string.Empty ? Connection_stringSQL : url_or_connectionstring), AutoCreateOption.None);
            if (WebSessionFlag)
                dataStore = new AldatixWebDataStore((url_or_connectionstring == string.Empty ? Service_URL_Xpo : url_or_connectionstring));

            SimpleDataLayer dataLayer = new SimpleDataLayer(dictionary, dataStore);
            Session session = new Session(dataLayer) { LockingOption = LockingOption.None, TrackPropertiesModifications = true };

            return session;
        }
        public Session Get_SessionSync(string url_or_connectionstring = "", bool fl_new_sess = false)
        {
            // если сессия создана возвращаем её чтобы не создавать в процессе программы еще новые сессии и не плодить утечку памяти. 
            if (_SessionStoreSQL != null && _SessionStoreSQL.IsConnected && !fl_new_sess)
                return _SessionStoreSQL;
            
            // In web mode, builds a SimpleDataLayer over the service without the XAF dictionary
            // and with default session options; otherwise it rewrites the process-wide XPO
            // defaults.
            if (WebSessionFlag)
            {
                IDataLayer dataLayer = new SimpleDataLayer(new AldatixWebDataStore(url_or_connectionstring == string.Empty ? Service_URL_Xpo : url_or_connectionstring));
                Session uow = new Session(dataLayer);
                return uow;
            }
            else {
                // With an empty argument, a fixed SQL Server connection string is built here
                // instead of using Connection_stringSQL.
                string connection_str = url_or_connectionstring == string.Empty ? MSSqlConnectionProvider.GetConnectionString(@"db-server.example\sqlexpress", "sa", "<password>", "ReestrImu") : url_or_connectionstring;
                DevExpress.Xpo.XpoDefault.Session.ConnectionString = connection_str;
                // Setting XpoDefault.DataLayer changes the layer used by every later parameterless
                // Session and by persistent objects created without a session, such as through the
                // parameterless constructors above; the new Session() below picks it up.
                DevExpress.Xpo.XpoDefault.DataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(connection_str, DevExpress.Xpo.DB.AutoCreateOption.None);
                Session new_sess = new DevExpress.Xpo.Session();
                return new_sess;
            }
        }
        /// <summary>
        /// Null class info gives an empty array; otherwise this starts the recursive walk with an
        /// empty list of visited classes.
        /// </summary>
        public string[] GetObjectProperties(XPClassInfo classInfo)
        {
            if (classInfo != null)
                return GetObjectProperties(classInfo, new ArrayList());
            return new string[0];
        }

        /// <summary>
        /// Returns persistent member names plus dotted paths into referenced and collection element
        /// classes. processed holds every class visited in the whole walk, which stops cycles but
        /// means each class is expanded only once. For set_PrintMenu, whichever of
        /// TablePrintSettings1 to 3 is reached first gets paths like TablePrintSettings1.Kod, and
        /// the others get only their own names. set_PrintSettingsFields.PrintSettings points back
        /// to a class already visited, so it adds no sub-paths.
        /// </summary>
        public string[] GetObjectProperties(XPClassInfo xpoInfo, ArrayList processed)
        {
            if (processed.Contains(xpoInfo))
                return new string[0];
            processed.Add(xpoInfo);
            ArrayList props = new ArrayList();
            foreach (XPMemberInfo mi in xpoInfo.PersistentProperties)
            {
                // Skips XPO service fields and non-persistent members.
                if ((mi is ServiceField) || !mi.IsPersistent)
                    continue;
                props.Add(mi.Name);
                if (mi.ReferenceType != null)
                {
                    string[] subProps = GetObjectProperties(mi.ReferenceType, processed);
                    foreach (string subProp in subProps)
                    {
                        props.Add(string.Format("{0}.{1}", mi.Name, subProp));
                    }
                }
            }
            // Collection members are not listed by name; only their element paths appear, prefixed
            // with the collection name, such as PrintSettingsFields.VarName.
            foreach (XPMemberInfo mi in xpoInfo.CollectionProperties)
            {
                string[] subProps = GetObjectProperties(mi.CollectionElementType, processed);
                foreach (string subProp in subProps)
                {
                    props.Add(string.Format("{0}.{1}", mi.Name, subProp));
                }
            }
            // ArrayList.ToArray with typeof(string) returns a string array, so the cast succeeds.
            return props.ToArray(typeof(string)) as string[];
        }

    }

}
