/*
 * Copies XPO persistent objects from one session into another, following references and aggregated
 * collections so that a whole object graph comes across. Every overload funnels into
 * Clone(IXPSimpleObject, Session, bool), which records each source-to-copy pair in a dictionary
 * shared by all calls on the same helper instance, so shared references and cycles are copied
 * once. With synchronize set, an object already in the target session under the same key is
 * updated instead of a new one being created.
 */
using System.Collections;
using System.Collections.Generic;

using DevExpress.Xpo;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;

namespace DalvoTia
{
    public class CloneIXPSimpleObjectHelper
    {
        #region Свойства -------------------------------------------------------------------------
        /// <summary>
        /// Maps each source object to its copy for the helper's whole lifetime, so two sources
        /// sharing a reference get one shared copy, and a second Clone of the same source returns
        /// the first result even if called with another session or synchronize flag.
        /// </summary>
        private Dictionary<object, object> clonedObjects;
        private Session sourceSession;
        private Session targetSession;
        #endregion

        #region Методы ==============================================================================
        public CloneIXPSimpleObjectHelper(Session source, Session target)
        {
            clonedObjects = new Dictionary<object, object>();
            sourceSession = source;
            targetSession = target;
        }
        /// <summary>
        /// These overloads use the session given to the constructor; the ones taking a Session
        /// parameter hide that field and use the argument.
        /// </summary>
        public T Clone<T>(T source) where T : IXPSimpleObject
        {
            return Clone<T>(source, targetSession, false);
        }
        public T Clone<T>(T source, bool synchronize) where T : IXPSimpleObject
        {
            return (T)Clone((IXPSimpleObject)source, targetSession, synchronize);
        }
        public object Clone(IXPSimpleObject source)
        {
            return Clone(source, targetSession, false);
        }
        public object Clone(IXPSimpleObject source, bool synchronize)
        {
            return Clone(source, targetSession, synchronize);
        }
        public T Clone<T>(T source, Session targetSession, bool synchronize) where T : IXPSimpleObject
        {
            return (T)Clone((IXPSimpleObject)source, targetSession, synchronize);
        }
        public object Clone(IXPSimpleObject source, Session targetSession, bool synchronize)
        {
            if (source == null)
                return null;
            // A source seen before returns its earlier copy at once, before any lookup or member
            // copying.
            if (clonedObjects.ContainsKey(source))
                return clonedObjects[source];

            XPClassInfo classInfo = targetSession.GetClassInfo(source.GetType());
            object target = null;
            // With synchronize, the source's key (read through its own session) is looked up in
            // the target session; if no object has that key, or synchronize is false, a new object
            // is created and the target session gives it its own key, since key members are
            // skipped below.
            if (synchronize)
                target = targetSession.GetObjectByKey(classInfo, ((ISessionProvider)source).Session.GetKeyValue(source));
            if (target == null)
                target = classInfo.CreateNewObject(targetSession);
            // The copy is registered before its members are filled, which stops cycles: if A
            // references B and B references A, Clone(A) registers A', clones B into B', and B's
            // reference back to A returns A' instead of recursing again.
            clonedObjects.Add(source, target);

            foreach (XPMemberInfo member in classInfo.PersistentProperties)
            {
                // Service fields such as the optimistic lock and deletion fields are never copied,
                // and neither is the key, so the target keeps its own values.
                if (member is ServiceField || member.IsKey)
                    continue;
                object value;
                if (member.ReferenceType != null)
                {
                    object current = member.GetValue(target);
                    // Without synchronize, a reference the target already holds (for example one
                    // set in its constructor) is kept; otherwise the referenced object is cloned
                    // through the same dictionary, and a null source reference yields null.
                    if (current != null && !synchronize)
                        value = current;
                    else
                        value = Clone((IXPSimpleObject)member.GetValue(source), targetSession, synchronize);
                }
                else
                    value = member.GetValue(source);
                member.SetValue(target, value);
            }

            foreach (XPMemberInfo member in classInfo.CollectionProperties)
            {
                // Only collections marked [Aggregated] are copied item by item; all other
                // collection properties are skipped.
                if (!member.HasAttribute(typeof(AggregatedAttribute)))
                    continue;
                XPBaseCollection targetCollection = (XPBaseCollection)member.GetValue(target);
                XPBaseCollection sourceCollection = (XPBaseCollection)member.GetValue(source);
                // Loops over an ArrayList snapshot of the source collection, so the loop does not
                // depend on that collection staying unchanged while items are cloned; items copied
                // earlier reuse their existing clone before BaseAdd.
                foreach (IXPSimpleObject item in new ArrayList((ICollection)sourceCollection))
                    targetCollection.BaseAdd(Clone(item, targetSession, synchronize));
            }
            return target;
        }
        #endregion
    }
}
