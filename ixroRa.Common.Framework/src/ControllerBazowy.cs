/*
 * ControllerBazowy passes the lifecycle calls Run, Activate and Deactivate on to the controllers
 * and presenters held in its map, which is keyed by each object's own interface type.
 * ControllerBuilder creates a controller from a view's ControllerAttribute. It sets the session,
 * maps the supplied objects by interface and uses reflection to fill every property marked
 * ControllerDependency or PresenterDependency from that map. A dependency controller missing from
 * the map is built recursively and merged into the parent's map. Services are assigned and
 * Initialize is called last. PolecenieDlaAtrybutu turns a CommandAttribute into either a global
 * command from the session's command manager or a local command of a mapped presenter.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ixroRa.Common.Framework
{

    /// <summary>
    /// Obiekt Controllera
    /// </summary>
    public abstract class ControllerBazowy : ObiektCtrlPres, IControllerBazowy
    {

        #region Zmienne wewnętrzne

        /// <summary>
        /// Only ControllerBuilder assigns this map, directly after construction. The lifecycle
        /// overrides below iterate it without a null check, so it must be set before Run, Activate
        /// or Deactivate is called.
        /// </summary>
        internal Dictionary<Type, IObiektCtrlPres> _DicObiektyCtrlPres;

        #endregion

        #region Zmienne wewnętrzne

        internal Dictionary<Type, IObiektCtrlPres> DicObiektyCtrlPres { get { return _DicObiektyCtrlPres; } }

        #endregion

        #region Konstruktor

        /// <summary>
        /// Konstruktor inicjalizujący.
        /// </summary>
        public ControllerBazowy()
        {
        }

        #endregion

        #region IObiektCtrlPres Members

        /// <summary>
        /// Wywoływana po załadowaniu powiązanego z controllerem i presenterem widoku.
        /// </summary>
        public override void Run() 
        {
            // The controller runs its own base logic before running its children.
            base.Run();
            foreach (IObiektCtrlPres obiektCtrlPres in _DicObiektyCtrlPres.Values)
            {
                obiektCtrlPres.Run();
            }
        }

        /// <summary>
        /// Wywoływana przed wyświtleniem widoku. Zasadnicza czynność inicjalizowania danych wyświetlanych w widoku.
        /// Funkcja ta nie może mieć argumentów dla klas wywodzących się z obiektu UpdateableObject w celu globalnej obsługi ich inicjalizacji. 
        /// </summary>
        public override void Activate() 
        {
            base.Activate();
            foreach (IObiektCtrlPres obiektCtrlPres in _DicObiektyCtrlPres.Values)
            {
                // Only children with AutoStart set are activated here, whereas the overload taking
                // TrybLookupEventArgs activates every child.
                if (obiektCtrlPres.AutoStart)
                    obiektCtrlPres.Activate();
            }
        }

        /// <summary>
        /// Wywoływana przed wyświtleniem widoku. Zasadnicza czynność inicjalizowania danych wyświetlanych w widoku.
        /// Funkcja ta nie może mieć argumentów dla klas wywodzących się z obiektu UpdateableObject w celu globalnej obsługi ich inicjalizacji. 
        /// </summary>
        public override void Activate(TrybLookupEventArgs e) 
        {
            // The base class gets the parameterless Activate, and only the children receive the
            // lookup arguments e.
            base.Activate();
            foreach (IObiektCtrlPres obiektCtrlPres in _DicObiektyCtrlPres.Values)
            {
                obiektCtrlPres.Activate(e);
            }
        }

        /// <summary>
        /// Wywoływana po wyświtleniem widoku. Czynności porządkujące dane.
        /// </summary>
        public override void Deactivate() 
        {
            // Children are deactivated before the controller's own base Deactivate, which is the
            // reverse of the order used in Run and Activate.
            foreach (IObiektCtrlPres obiektCtrlPres in _DicObiektyCtrlPres.Values)
            {
                obiektCtrlPres.Deactivate();
            }
            base.Deactivate();
        }

        #endregion
    }

    /// <summary>
    /// Klasa budująca Controllery
    /// </summary>
    internal class ControllerBuilder : ObiektCtrlPresBuilder
    {

        #region Konstruktor 

        /// <summary>
        /// Konstruktor inicjalizujący.
        /// </summary>
        /// <param name="sesja"></param>
        internal ControllerBuilder(ISesjaBazowa sesja)
            : base(sesja)
        {
        }

        #endregion

        #region Metody prywatne

        /// <summary>
        /// Tworzy słownik obiektów controllera i presentera.
        /// </summary>
        /// <param name="obiekty"></param>
        /// <returns></returns>
        private Dictionary<Type, IObiektCtrlPres> SlownikInterfejsow(object[] obiekty)
        {
            Dictionary<Type, IObiektCtrlPres> dicObiektyCtrlPres = new Dictionary<Type, IObiektCtrlPres>(obiekty.Length);
            for (int i = 0; i < obiekty.Length; i++)
            {
                IObiektCtrlPres IocPres;
                // A form object contributes its Controller, or its Presenter when it has no
                // controller. Any other object must itself be an IObiektCtrlPres. Each of these
                // cases ends with a lookup key resolved by TypInterfejsuCtrlPres.
                if (obiekty[i] is IUCFormBazowa)
                {
                    if ((obiekty[i] as IUCFormBazowa).Controller != null)
                        IocPres = (obiekty[i] as IUCFormBazowa).Controller;
                    else if ((obiekty[i] as IUCFormBazowa).Presenter != null)
                        IocPres = (obiekty[i] as IUCFormBazowa).Presenter;
                    else
                        throw new ApplicationException("Nie odnaleziono obiektu Controller ani Presenter.");
                }
                else if (obiekty[i] is IObiektCtrlPres)
                {
                    IocPres = obiekty[i] as IObiektCtrlPres;
                }
                else
                {
                    throw new ApplicationException("Nie odnaleziono obsługiwanego interfejsu.");
                }
                // Dictionary.Add throws ArgumentException if two supplied objects resolve to the
                // same interface type, so every object must have a distinct interface.
                dicObiektyCtrlPres.Add(TypInterfejsuCtrlPres(IocPres), IocPres);
            }
            return dicObiektyCtrlPres;
        }

        /// <summary>
        /// Zwraca typ intrefejsu żądanego przez obiekt ControllerBazowy / PresenterBazowy.
        /// </summary>
        /// <param name="obiektCtrlPres"></param>
        /// <returns></returns>
        private Type TypInterfejsuCtrlPres(IObiektCtrlPres obiektCtrlPres)
        {
            // This looks for a directly implemented interface that itself extends IPresenterBazowy
            // or IControllerBazowy. For example, a presenter implementing IZamowieniePresenter,
            // where IZamowieniePresenter : IPresenterBazowy, yields IZamowieniePresenter. If
            // several interfaces qualify, the first one in GetInterfaces order wins. That order is
            // not defined.
            Type[] typyInterfejsow = obiektCtrlPres.GetType().GetInterfaces();
            for (int i = 0; i < typyInterfejsow.Length; i++)
            {
                Type[] interfejsy = typyInterfejsow[i].GetInterfaces();
                for (int j = 0; j < interfejsy.Length; j++)
                    if (interfejsy[j] == typeof(IPresenterBazowy) || interfejsy[j] == typeof(IControllerBazowy))
                        return typyInterfejsow[i];
            }
            throw new ApplicationException("Nie odnaleziono interfejsu presentera lub controllera.");
        }

        #endregion

        #region Metody internal

        /// <summary>
        /// Próbuje wyszukać niezaimplemenetowany controller w atrybutach controllera widoku.
        /// </summary>
        /// <param name="sesja"></param>
        /// <param name="widok"></param>
        /// <param name="obiekty"></param>
        /// <returns></returns>
        internal IControllerBazowy UtworzController(ISesjaBazowa sesja, object widok, object[] obiekty)
        {
            // Because the attribute sets AllowMultiple = false, looking it up with inherit true
            // gives at most one result. A view without the attribute gets null and no controller.
            var atrybutyWidoku = widok.GetType().GetCustomAttributes(typeof(ControllerAttribute), true);
            if (atrybutyWidoku.Length == 1)
            {
                Type typController = ((ControllerAttribute)atrybutyWidoku[0]).ControllerType;
                return UtworzController(sesja, typController, obiekty);
            }
            return null;
        }
        
        /// <summary>
        /// Inicjalizufe controller.
        /// </summary>
        /// <param name="sesja"></param>
        /// <param name="typController"></param>
        /// <param name="obiekty"></param>
        /// <returns></returns>
        private IControllerBazowy UtworzController(ISesjaBazowa sesja, Type typController, object[] obiekty)
        {
            // The controller type must have a public parameterless constructor, since it is
            // created by reflection with no arguments.
            IControllerBazowy controller = (IControllerBazowy)typController.GetConstructor(new Type[] { }).Invoke(new object[] { });
            // The session is set before dependencies are wired and Initialize runs, so both can
            // already use it.
            if (controller is ObiektCtrlPres)
                (controller as ObiektCtrlPres).Sesja = sesja;
            if (controller is ControllerBazowy)
            {
                Dictionary<Type, IObiektCtrlPres> dicObiektyCtrlPres = SlownikInterfejsow(obiekty);
                (controller as ControllerBazowy)._DicObiektyCtrlPres = dicObiektyCtrlPres;
                // A null propertyType asks for a full pass over every dependency property of the
                // new controller.
                PrzypiszObiektyCtrlPres(_Sesja, controller, dicObiektyCtrlPres, null);
            }
            PrzypiszSerwisy(controller);
            // Initialize runs only after the dependency properties and services are assigned, so
            // it can rely on them.
            controller.Initialize();
            return controller;
        }

        /// <summary>
        /// Dodaje powiązanego controllera
        /// </summary>
        /// <param name="masterController"></param>
        /// <param name="controller"></param>
        private void AddController(ISesjaBazowa sesja, IControllerBazowy masterController, IControllerBazowy controller)
        {
            if (!(masterController is ControllerBazowy))
                throw new ArgumentException("Parametr masterController musi być obiektem ControllerBazowy.");
            if (!(controller is ControllerBazowy))
                throw new ArgumentException("Parametr controller musi być obiektem ControllerBazowy.");
            // Each interface the child controller already holds is removed from the master's map.
            // After this, the master reaches those objects only through the child. For example, if
            // the child holds IPresenterA, the master's IPresenterA entry is dropped and the child
            // is added under its own interface.
            Dictionary<Type, IObiektCtrlPres> dicObiektyCtrlPres = (masterController as ControllerBazowy).DicObiektyCtrlPres;
            foreach (Type t in (controller as ControllerBazowy).DicObiektyCtrlPres.Keys)
                if (dicObiektyCtrlPres.ContainsKey(t))
                    dicObiektyCtrlPres.Remove(t);
            Type typ = TypInterfejsuCtrlPres(controller);
            dicObiektyCtrlPres.Add(typ, controller);
            // Only master properties of the child's interface type are reassigned, which avoids a
            // second full pass over the master's properties.
            PrzypiszObiektyCtrlPres(sesja, masterController, dicObiektyCtrlPres, typ);
        }

        /// <summary>
        /// Zwraca tablicę typów interfejsów dla obiektów powiązanych z controllerem.
        /// </summary>
        /// <param name="typController"></param>
        /// <returns></returns>
        private Type[] TypyInterfejsowCtrlPres(Type typController)
        {
            // The property types collected here are the interface keys that the child controller
            // expects. The caller looks each one up in the master's map, and a type that is
            // missing there makes the dictionary indexer throw KeyNotFoundException.
            List<Type> types = new List<Type>();
            PropertyInfo[] poleClasy = typController.GetProperties();
            foreach (PropertyInfo poleKlasy in poleClasy)
            {
                object[] atrybutyControllerDependency = poleKlasy.GetCustomAttributes(typeof(ControllerDependencyAttribute), false);
                object[] atrybutyPresenterDependency = poleKlasy.GetCustomAttributes(typeof(PresenterDependencyAttribute), false);
                if (AtrybutyCtrlPresDependency(atrybutyControllerDependency, atrybutyPresenterDependency))
                    types.Add(poleKlasy.PropertyType);
            }
            return types.ToArray();
        }

        /// <summary>
        /// Zwraca true, jeżeli dla pola obiektu występuje atrybut powiązanego obiektu.
        /// </summary>
        /// <param name="atrybutyControllerDependency"></param>
        /// <param name="atrybutyPresenterDependency"></param>
        /// <returns></returns>
        private bool AtrybutyCtrlPresDependency(object[] atrybutyControllerDependency, object[] atrybutyPresenterDependency)
        {
            // Exactly one of the two attributes marks a dependency property, and neither marks a
            // plain property. Both attributes on one property is rejected.
            if ((atrybutyControllerDependency.Length == 1 && atrybutyPresenterDependency.Length == 0) ||
                (atrybutyControllerDependency.Length == 0 && atrybutyPresenterDependency.Length == 1))
                return true;
            else if (atrybutyControllerDependency.Length == 0 && atrybutyPresenterDependency.Length == 0)
                return false;
            else
                throw new ApplicationException("Niepoprawnie przypisane atrybuty ControllerDependency / PresenterDependency.");
        }

        /// <summary>
        /// Przypisuje pole controllera do klasy controllera.
        /// </summary>
        /// <param name="sesja"></param>
        /// <param name="controllerBazowy"></param>
        /// <param name="dicObiektyCtrlPres"></param>
        /// <param name="propertyType"></param>
        private void PrzypiszObiektyCtrlPres(ISesjaBazowa sesja, IControllerBazowy controllerBazowy, Dictionary<Type, IObiektCtrlPres> dicObiektyCtrlPres, Type propertyType)
        {
            PropertyInfo[] poleClasy = controllerBazowy.GetType().GetProperties();
            foreach (PropertyInfo poleKlasy in poleClasy)
            {
                // A non-null propertyType limits this pass to the properties of that type.
                // AddController uses this after merging a child.
                if (propertyType == null || propertyType == poleKlasy.PropertyType)
                {
                    object[] atrybutyControllerDependency = poleKlasy.GetCustomAttributes(typeof(ControllerDependencyAttribute), false);
                    object[] atrybutyPresenterDependency = poleKlasy.GetCustomAttributes(typeof(PresenterDependencyAttribute), false);
                    if (AtrybutyCtrlPresDependency(atrybutyControllerDependency, atrybutyPresenterDependency))
                    {
                        // A nested controller is created only during a full pass, only when its
                        // interface is not yet mapped and only when the ControllerDependency
                        // attribute names a concrete controller type.
                        if (propertyType == null && !dicObiektyCtrlPres.ContainsKey(poleKlasy.PropertyType) && atrybutyControllerDependency.Length == 1)
                        {
                            Type typController = ((ControllerDependencyAttribute)atrybutyControllerDependency[0]).TypController;
                            if (typController != null)
                            {
                                // The child's dependencies come from the master's current map, in
                                // the order of the child's dependency properties.
                                Type[] dependenci = TypyInterfejsowCtrlPres(typController);
                                object[] obiekty = new object[dependenci.Length];
                                for (int i = 0; i < dependenci.Length; i++)
                                    obiekty[i] = dicObiektyCtrlPres[dependenci[i]];
                                // UtworzController builds and wires the child against its own map
                                // first. AddController then adds the child to this same map, which
                                // is why the lookup below finds it.
                                AddController(sesja, controllerBazowy , UtworzController(sesja, typController, obiekty));
                            }
                        }
                        // The dictionary indexer throws KeyNotFoundException when no object was
                        // supplied or created for this property's interface type.
                        IObiektCtrlPres ob = dicObiektyCtrlPres[poleKlasy.PropertyType];
                        // The mapped object must match the attribute: ControllerDependency needs a
                        // controller and PresenterDependency needs a presenter.
                        if ((atrybutyControllerDependency.Length == 1 && !(ob is IControllerBazowy)) ||
                            (atrybutyPresenterDependency.Length == 1 && !(ob is IPresenterBazowy)))
                            throw new ApplicationException("Typ atybutu jest niezgodny z typem pola.");
                        poleKlasy.SetValue(controllerBazowy, ob, null);
                    }
                }
            }
        }

        #endregion

        #region Metody publiczne

        /// <summary>
        /// Metoda zwracająca obiekt polecenia wskazanego atrybutami klasy controllera.
        /// </summary>
        /// <param name="obiektCtrlPres"></param>
        /// <param name="commandAttribute"></param>
        /// <returns></returns>
        protected override ICommandBazowy PolecenieDlaAtrybutu(IObiektCtrlPres obiektCtrlPres, CommandAttribute commandAttribute)
        {
            if (!(obiektCtrlPres is ControllerBazowy)) 
                throw new ArgumentException("Parametr obiektCtrlPres musi być obiektem ControllerBazowy.");
            // A command without a presenter type must be marked global, and a command with a
            // presenter type must not be.
            if (commandAttribute.TypInterfejsuPresentera == null)
            {
                if (!commandAttribute.Globalne)
                    throw new ArgumentException("Atrybut polecenia dla którego nie podano typu interfejsu presentera musi być oznaczony jako globalny.");
                // The session's command manager returns the command with this id, creating it on
                // first request.
                return _Sesja.CommandManager.Polecenie(commandAttribute.IdPolecenia);
            }
            else
            {
                if (commandAttribute.Globalne)
                    throw new ArgumentException("Atrybut polecenia dla którego podano typ interfejsu presentera nie może być oznaczony jako globalny.");
                // The presenter is found in this controller's map by the interface named in the
                // attribute, and that presenter supplies its own local command with the same id.
                return (((ControllerBazowy)obiektCtrlPres).DicObiektyCtrlPres[commandAttribute.TypInterfejsuPresentera] as IPresenterBazowy).Polecenie(commandAttribute.IdPolecenia);
            }
        }

        #endregion
    }

}
