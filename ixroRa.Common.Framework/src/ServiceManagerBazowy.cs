/*
 * Per-session registry that maps a service type to one instance.
 */
using System;
using System.Collections.Generic;

namespace ixroRa.Common.Framework
{
    public class ServiceManagerBazowy : IServiceManagerBazowy
    {
        private Dictionary<Type, IServiceBazowy> _DicServices;

        public ServiceManagerBazowy()
        {
            _DicServices = new Dictionary<Type, IServiceBazowy>();
        }

        #region IServiceManagerBazowy Members

        /// <summary>
        /// Dictionary.Add throws if the type is already registered, so callers check Istnieje
        /// first.
        /// </summary>
        public void Rejestruj(Type typSerwisu, IServiceBazowy serwis)
        {
            _DicServices.Add(typSerwisu, serwis);
        }

        /// <summary>
        /// An unregistered type throws an ApplicationException naming the type instead of returning
        /// null.
        /// </summary>
        public IServiceBazowy Service(Type typSerwisu)
        {
            if (_DicServices.ContainsKey(typSerwisu))
                return _DicServices[typSerwisu];
            else
                throw new ApplicationException(String.Format("Nie odnaleziono serwisu {0}.", typSerwisu.Name));
        }

        public T GetService<T>() where T : IServiceBazowy
        {
            return (T)Service(typeof(T));
        }

        public bool Istnieje(Type typSerwisu)
        {
            return _DicServices.ContainsKey(typSerwisu);
        }

        #endregion
    }
}
