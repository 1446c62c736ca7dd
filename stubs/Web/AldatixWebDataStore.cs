// Stand-in for AldatixWebDataStore (namespace AldatixReestrImu; PulsWebDataStore in the 002 code):
// the XPO data store that reaches the database through the firm's XPO web service, used when
// cls_Xpo.WebSessionFlag is set. That service cannot be had here, so this stand-in refuses: it
// throws as soon as it is created. The shipped settings never choose it.
using System;
using DevExpress.Xpo.DB;

namespace AldatixReestrImu
{
    public class AldatixWebDataStore : IDataStore
    {
        public AldatixWebDataStore(string url)
        {
            throw new NotSupportedException("XPO web service (" + url + ") is not available: set WebService to false in settings\\XpoSettingsDB.xml.");
        }

        public AutoCreateOption AutoCreateOption
        {
            get { throw new NotSupportedException(); }
        }
    }
}
