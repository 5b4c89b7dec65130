/*
 * Creates a presenter for a view by reflection, taking the type from PresenterAttribute on the
 * view's class or, for report views, from a naming convention. It then sets the session and the
 * view, injects services, and calls Initialize last. It also decides which command object a
 * CommandAttribute on a presenter maps to.
 */
using System;
using System.Reflection;

namespace ixroRa.Common.Framework
{
    public class PresenterBuilder : ObiektCtrlPresBuilder
    {
        public PresenterBuilder(ISesjaBazowa sesja)
            : base(sesja)
        {
        }

        private PresenterAttribute PresenterAttribute(object widok)
        {
            Object[] atr = widok.GetType().GetCustomAttributes((typeof(PresenterAttribute)), true);
            if (atr.Length == 1)
            {
                return (PresenterAttribute)atr[0];
            }
            else
                return null;

        }

        /// <summary>
        /// Report presenters are found by naming convention. An id "X" resolves to
        /// ixroRa.Common.FENTALIN.RaportXPresenter, and GetType throws if no such type exists. Returns
        /// null when that assembly is not loaded yet.
        /// </summary>
        private PresenterAttribute PresenterAttributeRaportu(ixroRa.Common.Framework.IRaportView raport)
        {
            // The report id comes from the embedded-resource parameter when present, otherwise
            // from the "RDLC" parameter.
            String idRaportu;
            if (raport.IstniejeParametrWejsciowyRaportu(Stale.REPORT_EMBEDDED_RESOURCE))
                idRaportu = raport.OdczytajParametrWejsciowyRaportu(Stale.REPORT_EMBEDDED_RESOURCE);
            else
                idRaportu = raport.OdczytajParametrWejsciowyRaportu("RDLC");

            foreach (Assembly asm in System.AppDomain.CurrentDomain.GetAssemblies())
            {
                if (asm.GetName().Name == "ixroRa.Common.FENTALIN")
                {
                    return new PresenterAttribute(asm.GetType(String.Format("ixroRa.Common.FENTALIN.Raport{0}Presenter", idRaportu), true));
                }
            }
            return null;
        }


        /// <summary>
        /// Returns null when no presenter type is found, which ObslugaWidokuBazowa treats as a view
        /// without a presenter. The presenter type needs a public parameterless constructor.
        /// </summary>
        public IPresenterBazowy UtworzPresenter(ISesjaBazowa sesja, object widok)
        {
            PresenterAttribute atr = PresenterAttribute(widok);

            if ((atr == null) && (widok is ixroRa.Common.Framework.IRaportView))
                atr = PresenterAttributeRaportu((ixroRa.Common.Framework.IRaportView) widok);

            if (atr != null)
            {
                ConstructorInfo ci = atr.PresenterType.GetConstructor(new Type[] {});
                IPresenterBazowy presenter = (IPresenterBazowy) ci.Invoke(new object[] {});
                if (presenter is ObiektCtrlPres)
                    (presenter as ObiektCtrlPres).Sesja = sesja;
                // The view is injected after construction through the protected _Widok field, so
                // presenter constructors cannot use the view.
                System.Reflection.FieldInfo fi = presenter.GetType().GetField("_Widok", BindingFlags.NonPublic | BindingFlags.Instance);
                fi.SetValue(presenter, widok);
                PrzypiszSerwisy(presenter);
                // Initialize runs last because overrides such as RaportPresenter.Initialize
                // subscribe to the view's events and need _Widok and the session already set.
                presenter.Initialize();

                return presenter;
            }

            return null;

        }

        /// <summary>
        /// Global commands use the raw id in the session's command manager; local ones go through
        /// the presenter's Polecenie, which prefixes the view id. Attributes that name a presenter
        /// interface type are rejected.
        /// </summary>
        protected override ICommandBazowy PolecenieDlaAtrybutu(IObiektCtrlPres obiektCtrlPres, CommandAttribute commandAttribute)
        {
            if (!(obiektCtrlPres is IPresenterBazowy))
                throw new ArgumentException("Obiekt nie implementuje interfejsu IPresenterBazowy.");
            if (commandAttribute.TypInterfejsuPresentera != null)
                throw new ArgumentException("Presenter nie może mieć przypisanego atrybutu polecenia dla którego podano typ interfejsu presentera.");

            if (commandAttribute.Globalne)
                return _Sesja.CommandManager.Polecenie(commandAttribute.IdPolecenia);
            else
                return (obiektCtrlPres as IPresenterBazowy).Polecenie(commandAttribute.IdPolecenia);
        }
    }
}
