// Stand-in for XPO's data layers and defaults (DevExpress.Xpo: IDataLayer, SimpleDataLayer,
// ThreadSafeDataLayer, XpoDefault): a data layer only pairs a dictionary with a data store; the
// store opens a connection per operation, so disposing the layer does not cut off its sessions.
using System;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public interface IDataLayer : IDisposable
    {
        XPDictionary Dictionary { get; }
        IDataStore ConnectionProvider { get; }
    }

    public class SimpleDataLayer : IDataLayer
    {
        public SimpleDataLayer(IDataStore provider)
            : this(new ReflectionDictionary(), provider)
        {
        }

        public SimpleDataLayer(XPDictionary dictionary, IDataStore provider)
        {
            Dictionary = dictionary;
            ConnectionProvider = provider;
        }

        public XPDictionary Dictionary { get; }
        public IDataStore ConnectionProvider { get; }

        public void Dispose()
        {
        }
    }

    /// <summary>The stand-in's stores guard the file themselves, so this is the simple layer.</summary>
    public class ThreadSafeDataLayer : SimpleDataLayer
    {
        public ThreadSafeDataLayer(XPDictionary dictionary, IDataStore provider)
            : base(dictionary, provider)
        {
        }
    }

    public static class XpoDefault
    {
        static Session session;

        /// <summary>The layer of sessions made without one (new Session(), new XPObject()).</summary>
        public static IDataLayer DataLayer { get; set; }

        /// <summary>The session of persistent objects made by their parameterless constructors.</summary>
        public static Session Session
        {
            get
            {
                lock (typeof(XpoDefault))
                    return session ?? (session = new Session());
            }
            set { session = value; }
        }

        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption autoCreateOption)
        {
            return new SqliteDataStore(connectionString, autoCreateOption);
        }

        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption autoCreateOption)
        {
            return new SimpleDataLayer(GetConnectionProvider(connectionString, autoCreateOption));
        }
    }
}
