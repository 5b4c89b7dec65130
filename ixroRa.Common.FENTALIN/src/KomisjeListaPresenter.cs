using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using System;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Shows the list of commissions, reading it from the database on first activation. The user's
    /// pick is passed on to whoever subscribed through the presenter interface.
    /// </summary>
    public sealed class KomisjeListaPresenter : PresenterBazowy<IKomisjeListaView>, IKomisjeListaPresenter
    {
        #region Serwisy

        /// <summary>
        /// Serwis DB komisji
        /// </summary>
        [ServiceDependency]
        public IKomisjeDB _KomisjeDB { get; set; }

        #endregion

        #region Zdarzenia

        /// <summary>
        /// Zdarzenie uruchamiane , gdy w widoku zostanie wybrana komisja
        /// </summary>
        private event Action<Komisja> _OnWybranoKomisje;
        event Action<Komisja> IKomisjeListaPresenter.OnWybranoKomisje
        {
            add { _OnWybranoKomisje += value; }
            remove { _OnWybranoKomisje -= value; }
        }

        #endregion

        #region Inicjalizacja

        /// <summary>
        /// Inicjalizacja presenter
        /// </summary>
        public override void Initialize()
        {
            // The presenter does not start on its own; it is shown through Activate. The view's
            // pick is forwarded to the interface event, and nothing happens when no one has
            // subscribed.
            AutoStart = false;
            _Widok.OnWybranoKomisje += (komisja) => { _OnWybranoKomisje?.Invoke(komisja); };
        }

        #endregion

        #region IObiektCtrl

        /// <summary>
        /// Aktywacja widoku
        /// </summary>
        public override void Activate()
        {
            // Commissions are read only while the view holds none, so later activations reuse the
            // list already loaded.
            if (_Widok.Komisje == null)
            {
                _Widok.Komisje = _KomisjeDB.WczytajKomisje(null, true);
            }
            _Widok.Visible = true;
        }

        #endregion
    }
}
