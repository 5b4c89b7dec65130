/*
 * Resolves services by interface type, creating each at most once per session's service manager
 * and filling its ServiceDependency properties recursively before it is registered.
 */
using System;
using System.Reflection;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Framework
{
    public sealed class ServiceBuilder
    {
        private ISesjaBazowa _Sesja = null;

        public ServiceBuilder(ISesjaBazowa sesja)
        {
            _Sesja = sesja;
        }

        public static T ResolveService<T>(ISesjaBazowa sesja) where T : IServiceBazowy
        {
            ServiceBuilder sb = new ServiceBuilder(sesja);
            return sb.ResolveService<T>();
        }

        /// <summary>
        /// A new service has its dependencies injected before it is registered, so the registered
        /// instance is already wired; later calls return that same instance.
        /// </summary>
        public T ResolveService<T>() where T : IServiceBazowy
        {
            if (!_Sesja.ServiceManager.Istnieje(typeof(T)))
            {
                IServiceBazowy serwis = CreateService(typeof(T));
                PrzypiszSerwisy(serwis);
                _Sesja.ServiceManager.Rejestruj(typeof(T), serwis);
            }
            return _Sesja.ServiceManager.GetService<T>();
        }

        private IServiceBazowy CreateService(Type interfaceType)
        {
            // The class name is the interface name without its first character in the same
            // namespace and assembly; for example, N.IKonfigDB resolves to N.KonfigDB. GetType
            // throws if that type does not exist.
            string qualifiedName = interfaceType.Namespace + "." + interfaceType.Name.Substring(1);

            Type typeBLL = interfaceType.Assembly.GetType(qualifiedName, true);

            // BaseDAL subclasses and classes without an ISesjaBazowa constructor are built
            // parameterless and given the session's parameters; all other classes get the session
            // through their constructor.
            if (typeBLL.IsSubclassOf(typeof(BaseDAL)))
            {
                BaseDAL sBLL = (BaseDAL)Activator.CreateInstance(typeBLL);
                sBLL.ParametryST = _Sesja.Parametry;
                return (IServiceBazowy)sBLL;
            }

            ConstructorInfo ci = typeBLL.GetConstructor(new Type[] { typeof(ISesjaBazowa) });

            if (ci == null)
            {
                IServiceBazowy sBLL = (IServiceBazowy)Activator.CreateInstance(typeBLL);
                sBLL.ParametryST = _Sesja.Parametry;
                return sBLL;
            } 
            return (IServiceBazowy)ci.Invoke(new object[] { _Sesja });
        }

        /// <summary>
        /// Only public properties carrying exactly one directly declared ServiceDependency
        /// attribute are set. Missing services are created and registered under the property's type
        /// first.
        /// </summary>
        public void PrzypiszSerwisy(object obiekt)
        {
            PropertyInfo[] pis = obiekt.GetType().GetProperties();
            foreach (PropertyInfo pi in pis)
            {
               if (pi.GetCustomAttributes(typeof(ServiceDependencyAttribute), false).Length == 1)
                {
                   if (!_Sesja.ServiceManager.Istnieje(pi.PropertyType))
                   {
                       IServiceBazowy serwis = CreateService(pi.PropertyType);
                       PrzypiszSerwisy(serwis);
                       _Sesja.ServiceManager.Rejestruj(pi.PropertyType, serwis);
                   }
                   pi.SetValue(obiekt, _Sesja.ServiceManager.Service(pi.PropertyType), null);
                } 
            }
        }
    }
}
