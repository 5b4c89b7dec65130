using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN
{
    public sealed class KomisjeLookupController : ControllerBazowy, IKomisjeLookupController
    {
        /// <summary>
        /// Presenter edycji komisji
        /// </summary>
        [PresenterDependency]
        public IKomisjeWyborPresenter _PresenterKomisjeWybor { get; set; }

        /// <summary>
        /// Presenter do listy wyboru komisji
        /// </summary>
        [PresenterDependency]
        public IKomisjeListaPresenter _PresenterKomisjeLista { get; set; }

        /// <summary>
        /// Serwis dostepu do danych komisji
        /// </summary>
        [ServiceDependency]
        public IKomisjeDB _KomisjeDB { get; set; }

        /// <summary>
        /// Inicjalizacja kontrolera
        /// </summary>
        public override void Initialize()
        {
            // Pressing choose in the picker opens the commission list through its control
            // interface.
            _PresenterKomisjeWybor.OnWyborKomisji += () => ((IObiektCtrlPres)_PresenterKomisjeLista).Activate();
            // When a commission is picked, the picker gets it first and then the list is hidden.
            _PresenterKomisjeLista.OnWybranoKomisje += (komisja) =>
            {
                _PresenterKomisjeWybor.Komisja = komisja;
                ((IObiektCtrlPres)_PresenterKomisjeLista).Deactivate();
            };
        }

        /// <summary>
        /// Identyfikator komisji wybranej
        /// </summary>
        int IKomisjeLookupController.IdKomisji
        {
            get
            {
                // With no commission set (after the clear command or after assigning 0) the view
                // holds Komisja.Empty(), so this reads 0.
                return _PresenterKomisjeWybor.Komisja.IdKomisji;
            }
            set
            {
                // Zero means no commission and clears the picker without a database read.
                _PresenterKomisjeWybor.Komisja = value == 0 ? null : _KomisjeDB.WczytajKomisje(value);
            }
        }

        /// <summary>
        /// Określenie czy istnieje możliwość zmiany komisji
        /// </summary>
        bool IKomisjeLookupController.KomisjaTylkoDoOdczytu
        {
            set { _PresenterKomisjeWybor.KomisjaTylkoDoOdczytu = value; }
        }
    }
}
