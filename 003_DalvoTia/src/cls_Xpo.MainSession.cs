using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using AldatixReestrImu;

namespace DalvoTia
{
    /// <summary>
    /// The members of the 002 copy of cls_Xpo that code in the build calls: the older name of the
    /// main session, the temporary user, a shared collection and the release of the stored server session.
    /// </summary>
    public partial class cls_Xpo
    {
        /// <summary>
        /// Временный пользователь
        /// </summary>
        public set_User TmpUser { get; set; }

        public XPCollection xpcoll { get; set; }

        public set_User GetTmpUserBySession(Session sess)
        {
            return sess.GetObjectByKey<set_User>(TmpUser.Oid, true);
        }

        /// <summary>
        /// Clearing the field makes the next Get_Session call build a new session.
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
        /// The main session on a simple data layer: the stored one while connected (unless
        /// fl_new_sess), else a new one over the web service (WebSessionFlag) or over the
        /// connection string (empty: Connection_stringSQL).
        /// </summary>
        public Session Get_Session(string url_or_connectionstring = "", bool fl_new_sess = false)
        {
            if (_SessionStoreSQL != null && _SessionStoreSQL.IsConnected && !fl_new_sess)
                return _SessionStoreSQL;
            IDataStore dataStore = WebSessionFlag
                ? new AldatixWebDataStore(url_or_connectionstring == string.Empty ? Service_URL_Xpo : url_or_connectionstring)
                : XpoDefault.GetConnectionProvider(url_or_connectionstring == string.Empty ? Connection_stringSQL : url_or_connectionstring, AutoCreateOption.None);
            return new Session(new SimpleDataLayer(dataStore));
        }
    }
}
