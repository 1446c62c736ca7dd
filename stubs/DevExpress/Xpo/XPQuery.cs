// Stand-in for DevExpress.Xpo.XPQuery<T> (XPO's LINQ source): a LINQ to Objects query over the
// class's objects that are not deleted, loaded from the session each time the query runs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public class XPQuery<T> : IOrderedQueryable<T>
    {
        readonly IQueryable<T> query;

        public XPQuery(Session session)
        {
            query = Objects(session).AsQueryable();
        }

        static IEnumerable<T> Objects(Session session)
        {
            foreach (var o in session.Load(XPClassInfo.Get(typeof(T)), null, false, false))
                yield return (T)o;
        }

        public Type ElementType { get { return typeof(T); } }
        public Expression Expression { get { return query.Expression; } }
        public IQueryProvider Provider { get { return query.Provider; } }

        public IEnumerator<T> GetEnumerator()
        {
            return query.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return query.GetEnumerator();
        }
    }
}
