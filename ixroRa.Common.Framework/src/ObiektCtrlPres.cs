/*
 * Base for controllers and presenters. The session must be assigned through Sesja before any
 * protected helper is read, because each one dereferences _Sesja. Service lookups run again on
 * every access rather than being stored.
 */
using System;

namespace ixroRa.Common.Framework
{
    public interface IControllerBazowy : IObiektCtrlPres
    {
    }

    /// <summary>
    /// Wspólna baza controllerów i presenterów: sesja (przypisywana przez ControllerBuilder / PresenterBuilder) i cykl życia.
    /// </summary>
    public abstract class ObiektCtrlPres : IObiektCtrlPres
    {
        protected ISesjaBazowa _Sesja;

        public ISesjaBazowa Sesja { set { _Sesja = value; } }

        protected IParametryBazowe ParametryST { get { return _Sesja.Parametry; } }

        protected IViewManager ViewManager { get { return _Sesja.ServiceManager.GetService<IViewManager>(); } }

        protected IOknoDialogowe _MessageBoxService { get { return _Sesja.ServiceManager.GetService<IOknoDialogowe>(); } }

        public event Action OnActivate;
        public event Action OnDeactivate;

        public bool AutoStart { get; set; } = true;

        public virtual void Initialize()
        {
        }

        public virtual void Run()
        {
        }

        public virtual void Activate()
        {
            OnActivate?.Invoke();
        }

        /// <summary>
        /// The argument is ignored, so overriding the parameterless Activate also changes this
        /// path, and it still raises OnActivate.
        /// </summary>
        public virtual void Activate(TrybLookupEventArgs e)
        {
            Activate();
        }

        public virtual void Deactivate()
        {
            OnDeactivate?.Invoke();
        }
    }
}
