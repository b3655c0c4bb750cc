/*
 * Builds a copy of an object as the interface type it is seen through, using a dynamic instance
 * made for that interface.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.ARLive.Dynamic;

namespace VALNEVIK.Huxley.UI.Utilities
{
    /// <summary>Deep copies of objects seen through an interface: what the interface shows is copied, lists of interfaces too.</summary>
    public static class ProjectionCloneUtility
    {
        public static T Clone<T>(T source) where T : class
        {
            return (T)Clone(source, typeof(T));
        }

        private static object Clone(object source, Type interfaceType)
        {
            if (source == null)
                return null;
            var clone = typeof(ARLiveDynamicType<>).MakeGenericType(interfaceType).GetMethod("NewInstance").Invoke(null, null);
            // GetProperties on an interface leaves out inherited members, so the base interfaces
            // are added to the list.
            foreach (var property in new[] { interfaceType }.Concat(interfaceType.GetInterfaces()).SelectMany(i => i.GetProperties()))
            {
                var value = property.GetValue(source);
                var listType = property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(IList<>)
                    ? property.PropertyType.GetGenericArguments()[0] : null;
                // List items are cloned one by one into the list that the new instance already
                // holds. Other writable properties copy the reference, so single nested objects
                // are shared with the source, and read-only properties are skipped.
                if (listType != null && listType.IsInterface && value != null)
                {
                    var list = (IList)property.GetValue(clone);
                    foreach (var item in (IEnumerable)value)
                        list.Add(Clone(item, listType));
                }
                else if (property.CanWrite)
                {
                    property.SetValue(clone, value);
                }
            }
            // IsNew is copied when the source's runtime type has it, and the clone's type must
            // then have it too.
            var isNew = source.GetType().GetProperty("IsNew");
            if (isNew != null)
                clone.GetType().GetProperty("IsNew").SetValue(clone, isNew.GetValue(source));
            return clone;
        }
    }
}
