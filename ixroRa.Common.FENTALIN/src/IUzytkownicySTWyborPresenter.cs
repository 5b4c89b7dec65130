/*
 * Presenter contract with three parameterless events, nullable read-only ids, and
 * WyswietlWybranegoUzytkownikaST, which takes the UzytkownicySTListaEventArgs type that the list
 * presenter's event carries.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IUzytkownicySTWyborPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        event Action OnWyswietlUzytkownikowST;

        event Action OnWybranoUzytkownikaST;

        event Action AfterUsunWyborUzytkownikaST;

        Guid? IdUzytkownikaST { get; }

        Guid? IdKthAlt { get; }
        
        Boolean DostepnyWybor { set; }
        
        void WyswietlWybranegoUzytkownikaST(UzytkownicySTListaEventArgs e);
    }
}
