/*
 * Base view manager whose Load overloads do nothing until overridden, plus a helper that derives a
 * view name from a view interface type.
 */
using System;

namespace ixroRa.Common.Framework
{
 public   abstract class ViewManagerBazowy : ServiceBazowy, IViewManager
    {
        public ViewManagerBazowy(ISesjaBazowa sesja) : base(sesja) { }

        /// <summary>
        /// Drops the first character and the last four characters of the type name, so IKlientView
        /// (11 characters) gives Substring(1, 6), which is Klient. A name of five characters gives
        /// an empty string, and shorter names make Substring throw.
        /// </summary>
        protected string ViewName<T>() where T : IWidokBazowy
        {
            Type tProp = typeof(T);
            return tProp.Name.Substring(1, tProp.Name.Length - 5);
        }

        #region IViewManager Members
        public virtual void Load(string target, object parameter)
        { }
        public virtual void Load<T>(object parameter) where T : IWidokBazowy 
        { }
        #endregion
    }
}
