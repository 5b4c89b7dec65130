using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using System;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Presenter prezentujący wybraną komisje do protokołu
    /// </summary>
    public sealed class KomisjeWyborPresenter : PresenterBazowy<IKomisjeWyborView>, IKomisjeWyborPresenter
    {
        /// <summary>
        /// Inicjalizacja presenter
        /// </summary>
        public override void Initialize()
        { }

        /// <summary>
        /// Zdarzenie wyboru komisji
        /// </summary>
        private event Action _OnWyborKomisji;
        /// <summary>
        /// Explicit interface event, so only holders of IKomisjeWyborPresenter can subscribe.
        /// </summary>
        event Action IKomisjeWyborPresenter.OnWyborKomisji
        {
            add
            {
                _OnWyborKomisji += value;
            }
            remove
            {
                _OnWyborKomisji -= value;
            }
        }

        /// <summary>
        /// Komisja aktualnie przypisana do operacji
        /// </summary>
        Komisja IKomisjeWyborPresenter.Komisja
        {
            // The commission lives only in the view; this presenter keeps no copy of its own.
            get { return _Widok.Komisja; }
            set { _Widok.Komisja = value; }
        }

        /// <summary>
        /// Określenie czy pole dla informacji o komisji jest tylko do odczytu
        /// </summary>
        bool IKomisjeWyborPresenter.KomisjaTylkoDoOdczytu
        {
            set { _Widok.KomisjaTylkoDoOdczytu = value; }
        }

        #region Polecenia

        /// <summary>
        /// Przycisk wyboru komisji
        /// </summary>
        [Command("088")]
        private void PolecenieKomisjeWyborWybierzKomisje_OnWykonaj()
        {
            // Only raises the request; the subscriber decides how the commission list is shown.
            _OnWyborKomisji?.Invoke();
        }

        /// <summary>
        /// Przycisk czyszczenia komisji
        /// </summary>
        [Command("089")]
        private void PolecenieKomisjeWyborUsunWyborKomisji_OnWykonaj()
        {
            // Clears the view directly; a later read of IdKomisji through the lookup controller
            // gives 0.
            _Widok.Komisja = null;
        }

        #endregion
    }
}
