// Stand-in for DevExpress.Xpo.Session (XPO), its storage half: the SQL that maps persistent
// objects to SQLite tables. A class's rows are read from its root table joined with the tables of
// its base and derived classes; every row becomes an object of its real class. Service columns:
// the key (Oid), OptimisticLockField (row version), GCRecord (deferred deletion), ObjectType
// (-> XPObjectType). A reference column holds the key of the referenced object; a many-to-many
// association keeps its pairs in a table named after the association.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Xpo.Metadata;
using Mono.Data.Sqlite;

namespace DevExpress.Xpo
{
    public partial class Session
    {
        /// <summary>
        /// Reads and writes persistent objects through hand-built SQLite statements: a joined
        /// SELECT for each class is built once and cached, its rows become identity-mapped objects,
        /// saving writes unsaved reference targets before their owner, deleting marks or removes
        /// rows, and schema calls create the missing tables and columns.
        /// </summary>
        static readonly Random gcRandom = new Random();

        sealed class LoadPlan
        {
            internal string Select;
            internal XPClassInfo[] Classes;
            internal int ChainLength;
            internal int[] KeyColumn;
            internal int LockColumn = -1, GCColumn = -1;
            internal readonly Dictionary<XPMemberInfo, int> Column = new Dictionary<XPMemberInfo, int>();
            internal readonly Dictionary<XPMemberInfo, string> ColumnSql = new Dictionary<XPMemberInfo, string>();
        }

        static string Q(string name)
        {
            return SqliteDataStore.Quote(name);
        }

        static Tuple<Type, object> IdentityKey(XPClassInfo ci, object key)
        {
            return Tuple.Create(ci.Root.ClassType, key);
        }

        static LoadPlan Plan(XPClassInfo ci)
        {
            lock (ci)
            {
                if (ci.Plan != null)
                    return (LoadPlan)ci.Plan;
                var plan = new LoadPlan();
                var chain = ci.Chain;
                var classes = chain.Concat(XPClassInfo.All().Where(d => d != ci && ci.ClassType.IsAssignableFrom(d.ClassType))
                    .OrderBy(d => d.Chain.Count)).ToArray();
                var columns = new List<string>();
                string key = Q(ci.Root.KeyProperty.MappingField);
                string from = " FROM " + Q(ci.Root.TableName) + " t0";
                plan.KeyColumn = new int[classes.Length];
                plan.ColumnSql[ci.Root.KeyProperty] = "t0." + key;
                for (int i = 0; i < classes.Length; i++)
                {
                    string alias = "t" + i;
                    if (i > 0)
                        from += (i < chain.Count ? " INNER JOIN " : " LEFT JOIN ") + Q(classes[i].TableName) + " " + alias
                            + " ON " + alias + "." + key + " = t0." + key;
                    plan.KeyColumn[i] = columns.Count;
                    columns.Add(alias + "." + key);
                    if (i == 0 && ci.Root.LockField != null)
                    {
                        plan.LockColumn = columns.Count;
                        columns.Add("t0.\"OptimisticLockField\"");
                    }
                    if (i == 0 && ci.Root.GCRecordField != null)
                    {
                        plan.GCColumn = columns.Count;
                        columns.Add("t0.\"GCRecord\"");
                    }
                    foreach (var m in classes[i].Own)
                    {
                        plan.Column[m] = columns.Count;
                        plan.ColumnSql[m] = alias + "." + Q(m.MappingField);
                        columns.Add(plan.ColumnSql[m]);
                    }
                }
                plan.Select = "SELECT " + string.Join(", ", columns) + from;
                plan.Classes = classes;
                plan.ChainLength = chain.Count;
                ci.Plan = plan;
                return plan;
            }
        }

        /// <summary>
        /// The objects of the class (and its derived classes) that fit the criteria. Simple
        /// equalities of the criteria also go into the SQL; the whole criteria is then checked on
        /// each object in memory.
        /// </summary>
        internal List<object> Load(XPClassInfo ci, CriteriaOperator criteria, bool selectDeleted, bool force)
        {
            return Db(c =>
            {
                var plan = Plan(ci);
                var where = new List<string>();
                var args = new List<object>();
                if (!selectDeleted && plan.GCColumn >= 0)
                    where.Add("t0.\"GCRecord\" IS NULL");
                Pushdown(criteria, ci, plan, where, args);
                List<object[]> rows;
                try
                {
                    rows = SqliteDataStore.Rows(c, plan.Select + (where.Count > 0 ? " WHERE " + string.Join(" AND ", where) : ""), args);
                }
                catch (SqliteException e) when (e.Message.Contains("no such"))
                {
                    throw new SchemaCorrectionNeededException("The database lacks the schema of " + ci.FullName + ": " + e.Message, e);
                }
                var result = new List<object>();
                foreach (var row in rows)
                {
                    var o = Materialize(plan, row, force);
                    if ((selectDeleted || !o.deleted) && CriteriaEvaluator.Fit(criteria, o))
                        result.Add(o);
                }
                return result;
            });
        }

        static void Pushdown(CriteriaOperator criteria, XPClassInfo ci, LoadPlan plan, List<string> where, List<object> args)
        {
            var group = criteria as GroupOperator;
            if (group != null && group.OperatorType == GroupOperatorType.And)
                foreach (var operand in group.Operands)
                    Pushdown(operand, ci, plan, where, args);
            var binary = criteria as BinaryOperator;
            var property = binary == null ? null : binary.LeftOperand as OperandProperty;
            var operandValue = binary == null ? null : binary.RightOperand as OperandValue;
            if (binary == null || binary.OperatorType != BinaryOperatorType.Equal || property == null || operandValue == null)
                return;
            var path = property.PropertyName.Split('.');
            var m = ci.FindMember(path[0]);
            if (m == null || path.Length > 2 || path.Length == 2 && (m.ReferenceType == null || m.ReferenceType.KeyProperty.Name != path[1]))
                return;
            string sql;
            if (!plan.ColumnSql.TryGetValue(m, out sql))
                return;
            object value = operandValue.Value;
            var o = value as XPBaseObject;
            if (o != null)
            {
                if (m.ReferenceType == null || o.isNew)
                    return;
                value = o.ClassInfo.KeyProperty.GetValue(o);
            }
            var t = m.ReferenceType != null ? m.ReferenceType.KeyProperty.MemberType : m.MemberType;
            t = Nullable.GetUnderlyingType(t) ?? t;
            bool integral = value is int || value is long || value is short || value is byte || value is Enum || value is bool;
            if (t == typeof(string) ? value is string : (t.IsEnum || t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte) || t == typeof(bool)) && integral)
            {
                where.Add(sql + " = @p" + args.Count);
                args.Add(value is string ? value : SqliteDataStore.ToDb(value is bool ? value : Convert.ToInt64(value, CultureInfo.InvariantCulture)));
            }
        }

        XPBaseObject Materialize(LoadPlan plan, object[] row, bool force)
        {
            var root = plan.Classes[0].Root;
            object key = SqliteDataStore.FromDb(row[0], root.KeyProperty.MemberType);
            var real = plan.Classes[plan.ChainLength - 1];
            for (int i = plan.ChainLength; i < plan.Classes.Length; i++)
                if (row[plan.KeyColumn[i]] != null && plan.Classes[i].IsAssignableTo(real))
                    real = plan.Classes[i];
            int? version = plan.LockColumn >= 0 && row[plan.LockColumn] != null ? Convert.ToInt32(row[plan.LockColumn]) : (int?)null;
            var id = IdentityKey(root, key);
            XPBaseObject o;
            if (identity.TryGetValue(id, out o))
            {
                if (!force && (o.modified || o.lockField == version))
                    return o;
            }
            else
            {
                XPBaseObject.Materializing = true;
                try { o = (XPBaseObject)Activator.CreateInstance(real.ClassType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null); }
                finally { XPBaseObject.Materializing = false; }
                o.isNew = false;
                identity[id] = o;
            }
            o.loading = true;
            try
            {
                root.KeyProperty.SetValue(o, key);
                o.lockField = version;
                o.gcRecord = plan.GCColumn >= 0 && row[plan.GCColumn] != null ? Convert.ToInt32(row[plan.GCColumn]) : (int?)null;
                var references = new List<KeyValuePair<XPMemberInfo, object>>();
                foreach (var c in o.ClassInfo.Chain)
                    foreach (var m in c.Own)
                    {
                        int column;
                        if (!plan.Column.TryGetValue(m, out column))
                            continue;
                        if (m.ReferenceType != null)
                            references.Add(new KeyValuePair<XPMemberInfo, object>(m, row[column]));
                        else
                            m.SetValue(o, SqliteDataStore.FromDb(row[column], m.MemberType));
                    }
                foreach (var r in references)
                {
                    var target = r.Key.ReferenceType;
                    r.Key.SetValue(o, r.Value == null ? null
                        : ByKey(target, SqliteDataStore.FromDb(r.Value, target.KeyProperty.MemberType), true, false));
                }
            }
            finally
            {
                o.loading = false;
            }
            o.modified = false;
            o.deleted = o.gcRecord != null;
            o.OnLoaded();
            return o;
        }

        internal XPBaseObject ByKey(XPClassInfo ci, object key, bool selectDeleted, bool force)
        {
            return Db(c =>
            {
                XPBaseObject o;
                if (!force && identity.TryGetValue(IdentityKey(ci, key), out o))
                    return ci.ClassType.IsInstanceOfType(o) && (selectDeleted || !o.deleted) ? o : null;
                return (XPBaseObject)Load(ci, new BinaryOperator(ci.KeyProperty.Name, key), selectDeleted, force).FirstOrDefault();
            });
        }

        /// <summary>The objects of an association collection of the owner, in the database.</summary>
        internal List<object> LoadAssociation(XPBaseObject owner, XPMemberInfo member)
        {
            var other = member.GetAssociatedMember();
            if (owner.isNew || other == null)
                return new List<object>();
            if (!member.IsManyToMany)
                return Load(member.CollectionElementType, new BinaryOperator(other.Name, owner), false, false);
            return Db(c =>
            {
                var element = member.CollectionElementType;
                var keys = SqliteDataStore.Rows(c, "SELECT " + Q(member.Name) + " FROM " + Q(member.AssociationName)
                    + " WHERE " + Q(other.Name) + " = @p0", new[] { SqliteDataStore.ToDb(GetKeyValue(owner)) });
                return keys.Select(k => (object)ByKey(element, SqliteDataStore.FromDb(k[0], element.KeyProperty.MemberType), false, false))
                    .Where(o => o != null).ToList();
            });
        }

        void SaveCore(SqliteConnection c, XPBaseObject o, SaveState state)
        {
            if (o == null || o.deleted || !state.Seen.Add(o))
                return;
            if (o.Session != this)
                throw new InvalidOperationException("The object " + o + " belongs to a different session.");
            o.OnSaving();
            var ci = o.ClassInfo;
            foreach (var m in ci.PersistentProperties)
            {
                var target = m.ReferenceType != null ? m.GetValue(o) as XPBaseObject : null;
                if (target != null && target.Session == this && (target.isNew || m.IsAggregated))
                    SaveCore(c, target, state);
            }
            Write(c, o, state);
            List<KeyValuePair<string, XPBaseCollection>> loaded;
            lock (o.collections)
                loaded = o.collections.Where(p => p.Value.IsLoaded).ToList();
            foreach (var pair in loaded)
            {
                var m = ci.GetMember(pair.Key);
                foreach (XPBaseObject item in pair.Value.Items.Concat(pair.Value.Removed).ToList())
                    if (item.isNew || item.modified || m.IsAggregated)
                        SaveCore(c, item, state);
                pair.Value.Removed.Clear();
                if (m.IsManyToMany)
                    SaveLinks(c, o, m, pair.Value);
            }
            o.OnSaved();
        }

        /// <summary>Inserts or updates the object's rows; a reference to an unsaved object is written later (Fixups).</summary>
        void Write(SqliteConnection c, XPBaseObject o, SaveState state)
        {
            var ci = o.ClassInfo;
            var root = ci.Root;
            var keyMember = root.KeyProperty;
            object key = keyMember.GetValue(o);
            if (o.isNew)
            {
                bool generate = keyMember.IsAutoGenerate && (key == null || key is int && (int)key <= 0 || key is long && (long)key <= 0
                    || key is Guid && (Guid)key == Guid.Empty);
                if (generate && keyMember.MemberType == typeof(Guid))
                {
                    keyMember.SetValue(o, key = Guid.NewGuid());
                    generate = false;
                }
                foreach (var t in ci.Chain)
                {
                    var names = new List<string>();
                    var values = new List<object>();
                    if (!(generate && t == root))
                    {
                        names.Add(keyMember.MappingField);
                        values.Add(SqliteDataStore.ToDb(key));
                    }
                    if (t == root)
                    {
                        names.Add("ObjectType");
                        values.Add(ObjectTypeId(c, ci.ClassType));
                        if (root.LockField != null)
                        {
                            names.Add("OptimisticLockField");
                            values.Add(0);
                        }
                    }
                    foreach (var m in t.Own)
                    {
                        names.Add(m.MappingField);
                        values.Add(ColumnValue(o, m, state));
                    }
                    SqliteDataStore.Execute(c, "INSERT INTO " + Q(t.TableName) + " (" + string.Join(", ", names.Select(Q)) + ") VALUES ("
                        + string.Join(", ", values.Select((v, i) => "@p" + i)) + ")", values);
                    if (generate && t == root)
                    {
                        key = SqliteDataStore.FromDb(SqliteDataStore.Scalar(c, "SELECT last_insert_rowid()"), keyMember.MemberType);
                        o.loading = true;
                        keyMember.SetValue(o, key);
                        o.loading = false;
                    }
                }
                o.isNew = false;
                o.lockField = root.LockField != null ? 0 : (int?)null;
                identity[IdentityKey(root, key)] = o;
                if (insertedInTransaction != null && transaction != null)
                    insertedInTransaction.Add(o);
            }
            else
            {
                foreach (var t in ci.Chain)
                {
                    var sets = new List<string>();
                    var values = new List<object>();
                    foreach (var m in t.Own)
                    {
                        sets.Add(Q(m.MappingField) + " = @p" + values.Count);
                        values.Add(ColumnValue(o, m, state));
                    }
                    bool check = t == root && root.LockField != null;
                    if (check)
                        sets.Add("\"OptimisticLockField\" = COALESCE(\"OptimisticLockField\", 0) + 1");
                    if (sets.Count == 0)
                        continue;
                    string sql = "UPDATE " + Q(t.TableName) + " SET " + string.Join(", ", sets) + " WHERE " + Q(keyMember.MappingField) + " = @p" + values.Count;
                    values.Add(SqliteDataStore.ToDb(key));
                    if (check && LockingOption == LockingOption.Optimistic)
                    {
                        sql += o.lockField == null ? " AND \"OptimisticLockField\" IS NULL" : " AND \"OptimisticLockField\" = @p" + values.Count;
                        values.Add(o.lockField);
                    }
                    if (SqliteDataStore.Execute(c, sql, values) == 0 && check)
                        throw new LockingException();
                }
                if (root.LockField != null)
                    o.lockField = (o.lockField ?? 0) + 1;
            }
            o.modified = false;
        }

        object ColumnValue(XPBaseObject o, XPMemberInfo m, SaveState state)
        {
            var value = m.GetValue(o);
            if (m.MemberType == typeof(object))
                value = value?.ToString();   // a member typed object keeps its text
            var target = value as XPBaseObject;
            if (target == null || m.ReferenceType == null)
                return SqliteDataStore.ToDb(value);
            if (target.isNew)
            {
                state.Fixups.Add(o);
                return DBNull.Value;
            }
            return SqliteDataStore.ToDb(target.ClassInfo.KeyProperty.GetValue(target));
        }

        int ObjectTypeId(SqliteConnection c, Type type)
        {
            var store = Store;
            int id;
            if (store.ObjectTypes.TryGetValue(type, out id))
                return id;
            var found = SqliteDataStore.Scalar(c, "SELECT \"Oid\" FROM \"XPObjectType\" WHERE \"TypeName\" = @p0", new object[] { type.FullName });
            if (found == null)
            {
                SqliteDataStore.Execute(c, "INSERT INTO \"XPObjectType\" (\"TypeName\", \"AssemblyName\") VALUES (@p0, @p1)",
                    new object[] { type.FullName, type.Assembly.GetName().Name });
                found = SqliteDataStore.Scalar(c, "SELECT last_insert_rowid()");
            }
            return store.ObjectTypes[type] = Convert.ToInt32(found);
        }

        void SaveLinks(SqliteConnection c, XPBaseObject owner, XPMemberInfo member, XPBaseCollection collection)
        {
            var other = member.GetAssociatedMember();
            var element = member.CollectionElementType;
            string table = Q(member.AssociationName), mine = Q(member.Name), theirs = Q(other.Name);
            var ownerKey = SqliteDataStore.ToDb(GetKeyValue(owner));
            var stored = SqliteDataStore.Rows(c, "SELECT " + mine + " FROM " + table + " WHERE " + theirs + " = @p0", new[] { ownerKey })
                .Select(r => SqliteDataStore.FromDb(r[0], element.KeyProperty.MemberType)).ToList();
            var wanted = collection.Items.Cast<XPBaseObject>().Where(i => !i.isNew && !i.deleted).Select(GetKeyValue).ToList();
            foreach (var k in wanted.Where(k => !stored.Contains(k)))
                SqliteDataStore.Execute(c, "INSERT INTO " + table + " (" + mine + ", " + theirs + ") VALUES (@p0, @p1)", new[] { SqliteDataStore.ToDb(k), ownerKey });
            foreach (var k in stored.Where(k => !wanted.Contains(k)))
                SqliteDataStore.Execute(c, "DELETE FROM " + table + " WHERE " + mine + " = @p0 AND " + theirs + " = @p1", new[] { SqliteDataStore.ToDb(k), ownerKey });
        }

        void DeleteCore(SqliteConnection c, XPBaseObject o, HashSet<object> seen)
        {
            if (o == null || o.deleted || !seen.Add(o))
                return;
            o.OnDeleting();
            var ci = o.ClassInfo;
            foreach (var m in ci.CollectionProperties)
            {
                var other = m.GetAssociatedMember();
                var collection = (XPBaseCollection)m.GetValue(o);
                var items = collection.Items.Cast<XPBaseObject>().ToList();
                if (m.IsManyToMany)
                {
                    if (!o.isNew)
                        SqliteDataStore.Execute(c, "DELETE FROM " + Q(m.AssociationName) + " WHERE " + Q(other.Name) + " = @p0",
                            new[] { SqliteDataStore.ToDb(GetKeyValue(o)) });
                    continue;
                }
                foreach (var item in items)
                    if (m.IsAggregated)
                        DeleteCore(c, item, seen);
                    else if (other != null && !item.deleted)
                    {
                        item.SetMemberValue(other.Name, null);
                        if (!item.isNew)
                            Write(c, item, new SaveState());
                    }
            }
            foreach (var m in ci.PersistentProperties)
                if (m.IsAggregated && m.ReferenceType != null)
                    DeleteCore(c, m.GetValue(o) as XPBaseObject, seen);
            if (!o.isNew)
            {
                var root = ci.Root;
                var key = SqliteDataStore.ToDb(GetKeyValue(o));
                if (root.GCRecordField != null)
                {
                    lock (gcRandom)
                        o.gcRecord = gcRandom.Next(1, int.MaxValue);
                    SqliteDataStore.Execute(c, "UPDATE " + Q(root.TableName) + " SET \"GCRecord\" = @p0"
                        + (root.LockField != null ? ", \"OptimisticLockField\" = COALESCE(\"OptimisticLockField\", 0) + 1" : "")
                        + " WHERE " + Q(root.KeyProperty.MappingField) + " = @p1", new[] { o.gcRecord, key });
                    if (root.LockField != null)
                        o.lockField = (o.lockField ?? 0) + 1;
                }
                else
                    foreach (var t in ci.Chain.AsEnumerable().Reverse())
                        SqliteDataStore.Execute(c, "DELETE FROM " + Q(t.TableName) + " WHERE " + Q(root.KeyProperty.MappingField) + " = @p0", new[] { key });
            }
            o.deleted = true;
            DeleteVersion++;
            foreach (var m in ci.PersistentProperties)
            {
                var other = m.ReferenceType != null ? m.GetAssociatedMember() : null;
                var owner = other != null ? m.GetValue(o) as XPBaseObject : null;
                if (owner != null && owner.LoadedCollection(other) != null)
                    owner.LoadedCollection(other).Unlink(o);
            }
            o.OnDeleted();
        }

        /// <summary>Removes the rows marked deleted from every table, with their pairs in many-to-many tables.</summary>
        public void PurgeDeletedObjects()
        {
            // Every row marked deleted is removed, whether or not a live row still refers to it,
            // and nothing is returned; XPO's PurgeDeletedObjects instead returns a PurgeResult and
            // leaves deleted objects that are still referenced by objects not deleted.
            Db(c =>
            {
                var tables = Tables(c);
                var classes = Dictionary.Classes.ToList();
                foreach (var root in classes.Where(r => r.BaseClass == null && r.GCRecordField != null && tables.Contains(r.TableName)))
                {
                    string key = Q(root.KeyProperty.MappingField);
                    string doomed = "SELECT " + key + " FROM " + Q(root.TableName) + " WHERE \"GCRecord\" IS NOT NULL";
                    foreach (var ci in classes.Where(d => d.Root == root))
                    {
                        if (ci != root && tables.Contains(ci.TableName))
                            SqliteDataStore.Execute(c, "DELETE FROM " + Q(ci.TableName) + " WHERE " + key + " IN (" + doomed + ")");
                        foreach (var m in ci.CollectionProperties.Where(m => m.IsManyToMany && tables.Contains(m.AssociationName)))
                            SqliteDataStore.Execute(c, "DELETE FROM " + Q(m.AssociationName) + " WHERE " + Q(m.GetAssociatedMember().Name) + " IN (" + doomed + ")");
                    }
                    SqliteDataStore.Execute(c, "DELETE FROM " + Q(root.TableName) + " WHERE \"GCRecord\" IS NOT NULL");
                }
                return 0;
            });
        }

        static HashSet<string> Tables(SqliteConnection c)
        {
            return new HashSet<string>(SqliteDataStore.Rows(c, "SELECT name FROM sqlite_master WHERE type = 'table'").Select(r => (string)r[0]),
                StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>Adds the XPObjectType rows of every persistent class.</summary>
        public void CreateObjectTypeRecords()
        {
            Db(c =>
            {
                CreateObjectTypeTable(c);
                foreach (var ci in Dictionary.Classes)
                    ObjectTypeId(c, ci.ClassType);
                return 0;
            });
        }

        static void CreateObjectTypeTable(SqliteConnection c)
        {
            CreateTable(c, "XPObjectType", new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("Oid", "integer PRIMARY KEY AUTOINCREMENT"),
                new KeyValuePair<string, string>("TypeName", "nvarchar(254)"),
                new KeyValuePair<string, string>("AssemblyName", "nvarchar(254)")
            });
        }

        /// <summary>Creates the missing tables, columns and reference indexes of the given persistent classes (all when none is given).</summary>
        public void UpdateSchema(params Type[] types)
        {
            var classes = types.Length > 0 ? types.Select(XPClassInfo.Get).ToList() : Dictionary.Classes.ToList();
            Db(c =>
            {
                CreateObjectTypeTable(c);
                foreach (var ci in classes)
                {
                    var key = ci.KeyProperty;
                    string keyType = ColumnType(key);
                    var columns = new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>(key.MappingField, ci.BaseClass == null && key.IsAutoGenerate && keyType == "integer"
                            ? "integer PRIMARY KEY AUTOINCREMENT" : keyType + " PRIMARY KEY")
                    };
                    if (ci.BaseClass == null)
                    {
                        if (ci.LockField != null)
                            columns.Add(new KeyValuePair<string, string>("OptimisticLockField", "integer"));
                        if (ci.GCRecordField != null)
                            columns.Add(new KeyValuePair<string, string>("GCRecord", "integer"));
                        columns.Add(new KeyValuePair<string, string>("ObjectType", "integer"));
                    }
                    columns.AddRange(ci.Own.Select(m => new KeyValuePair<string, string>(m.MappingField, ColumnType(m))));
                    CreateTable(c, ci.TableName, columns);
                    foreach (var m in ci.Own.Where(m => m.ReferenceType != null))
                        SqliteDataStore.Execute(c, "CREATE INDEX IF NOT EXISTS " + Q("i" + m.MappingField + "_" + ci.TableName)
                            + " ON " + Q(ci.TableName) + " (" + Q(m.MappingField) + ")");
                    if (ci.BaseClass == null && ci.GCRecordField != null)
                        SqliteDataStore.Execute(c, "CREATE INDEX IF NOT EXISTS " + Q("iGCRecord_" + ci.TableName) + " ON " + Q(ci.TableName) + " (\"GCRecord\")");
                    foreach (var m in ci.CollectionProperties.Where(m => m.IsManyToMany && m.Owner == ci))
                        CreateTable(c, m.AssociationName, new List<KeyValuePair<string, string>>
                        {
                            new KeyValuePair<string, string>("OID", "integer PRIMARY KEY AUTOINCREMENT"),
                            new KeyValuePair<string, string>(m.Name, ColumnType(m.CollectionElementType.KeyProperty)),
                            new KeyValuePair<string, string>(m.GetAssociatedMember().Name, keyType),
                            new KeyValuePair<string, string>("OptimisticLockField", "integer")
                        });
                }
                return 0;
            });
        }

        static void CreateTable(SqliteConnection c, string table, List<KeyValuePair<string, string>> columns)
        {
            var existing = new HashSet<string>(SqliteDataStore.Rows(c, "PRAGMA table_info(" + Q(table) + ")").Select(r => (string)r[1]),
                StringComparer.OrdinalIgnoreCase);
            if (existing.Count == 0)
                SqliteDataStore.Execute(c, "CREATE TABLE " + Q(table) + " (" + string.Join(", ", columns.Select(p => Q(p.Key) + " " + p.Value)) + ")");
            else
                foreach (var p in columns.Where(p => !existing.Contains(p.Key)))
                    SqliteDataStore.Execute(c, "ALTER TABLE " + Q(table) + " ADD COLUMN " + Q(p.Key) + " " + p.Value.Replace(" PRIMARY KEY AUTOINCREMENT", "").Replace(" PRIMARY KEY", ""));
        }

        static string ColumnType(XPMemberInfo m)
        {
            if (m.ReferenceType != null)
                return ColumnType(m.ReferenceType.KeyProperty);
            var t = Nullable.GetUnderlyingType(m.MemberType) ?? m.MemberType;
            if (t == typeof(bool))
                return "bit";
            if (t == typeof(decimal))
                return "numeric";
            if (t == typeof(double) || t == typeof(float))
                return "double";
            if (t == typeof(DateTime))
                return "datetime";
            if (t == typeof(Guid))
                return "char(36)";
            if (t == typeof(byte[]))
                return "blob";
            if (t == typeof(string) || t == typeof(char) || t == typeof(object))
                return m.Size > 0 && m.Size <= 4000 ? "nvarchar(" + m.Size + ")" : "text";
            return "integer";
        }
    }
}
