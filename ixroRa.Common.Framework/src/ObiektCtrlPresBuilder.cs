/*
 * Builds controller or presenter objects across three partial blocks that share the session passed
 * to the constructor. The first ServiceBuilder call creates a builder from that session and reuses
 * it for later service assignment. Reflection wires methods marked with CommandAttribute to
 * command objects that the derived class supplies.
 */
using System.Reflection;

namespace ixroRa.Common.Framework
{
    public abstract partial class ObiektCtrlPresBuilder
    {
        protected ISesjaBazowa _Sesja;

        private ServiceBuilder _ServiceBuilder;

        public ObiektCtrlPresBuilder(ISesjaBazowa sesja)
        {
            _Sesja = sesja;
        }
    }

    public abstract partial class ObiektCtrlPresBuilder
    {
        private ServiceBuilder GetServiceBuilder()
        {
            // Created on first use, then reused for every later PrzypiszSerwisy call on this
            // builder.
            if (_ServiceBuilder == null)
            {
                _ServiceBuilder = new ServiceBuilder(_Sesja);
            }

            return _ServiceBuilder;
        }

        protected void PrzypiszSerwisy(object obiekt)
        {
            GetServiceBuilder().PrzypiszSerwisy(obiekt);
        }
    }

    public abstract partial class ObiektCtrlPresBuilder
    {
        internal void PrzypiszPolecenia(IObiektCtrlPres obiektCtrlPres)
        {
            //Metody tylko zadeklarowane w tej klasie, bez public.
            foreach (MethodInfo mi in obiektCtrlPres.GetType().GetMethods(BindingFlags.Instance | BindingFlags.DeclaredOnly | BindingFlags.NonPublic))
            {
                // With inherit set to false, only attributes declared directly on the method are
                // found.
                object[] customAttributes = mi.GetCustomAttributes(typeof(CommandAttribute), false);
                // Methods without exactly one CommandAttribute are skipped. For the rest, the
                // derived class maps the attribute to a command, which then registers the method
                // together with its target instance.
                if (customAttributes.Length == 1)
                {
                    CommandAttribute ca = (CommandAttribute)customAttributes[0];
                    ICommandBazowy polecenie = PolecenieDlaAtrybutu(obiektCtrlPres, ca);
                    polecenie.RejestrujMetode(new MetodaWykonania(obiektCtrlPres, mi));
                }

            }
        }

        protected abstract ICommandBazowy PolecenieDlaAtrybutu(IObiektCtrlPres obiektCtrlPres, CommandAttribute commandAttribute);
    }
}
