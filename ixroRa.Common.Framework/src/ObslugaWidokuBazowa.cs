/*
 * Runs the load sequence of a view and manages the one presenter and one controller bound to it.
 * Form_Load checks the session and runs the subclass hooks around Inicjuj. Inicjuj builds the
 * presenter and then the controller through session-based builders and wires their commands;
 * Form_Load then runs and activates them. The abstract members let a UI-specific subclass supply
 * the session, the hooks, and the tab and panel structure that ParametryUtworzController walks to
 * collect nested user controls. The WywolajZdarzenie overloads run handlers after a session check
 * and send any exception to the session's error handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Framework
{
    public abstract class ObslugaWidokuBazowa
    {
        /// <summary>
        /// Session used for session checks, error reporting, the command manager, and constructing
        /// both builders.
        /// </summary>
        protected abstract ISesjaBazowa Sesja { get; }

        protected abstract void BeforeInicjuj(Object widok);
        protected abstract void AfterInicjuj(Object widok, IEnumerable controls);
        /// <summary>
        /// Result decides whether Form_Load calls Run on the controller or presenter before the
        /// AutoStart activation step.
        /// </summary>
        protected abstract Boolean InicjujCtrlPres(Object form);

        /// <summary>
        /// Tab and panel access, supplied by the subclass so the control-tree walk in
        /// ParametryUtworzController stays independent of any UI library.
        /// </summary>
        protected abstract int IloscZakladek(object obj);
        protected abstract IEnumerable KontrolkiZakladki(object obj, int indeks);
        protected abstract Boolean Panel(object obj);
        protected abstract IEnumerable KontrolkiPanela(object obj);
        
        public ObslugaWidokuBazowa()
        {
        }

        /// <summary>
        /// Overload for views that must also be IUCBazowa; it then always performs the session
        /// check. The virtual overload still requires IUCFormBazowa and throws otherwise.
        /// </summary>
        public void Form_Load(Object widok, Action OnFormLoad)
        {
            if (!(widok is IUCBazowa))
                throw new ApplicationException("Widok musi implementować interfejs IUCBazowa.");

            Form_Load(widok, OnFormLoad, true);
        }

        /// <summary>
        /// Builder created on first use so that the abstract Sesja is not read while the object is
        /// being constructed.
        /// </summary>
        private ControllerBuilder _CB = null;

        private ControllerBuilder ControllerBuilder
        {
            get
            {
                if (_CB == null)
                    _CB = new ControllerBuilder(Sesja);
                return _CB;
            }
        }

        private PresenterBuilder _PB = null;

        private PresenterBuilder PresenterBuilder
        {
            get
            {
                if (_PB == null)
                    _PB = new PresenterBuilder(Sesja);
                return _PB;
            }
        }

        /// <summary>
        /// The order is fixed: session check, BeforeInicjuj, Inicjuj, AfterInicjuj, the caller's
        /// callback, then Run and Activate for forms only. Type-check failures throw to the caller,
        /// while every later exception goes to ObslugaBledu.ObsluzBlad and is not rethrown.
        /// </summary>
        public virtual void Form_Load(Object widok, Action OnFormLoad, bool sprawdzSesje)
        {
            if (!(widok is IUCFormBazowa))
                throw new ArgumentException("Widok musi implementować interfejs IUCFormBazowa.");

            // The control list is read before the hooks run, so AfterInicjuj receives the
            // collection as it was at this point.
            IEnumerable kontrolki = (widok as IUCFormBazowa).Kontrolki;
            
            try
            {
                if (sprawdzSesje)
                    Sesja.SprawdzSesje();
                BeforeInicjuj(widok);
                Inicjuj(widok);
                AfterInicjuj(widok, kontrolki);
                OnFormLoad();
                // Only full forms get Run and Activate; a bare user control stops after the
                // callback. When both objects exist, the controller takes precedence and the
                // presenter is neither run nor activated.
                if (widok is IFormBazowa)
                {
                    if (InicjujCtrlPres(widok))
                    {
                        if (_Controller != null)
                        {
                            _Controller.Run();
                        } else if (_Presenter != null)
                        {
                            _Presenter.Run();
                        }
                    }

                    if (_Controller != null)
                    {
                        if (_Controller.AutoStart)
                            _Controller.Activate();
                    } else if (_Presenter != null)
                    {
                        if (_Presenter.AutoStart)
                            _Presenter.Activate();
                    }

                }
            }
            catch (Exception ex)
            {
                Sesja.ObslugaBledu.ObsluzBlad(ex);
            }
        }

        private void UtworzPresenterJesliNull(Object widok)
        {
            if (!(widok is IUCFormBazowa))
                throw new ArgumentException("Widok musi implementować interfejs IUCFormBazowa.");

            // The flag is set even when the builder returns null, so a view without a presenter is
            // looked up only once and later calls return null without searching again.
            if (!_PresenterZainicjowany && _Presenter == null)
            {
                _Presenter = PresenterBuilder.UtworzPresenter((widok as IUCFormBazowa).Sesja, widok);
                _PresenterZainicjowany = true;
            }
        }

        bool _PresenterZainicjowany = false;
        IPresenterBazowy _Presenter = null;

        public IPresenterBazowy Presenter(Object widok)
        {
            UtworzPresenterJesliNull(widok);

            return _Presenter;
        }     

        private void UtworzControllerJesliNull(Object widok)
        {
            if (!(widok is IUCFormBazowa))
                throw new ArgumentException("Widok musi implementować interfejs IUCFormBazowa.");

            // Same run-once rule as for the presenter, with the control-tree parameters built at
            // creation time.
            if (!_ControllerZainicjowany && _Controller == null)
            {
                _Controller = ControllerBuilder.UtworzController((widok as IUCFormBazowa).Sesja, widok, ParametryUtworzController(widok));
                _ControllerZainicjowany = true;
            }
        }

        bool _ControllerZainicjowany = false;
        IControllerBazowy _Controller = null;

        public IControllerBazowy Controller(Object widok)
        {
            UtworzControllerJesliNull(widok);

            return _Controller;
        }

        /// <summary>
        /// The presenter is created before the controller, and commands are assigned only to
        /// objects that were actually created.
        /// </summary>
        public virtual void Inicjuj(Object widok)
        {
            UtworzPresenterJesliNull(widok);
            UtworzControllerJesliNull(widok);
            if (_Presenter != null)
                PresenterBuilder.PrzypiszPolecenia(_Presenter);
            if (_Controller != null)
                ControllerBuilder.PrzypiszPolecenia(_Controller);
        }

        /// <summary>
        /// Command names are scoped by simple concatenation; for example, prefix "Faktura_" and
        /// name "Zapisz" register under "Faktura_Zapisz". An empty prefix leaves the name global.
        /// </summary>
        public void RejestrujKontrolke(string prefiks, string nazwaPolecenia, object kontrolka)
        {
            string n = nazwaPolecenia;
            if (prefiks != String.Empty)
                n = prefiks + n;
            Sesja.CommandManager.Polecenie(n).RejestrujKontrolke(kontrolka);
        }

        public void RejestrujKontrolkeGlobalnie(string nazwaPolecenia, object kontrolka)
        {
            RejestrujKontrolke(String.Empty, nazwaPolecenia, kontrolka);
        }

        /// <summary>
        /// A null handler is a no-op. The session is checked before every call, and any exception
        /// from the check or the handler is reported rather than thrown.
        /// </summary>
        public void WywolajZdarzenie<TEventArgs>(EventHandler<TEventArgs> zdarzenie, object sender, TEventArgs e) where TEventArgs : EventArgs
        {
            if (zdarzenie != null)
            {
                try
                {
                    Sesja.SprawdzSesje();
                    zdarzenie(sender, e);
                }
                catch (Exception ex)
                {
                    Sesja.ObslugaBledu.ObsluzBlad(ex);
                }
            }
        }

        /// <summary>
        /// Returns true only when the action ran without throwing; a null action or a reported
        /// exception returns false.
        /// </summary>
        public Boolean WywolajZdarzenie(Action zdarzenie)
        {
            if (zdarzenie != null)
            {
                try
                {
                    Sesja.SprawdzSesje();
                    zdarzenie();
                    return true;
                }
                catch (Exception ex)
                {
                    Sesja.ObslugaBledu.ObsluzBlad(ex);
                }
            }
            return false;
        }

        public void WywolajZdarzenie<TEventArgs>(EventHandler<TEventArgs> zdarzenie, TEventArgs e) where TEventArgs : EventArgs
        {
            WywolajZdarzenie(zdarzenie, null, e);
        }

        public Boolean WywolajZdarzenie<T>(Action<T> zdarzenie, T parametr)
        {
            if (zdarzenie != null)
            {
                try
                {
                    Sesja.SprawdzSesje();
                    zdarzenie(parametr);
                    return true;
                }
                catch (Exception ex)
                {
                    Sesja.ObslugaBledu.ObsluzBlad(ex);
                }
            }
            return false;
        }

        /// <summary>
        /// Produces the prefix used to scope command names, for example "Faktura" becomes
        /// "Faktura_".
        /// </summary>
        protected String UtworzIdWidoku(String identyfikator)
        {
            return String.Format("{0}_", identyfikator);
        }

        /// <summary>
        /// Recursion goes only into panels; a control that is an IUCBazowa is added without looking
        /// inside it, and other controls are skipped.
        /// </summary>
        private void DodajDoListyUC(List<IUCBazowa> ucList, IEnumerable controls)
        {
            foreach (object obj in controls)
            {
                if (obj is IUCBazowa)
                {
                    ucList.Add(obj as IUCBazowa);
                }
                else if (Panel(obj))
                {
                    DodajDoListyUC(ucList, KontrolkiPanela(obj));
                }
            }
        }

        /// <summary>
        /// Builds the constructor arguments for the controller: the view's presenter first when it
        /// exists, then the user controls found on the form, its panels and its tabs.
        /// </summary>
        public object[] ParametryUtworzController(object widok)
        {
            if (!(widok is IUCFormBazowa))
                throw new ArgumentException("Widok musi implementować interfejs IUCFormBazowa.");

            List<IUCBazowa> ucList = new List<IUCBazowa>();
            if (widok is IFormBazowa)
            {
                IEnumerable kontrolki = (widok as IFormBazowa).Kontrolki;
                DodajDoListyUC(ucList, kontrolki);
                // Pozwala na tworzenie Controller w kontrolkach znajdujących się
                // na zakładkach i panelach 
                foreach (object obj in kontrolki)
                {
                    // Tabs are inspected only on the form's top-level controls, each tab's
                    // controls being walked like a panel.
                    for( int i=0; i < IloscZakladek(obj); i++)
                    {
                        DodajDoListyUC(ucList, KontrolkiZakladki(obj, i));
                    }    
                }
            } else if (widok is IUCBazowa )
            {
                DodajDoListyUC(ucList, (widok as IUCBazowa).Kontrolki);
            } else
            {
                throw new ArgumentException("Widok musi implementować interfejs IFormBazowa lub IUCBazowa.");
            }

            // The offset shifts the user controls by one slot when a presenter is present; with a
            // presenter and two user controls the array is [presenter, uc0, uc1], and without a
            // presenter it is [uc0, uc1].
            int pi = (widok as IUCFormBazowa).Presenter != null ? 1 : 0;

            object[] tablicaParam = new object[ucList.Count + pi];
            if (pi == 1)
                tablicaParam[0] = (widok as IUCFormBazowa).Presenter;
            for (int iuc = 0; iuc < ucList.Count; iuc++)
                tablicaParam[iuc+pi] = ucList[iuc];
            return tablicaParam;
        }
    }
}
