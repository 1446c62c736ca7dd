/*
 * Copies persistent XPO objects from one session into another, following references and aggregated
 * collections recursively. Every public overload ends in the four-argument Clone. That method
 * finds the target class info and reuses a same-key object when synchronizing, otherwise creating
 * a new one. It then copies the non-key persistent properties and clones each item of the
 * aggregated collections. A dictionary shared by all calls on one helper instance maps each source
 * object to its clone, so an object reached twice gets one copy and reference cycles end.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Data;
using DevExpress.Xpo;
using System.Data.OleDb;
using System.Data.SqlClient;
using DevExpress.XtraBars.Ribbon;
using System.Collections;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.DB;

namespace DalvoTia
{
   public class CloneIXPSimpleObjectHelper
   {
      /// <summary>
      /// Maps each source object to its clone for the life of this instance, so cloning the same
      /// object again returns the earlier clone without copying anything.
      /// </summary>
      Dictionary<object, object> clonedObjects;

      Session sourceSession;
      Session targetSession;

      public CloneIXPSimpleObjectHelper(Session source, Session target)
      {
         clonedObjects = new Dictionary<object, object>();

         sourceSession = source;
         targetSession = target;
      }

      /// <summary>
      /// Overloads without a Session argument use the targetSession field; the ones taking a
      /// Session use that argument instead.
      /// </summary>
      public T Clone<T>(T source) where T : IXPSimpleObject
      {
         return Clone<T>(source, targetSession, false);
      }
      public T Clone<T>(T source, bool synchronize) where T : IXPSimpleObject
      {
         return (T)Clone((IXPSimpleObject)source, targetSession, synchronize, false);
      }
      public T Clone<T>(T source, bool synchronize, bool child_synchronize_no) where T : IXPSimpleObject
      {
         return (T)Clone((IXPSimpleObject)source, targetSession, synchronize, child_synchronize_no);
      }
      public object Clone(IXPSimpleObject source)
      {
         return Clone(source, targetSession, false, false);
      }
      public object Clone(IXPSimpleObject source, bool synchronize)
      {
         return Clone(source, targetSession, synchronize, false);
      }
      public T Clone<T>(T source, Session targetSession, bool synchronize) where T : IXPSimpleObject
      {
         return (T)Clone((IXPSimpleObject)source, targetSession, synchronize, false);
      }

      public object Clone(IXPSimpleObject source, Session targetSession, bool synchronize, bool child_synchronize_no)
      {
         // A null source returns null, which is how null references on the source pass through the
         // recursion.
         if (source == null)
            return null;

         if (clonedObjects.ContainsKey(source))
            return clonedObjects[source];

         System.Type sourceType = source.GetType();

         // Class info comes from the target session for the source's runtime type, so the loops
         // below walk the target-side metadata.
         XPClassInfo ci = targetSession.GetClassInfo(sourceType);

         object target = null;

         // When synchronizing, the source key, read from the source's own session, is used to look
         // for an existing object in the target; if none is found, a new one is created below.
         if (synchronize)
            target = targetSession.GetObjectByKey(ci, source.Session.GetKeyValue(source));

         if (target == null)
            target = ci.CreateNewObject(targetSession);

         // Registered before any property is copied, so a reference that leads back to this source
         // during the recursion gets the half-built clone instead of recursing again.
         clonedObjects.Add(source, target);

         foreach (object pi in ci.PersistentProperties)
         {
            XPMemberInfo m = (XPMemberInfo)pi;

            if (m is DevExpress.Xpo.Metadata.Helpers.ServiceField) continue;

            // Key members are not copied: a new object keeps its own key, and a synchronized one
            // was found by the source's key.
            if (m.IsKey) continue;

            // Для вложенных объектов
            if (m.ReferenceType != null && !child_synchronize_no)
            {
               // Если об'єкт в таблице м'ємбер вже існує - то вставляємо його без копіювання
               object mem = m.GetValue(target);

               object new_target = null;
               // A reference already set on the target is kept only when not synchronizing;
               // otherwise the referenced source object is cloned through the generic overload,
               // which passes child_synchronize_no as false for deeper levels.
               if(mem != null && !synchronize)
                  new_target = mem;
               else
                  new_target = Clone((IXPSimpleObject)m.GetValue(source), targetSession, synchronize); // дочернее
              
               m.SetValue(target, new_target);
            }
            else
            {
               // Plain values are assigned as read from the source, and so are references when
               // child_synchronize_no is true.
               m.SetValue(target, m.GetValue(source));
            }
         }

         foreach (object mi in ci.CollectionProperties)
         {
            XPMemberInfo m = (XPMemberInfo)mi;

            if (m.HasAttribute(typeof(AggregatedAttribute)))
            {
               XPBaseCollection targetCollection = (XPBaseCollection)m.GetValue(target);
               XPBaseCollection sourceCollection = (XPBaseCollection)m.GetValue(source);

               // Items are first copied into a list and each clone is added with BaseAdd;
               // collections without AggregatedAttribute are not copied.
               ArrayList objects = new ArrayList(sourceCollection);

               foreach (IXPSimpleObject obj in objects)
                  targetCollection.BaseAdd(Clone(obj, targetSession, synchronize)); // Здесь все клонируеться
            }
         }
         return target;
      }
   }
}
