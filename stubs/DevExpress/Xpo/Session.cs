// Stand-in for DevExpress.Xpo.Session (XPO): loads, saves and deletes persistent objects in the
// SQLite file of its data layer (see SessionStorage.cs for the SQL). It keeps one object per key
// (identity map). Queries load the class's rows that are not deleted and filter them in memory by
// the criteria. The async methods complete at once. A lock guards the session, so a background
// thread may share it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using Mono.Data.Sqlite;

namespace DevExpress.Xpo
{
    public partial class Session : IDisposable
    {
        readonly object sync = new object();
        readonly Dictionary<Tuple<Type, object>, XPBaseObject> identity = new Dictionary<Tuple<Type, object>, XPBaseObject>();
        IDataLayer dataLayer;
        SqliteConnection connection;
        SqliteTransaction transaction;
        List<XPBaseObject> insertedInTransaction;
        bool connected;

        /// <summary>Counts deletions, so that collections drop their deleted objects.</summary>
        internal int DeleteVersion;

        public Session()
        {
        }

        public Session(IDataLayer layer)
        {
            dataLayer = layer;
        }

        /// <summary>Without its own layer the session uses XpoDefault.DataLayer.</summary>
        public IDataLayer DataLayer { get { return dataLayer ?? XpoDefault.DataLayer; } }

        public XPDictionary Dictionary { get { return DataLayer != null ? DataLayer.Dictionary : new ReflectionDictionary(); } }

        /// <summary>Setting it gives the session its own data layer over that connection string.</summary>
        public string ConnectionString
        {
            get
            {
                var store = DataLayer != null ? DataLayer.ConnectionProvider as SqliteDataStore : null;
                return store != null ? store.ConnectionString : null;
            }
            set { dataLayer = XpoDefault.GetDataLayer(value, AutoCreateOption.None); }
        }

        /// <summary>True from the first database operation until Disconnect or Dispose.</summary>
        public bool IsConnected { get { return connected; } }
        public LockingOption LockingOption { get; set; } = LockingOption.Optimistic;
        public bool TrackPropertiesModifications { get; set; }

        /// <summary>Objects stay usable: a later operation connects again.</summary>
        public void Disconnect()
        {
            connected = false;
        }

        public void Dispose()
        {
            Disconnect();
        }

        public XPClassInfo GetClassInfo(Type classType)
        {
            return XPClassInfo.Get(classType);
        }

        public XPClassInfo GetClassInfo(object theObject)
        {
            return XPClassInfo.Get(theObject.GetType());
        }

        public XPClassInfo GetClassInfo<T>()
        {
            return XPClassInfo.Get(typeof(T));
        }

        public object GetKeyValue(object theObject)
        {
            return GetClassInfo(theObject).KeyProperty.GetValue(theObject);
        }

        public bool IsNewObject(object theObject)
        {
            return ((XPBaseObject)theObject).isNew;
        }

        public T FindObject<T>(CriteriaOperator criteria, bool selectDeleted = false)
        {
            return (T)FindObject(typeof(T), criteria, selectDeleted);
        }

        public object FindObject(Type classType, CriteriaOperator criteria, bool selectDeleted = false)
        {
            return FindObject(GetClassInfo(classType), criteria, selectDeleted);
        }

        public object FindObject(XPClassInfo classInfo, CriteriaOperator criteria, bool selectDeleted = false)
        {
            return Load(classInfo, criteria, selectDeleted, false).FirstOrDefault();
        }

        public T GetObjectByKey<T>(object id, bool alwaysGetFromDb = false)
        {
            return (T)GetObjectByKey(typeof(T), id, alwaysGetFromDb);
        }

        public object GetObjectByKey(Type classType, object id, bool alwaysGetFromDb = false)
        {
            return GetObjectByKey(GetClassInfo(classType), id, alwaysGetFromDb);
        }

        /// <summary>Null when no row has the key or the object is deleted.</summary>
        public object GetObjectByKey(XPClassInfo classInfo, object id, bool alwaysGetFromDb = false)
        {
            if (id == null)
                return null;
            return ByKey(classInfo, SqliteDataStore.FromDb(id, classInfo.KeyProperty.MemberType), false, alwaysGetFromDb);
        }

        public Task<T> FindObjectAsync<T>(CriteriaOperator criteria, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.FromResult(FindObject<T>(criteria));
        }

        public Task<T> GetObjectByKeyAsync<T>(object id, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.FromResult(GetObjectByKey<T>(id));
        }

        public Task<T> GetObjectByKeyAsync<T>(object id, bool alwaysGetFromDb, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.FromResult(GetObjectByKey<T>(id, alwaysGetFromDb));
        }

        /// <summary>Writes the object, the new objects it refers to and the new or changed objects of its loaded collections.</summary>
        public void Save(object theObject)
        {
            Db(c =>
            {
                var state = new SaveState();
                SaveCore(c, (XPBaseObject)theObject, state);
                foreach (var o in state.Fixups.ToList())
                    Write(c, o, state);
                return 0;
            });
        }

        public void Save(ICollection objects)
        {
            foreach (var o in objects.Cast<object>().ToList())
                Save(o);
        }

        /// <summary>
        /// Marks the row deleted (or removes it, for an XPBaseObject). Aggregated objects go with it;
        /// the children of its other one-to-many associations lose their reference to it.
        /// </summary>
        public void Delete(object theObject)
        {
            Db(c =>
            {
                DeleteCore(c, (XPBaseObject)theObject, new HashSet<object>(RefComparer.Instance));
                return 0;
            });
        }

        public void Delete(ICollection objects)
        {
            var list = objects.Cast<object>().ToList();
            foreach (var o in list)
                Delete(o);
            var collection = objects as XPBaseCollection;
            if (collection != null)
                foreach (var o in list)
                    collection.Unlink(o);
        }

        /// <summary>Reads the object's row again, dropping unsaved changes.</summary>
        public void Reload(object theObject)
        {
            var o = (XPBaseObject)theObject;
            if (!o.isNew)
                ByKey(o.ClassInfo, GetKeyValue(o), true, true);
        }

        public object ExecuteScalar(string sql)
        {
            return Db(c => SqliteDataStore.Scalar(c, sql));
        }

        public Task<object> ExecuteScalarAsync(string sql, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.FromResult(ExecuteScalar(sql));
        }

        public SelectedData ExecuteQuery(string sql)
        {
            var rows = Db(c => SqliteDataStore.Rows(c, sql));
            return new SelectedData(new SelectStatementResult(rows.Select(r => new SelectStatementResultRow(r)).ToArray()));
        }

        /// <summary>Until CommitTransaction, the session's writes share one SQLite transaction and the file is held.</summary>
        public void BeginTransaction()
        {
            lock (sync)
            {
                if (transaction != null)
                    throw new InvalidOperationException("The session is already in a transaction.");
                var store = Store;
                Monitor.Enter(store.Gate);
                connection = store.Open();
                connected = true;
                transaction = connection.BeginTransaction();
                insertedInTransaction = new List<XPBaseObject>();
            }
        }

        public void CommitTransaction()
        {
            EndTransaction(true);
        }

        /// <summary>Objects first saved in the transaction become new (unsaved) again.</summary>
        public void RollbackTransaction()
        {
            EndTransaction(false);
        }

        void EndTransaction(bool commit)
        {
            lock (sync)
            {
                if (transaction == null)
                    throw new InvalidOperationException("The session is not in a transaction.");
                try
                {
                    if (commit)
                        transaction.Commit();
                    else
                    {
                        transaction.Rollback();
                        foreach (var o in insertedInTransaction)
                        {
                            o.isNew = true;
                            identity.Remove(IdentityKey(o.ClassInfo, GetKeyValue(o)));
                        }
                    }
                }
                finally
                {
                    transaction.Dispose();
                    connection.Dispose();
                    transaction = null;
                    connection = null;
                    Monitor.Exit(Store.Gate);
                }
            }
        }

        SqliteDataStore Store
        {
            get
            {
                if (DataLayer == null)
                    throw new InvalidOperationException("The session has no data layer: give it one, or set XpoDefault.DataLayer or its ConnectionString.");
                var store = DataLayer.ConnectionProvider as SqliteDataStore;
                if (store == null)
                    throw new NotSupportedException("The data store " + DataLayer.ConnectionProvider + " does not serve XPO sessions here.");
                return store;
            }
        }

        /// <summary>
        /// Runs one operation on a connection to the session's file: the transaction's, the
        /// enclosing operation's, or a new one closed afterwards.
        /// </summary>
        internal T Db<T>(Func<SqliteConnection, T> operation)
        {
            lock (sync)
            {
                var store = Store;
                Monitor.Enter(store.Gate);
                bool outer = connection == null;
                try
                {
                    if (outer)
                        connection = store.Open();
                    connected = true;
                    return operation(connection);
                }
                finally
                {
                    if (outer && transaction == null)
                    {
                        connection.Dispose();
                        connection = null;
                    }
                    Monitor.Exit(store.Gate);
                }
            }
        }

        sealed class RefComparer : IEqualityComparer<object>
        {
            internal static readonly RefComparer Instance = new RefComparer();

            public new bool Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(object obj)
            {
                return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
            }
        }

        sealed class SaveState
        {
            internal readonly HashSet<object> Seen = new HashSet<object>(RefComparer.Instance);
            internal readonly List<XPBaseObject> Fixups = new List<XPBaseObject>();
        }
    }
}
