using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Controller for the holdings overview, covering both assets and equipment.
    /// </summary>
    public interface IStanKartotekiPrzegladController : IControllerBazowy, IObiektCtrlPres
    {
        // zdarzenie generowane jak zmieni sie dostepnosc polecen
        event EventOnAktualizujDostepnoscPolecen OnAktualizujDostepnoscPolecen;

        // zdarzenie generowane wymagajace dodania zaznaczonych elementow do protokolu
        event Action<Boolean> OnDodajElementyDoProtokolu;

        /// <summary>
        /// Assets currently selected, gathered for adding to a protocol.
        /// </summary>
        ElementyStIKP WybraneElementyST { get; }

        /// <summary>
        /// Equipment items currently selected, gathered alongside assets.
        /// </summary>
        ElementyWyposazeniaIKP WybraneElementyWyposazenia { get; }

        // metoda do aktualizowania polecen z zewnatrz
        void OdswiezDostepnoscPolecen();

        void Odswiez(); //odswieza wszystko od poczatku z zachowaniem filtru...
    }
}
