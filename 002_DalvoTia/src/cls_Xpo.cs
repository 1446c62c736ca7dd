/*
 * Manages XPO sessions for a local database and for a SQL store reached either directly or through
 * a web data store, and keeps the logged-in user plus a temporary organisation and user. Getters
 * reuse a session stored through the SetSessionStore methods while it is connected; otherwise they
 * build a new Session over a SimpleDataLayer that is returned to the caller but never cached. The
 * GetXBySession methods load the stored objects again into a caller's session by their Oid. The
 * remaining methods copy XPCollection or XPView rows into DataTables and list persistent property
 * paths of a class, walking into references and collections.
 */
#region Using directives

using System;
using System.Data;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using System.Collections;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo.Metadata.Helpers;
using System.ComponentModel;

using System.Web.Services.Protocols;
using System.Reflection;
#endregion

namespace DalvoTia
{
    class cls_Xpo
    {
        /// <summary>
        /// Clears both cached sessions and the temporary objects, so the session getters build
        /// fresh sessions until a session is stored again.
        /// </summary>
        public cls_Xpo()
        {
            SetSessionStoreLocal(null);
            SetSessionStoreSQL(null);
            TmpUser = null;
            TmpOrg = null;
        }

        /// <summary>
        /// Cached sessions that the getters reuse only while IsConnected is true; the Disconnect
        /// methods set them back to null.
        /// </summary>
        private Session _SessionStoreLocal;
        private Session _SessionStoreSQL;

        /// <summary>
        /// Переменная характеризирующая web-доступ
        /// </summary>
        public bool WebSessionFlag { get; set; }

        /// <summary>
        /// Строка соединения для SQL
        /// </summary>
        public string Connection_stringSQL { get; set; }

        /// <summary>
        /// Строка соединения для Local
        /// </summary>
        public string Connection_stringLocal { get; set; }

        /// <summary>
        /// URL for Xpo
        /// </summary>
        public string Service_URL_Xpo { get; set; }

        /// <summary>
        /// Установка сессии для Local
        /// </summary>
        public void SetSessionStoreLocal(Session sessionStore)
        {
            _SessionStoreLocal = sessionStore;
        }

        /// <summary>
        /// Установка сессии для SQL
        /// </summary>
        public void SetSessionStoreSQL(Session sessionStore)
        {
            _SessionStoreSQL = sessionStore;
        }
        /// <summary>
        /// Дисконекция сессии для Local
        /// </summary>
        public void DisconnectSessionStoreLocal()
        {
            // The null check makes repeated calls harmless, and nulling the field after Disconnect
            // makes the next Get_SessionLocal build a new session.
            if (_SessionStoreLocal != null)
            {
                _SessionStoreLocal.Disconnect();
                _SessionStoreLocal = null;
            }
        }

        /// <summary>
        /// Дисконекция сессии для SQL
        /// </summary>
        public void DisconnectSessionStoreSQL()
        {
            if (_SessionStoreSQL != null)
            {
                _SessionStoreSQL.Disconnect();
                _SessionStoreSQL = null;
            }
        }

        /// <summary>
        /// Зарегистрированный пользователь
        /// </summary>
        public set_User User { get; set; }
        /// <summary>
        /// Временная организация
        /// </summary>
        public set_Org TmpOrg { get; set; }
        /// <summary>
        /// Временный пользователь
        /// </summary>
        public set_User TmpUser { get; set; }

        public XPCollection xpcoll { get; set; }

        /// <summary>
        /// Вернуть User'а по идентификору сессии
        /// </summary>
        /// <param name="sess"></param>
        /// <returns></returns>
        public set_User GetUserBySession(Session sess)
        {
            // User must already be set, or User.Oid throws. The true argument asks XPO to reload
            // the object from the store, giving a copy bound to sess rather than to the session
            // that first loaded User.
            return sess.GetObjectByKey<set_User>(User.Oid, true);
        }

        /// <summary>
        /// Вернуть TmpOrg по идентификору сессии
        /// </summary>
        /// <param name="sess"></param>
        /// <returns></returns>
        public set_Org GetTmpOrgBySession(Session sess)
        {
            return sess.GetObjectByKey<set_Org>(TmpOrg.Oid, true);
        }
        /// <summary>
        /// Вернуть TmpUser по идентификору сессии
        /// </summary>
        /// <param name="sess"></param>
        /// <returns></returns>
        public set_User GetTmpUserBySession(Session sess)
        {
            return sess.GetObjectByKey<set_User>(TmpUser.Oid, true);
        }

        /// <summary>
        /// Перевести XPCollection to DataTable
        /// </summary>
        /// <param name="xpCollection"></param>
        /// <returns></returns>
        public DataTable XPCollectionToDataTable(XPCollection xpCollection)
        {
            // Each persistent property of the collection's class becomes one nullable column with
            // that member's name and type, so the column order matches the order of
            // PersistentProperties.
            DataTable dt = new DataTable();
            DataRow dtRow;
            DataColumn dtColumn;
            int ColumnsCount = 0;
            //Запись заголовка
            foreach (XPMemberInfo m in xpCollection.ObjectClassInfo.PersistentProperties)
            {
                dtColumn = new DataColumn(m.Name, m.MemberType);
                dtColumn.AllowDBNull = true;
                dt.Columns.Add(dtColumn);
                ColumnsCount++;
            }
            //записываем в тело
            foreach (Object obj in xpCollection)
            {
                dtRow = dt.NewRow();
                for (int i = 0; i < ColumnsCount; i++)
                {
                    // Each cell looks up the object's property descriptor by the column name, and
                    // a null value is stored as DBNull.Value, the form DataRow uses for a missing
                    // value.
                    PropertyDescriptor d = ((ICustomTypeDescriptor)obj).GetProperties()[dt.Columns[i].ColumnName];
                    if (d.GetValue(obj) == null)
                        dtRow[i] = DBNull.Value;
                    else
                        dtRow[i] = d.GetValue(obj);
                }
                dt.Rows.Add(dtRow);
            }

            return dt;
        }

        /// <summary>
        /// Перевести View to DataTable
        /// </summary>
        /// <param name="xpView"></param>
        /// <returns></returns>
        public DataTable XPViewToDataTable(XPView xpView)
        {
            DataTable dt = new DataTable();
            DataRow dtRow;
            DataColumn dtColumn;
            int ColumnsCount = 0;
            //Запись заголовка
            PropertyDescriptor a;
            foreach (ViewProperty m in xpView.Properties)
            {
                // Column types are read from the first record; an empty view gives object columns.
                a = (xpView.Count > 0) ? ((ICustomTypeDescriptor)xpView[0]).GetProperties()[m.Name] : null;
                dtColumn = new DataColumn(m.Name, (a != null) ? a.PropertyType : typeof(object));
                dtColumn.AllowDBNull = true;
                dt.Columns.Add(dtColumn);
                ColumnsCount++;
            }
            //записываем в тело
            foreach (ViewRecord obj in xpView)
            {
                dtRow = dt.NewRow();
                for (int i = 0; i < ColumnsCount; i++)
                {
                    // Each ViewRecord exposes the view's properties through its type descriptor,
                    // so the same by-name lookup and DBNull mapping as for collections apply.
                    PropertyDescriptor d = ((ICustomTypeDescriptor)obj).GetProperties()[dt.Columns[i].ColumnName];
                    if (d.GetValue(obj) == null)
                        dtRow[i] = DBNull.Value;
                    else
                        dtRow[i] = d.GetValue(obj);
                }
                dt.Rows.Add(dtRow);
            }

            return dt;
        }

        /// <summary>
        /// Получить сессию для Windows
        /// Shorcut URL
        /// </summary>
        public Session Get_SessionLocal(string conn_string = "")
        {
            // An empty conn_string falls back to Connection_stringLocal. AutoCreateOption.None
            // means XPO creates no schema, so the database must already exist. Because the new
            // session is not stored, each call made without a connected cached session yields a
            // separate session that the caller has to disconnect.
            if (_SessionStoreLocal != null && _SessionStoreLocal.IsConnected)
                return _SessionStoreLocal;
            else
            {
                IDataLayer dataLayerStore = new SimpleDataLayer(XpoDefault.GetConnectionProvider((conn_string == string.Empty) ? Connection_stringLocal : conn_string,
                     DevExpress.Xpo.DB.AutoCreateOption.None));
                {
                    Session sessionStore = new Session(dataLayerStore);
                    return sessionStore;
                }
            }
        }

        /// <summary>
        /// Получить сессию для Windows
        /// Shorcut URL
        /// </summary>
        public Session Get_Session(string url_or_connectionstring = "", bool fl_new_sess = false)
        {
            // fl_new_sess = true skips the cached session even when it is connected. Otherwise
            // WebSessionFlag chooses the source: a PulsWebDataStore at the given URL or
            // Service_URL_Xpo, or a direct provider built from the given string or
            // Connection_stringSQL.
            if (_SessionStoreSQL != null && _SessionStoreSQL.IsConnected && !fl_new_sess)
                return _SessionStoreSQL;
            else
                if (WebSessionFlag)
                {
                    IDataLayer dataLayerStore = new SimpleDataLayer(new PulsWebDataStore((url_or_connectionstring == string.Empty) ? Service_URL_Xpo : url_or_connectionstring));
                    {
                        Session sessionStore = new Session(dataLayerStore);
                        return sessionStore;
                    }
                }
                else
                {
                    IDataLayer dataLayerStore = new SimpleDataLayer(XpoDefault.GetConnectionProvider((url_or_connectionstring == string.Empty) ? Connection_stringSQL : url_or_connectionstring,
                     DevExpress.Xpo.DB.AutoCreateOption.None));
                    // If the Session constructor throws, the data layer is disposed before the
                    // exception is rethrown, so its provider connection is not left open.
                    try
                    {
                        Session sessionStore = new Session(dataLayerStore);
                        return sessionStore;
                    }
                    catch
                    {
                        dataLayerStore.Dispose();
                        throw;
                    }
                }
        }

        /// <summary>
        /// Entry point that starts the walk with an empty visited list; a null class gives an empty
        /// array.
        /// </summary>
        public string[] GetObjectProperties(XPClassInfo classInfo)
        {
            if (classInfo != null) return GetObjectProperties(classInfo, new ArrayList());
            return new string[] { };
        }

        /// <summary>
        /// Depth-first walk in which processed holds every class already expanded during this
        /// top-level call, so each class is expanded once and reference cycles end. For example, if
        /// class A has members X and Y that both reference class B with property N, the result
        /// holds X, X.N and Y, because B was already visited when Y is reached. A class found again
        /// returns an empty array.
        /// </summary>
        public string[] GetObjectProperties(XPClassInfo xpoInfo, ArrayList processed)
        {
            if (processed.Contains(xpoInfo)) return new string[] { };
            processed.Add(xpoInfo);
            ArrayList props = new ArrayList();
            string[] processedProps;
            foreach (XPMemberInfo prop in xpoInfo.PersistentProperties)
            {
                // Service fields and members that are not persistent add neither their name nor
                // paths through them.
                if (prop is ServiceField || !prop.IsPersistent) continue;
                props.Add(prop.Name);
                if (prop.ReferenceType != null)
                {
                    processedProps = GetObjectProperties(prop.ReferenceType, processed);
                    foreach (string processedProp in processedProps)
                    {
                        props.Add(string.Format("{0}.{1}", prop.Name, processedProp));
                    }
                }
            }
            string[] prc;
            // Collection members add no entry of their own; only the element class's paths are
            // added, each prefixed with the collection name. An element class that was already
            // visited adds nothing.
            foreach (XPMemberInfo prop in xpoInfo.CollectionProperties)
            {
                prc = GetObjectProperties(prop.CollectionElementType, processed);
                foreach (string processedProp in prc)
                {
                    props.Add(string.Format("{0}.{1}", prop.Name, processedProp));
                }
            }
            // Converts the collected names to a string array in the order they were found: scalar
            // and reference paths first, then collection paths.
            return props.ToArray(typeof(string)) as string[];
        }
    }
}
