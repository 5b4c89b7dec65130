/*
 * Reads a named property of an object through delegates bound once to its getter and setter, and
 * compares two objects by that property. Create picks the typed subclass from the property's type,
 * and Comparison fits a Comparison<object> delegate for sorting.
 */
using System;
using System.Reflection;

namespace ixroRa.Common.Utils
{
    public abstract class WlasciwoscObiektu
    {
        protected abstract Object Get(Object obj);

        protected Type _PropertyType;

        public static WlasciwoscObiektu Create<TObj>(string name)
        {
            // If no public property has that name, pInfo is null, so reading PropertyType throws
            // NullReferenceException.
            var pInfo = typeof(TObj).GetProperty(name);

            if (pInfo.PropertyType == typeof(String))
                return new WlasciwoscObiektu<TObj, String>(pInfo);
            if (pInfo.PropertyType == typeof(int?))
                return new WlasciwoscObiektu<TObj, int?>(pInfo);
            if (pInfo.PropertyType == typeof(DateTime?))
                return new WlasciwoscObiektu<TObj, DateTime?>(pInfo);

            throw new ApplicationException("Nieobsługiwany typ właściwości.");
        }

        /// <summary>
        /// Nulls sort first: a null string counts as empty, a null int? as int.MinValue and a null
        /// DateTime? as DateTime.MinValue. Example: x with 3 and y with null gives
        /// 3.CompareTo(int.MinValue), a positive result.
        /// </summary>
        public int Comparison(object x, object y)
        {
            if (_PropertyType == typeof(String))
                return ((String)Get(x) ?? "").CompareTo((String)Get(y) ?? "");
            if (_PropertyType == typeof(int?))
            {
                var xx = (int?)Get(x);
                return (xx ?? int.MinValue).CompareTo((int?)Get(y) ?? int.MinValue);
            }
            if (_PropertyType == typeof(DateTime?))
            {
                var xx = (DateTime?)Get(x);
                var yy = (DateTime?)Get(y);
                return (xx ?? DateTime.MinValue).CompareTo(yy ?? DateTime.MinValue);
            }

            throw new ApplicationException("Nieobsługiwany typ właściwości.");
        }
    }

    public class WlasciwoscObiektu<TObj, TProp> : WlasciwoscObiektu
    {
        public Action<TObj, TProp> SetForObj { get; private set; }
        public Func<TObj, TProp> GetForObj { get; private set; }

        public WlasciwoscObiektu(PropertyInfo propertyInfo)
        {
            _PropertyType = propertyInfo.PropertyType;

            // Open-instance delegates with a null target take the object as their first argument.
            // The property needs a public getter and setter, and TProp must match its type
            // exactly, or binding fails.
            SetForObj = (Action<TObj, TProp>)Delegate.CreateDelegate(typeof(Action<TObj, TProp>), null, propertyInfo.GetSetMethod());
            GetForObj = (Func<TObj, TProp>)Delegate.CreateDelegate(typeof(Func<TObj, TProp>), null, propertyInfo.GetGetMethod());
        }

        public WlasciwoscObiektu(String name)
            : this(typeof(TObj).GetProperty(name))
        { }

        protected override Object Get(Object obj)
        {
            // obj must be a TObj, or the cast throws InvalidCastException.
            return GetForObj((TObj)obj);
        }
    }
}
