/*
 * List presenter contract that takes UzytkownicySTFiltrEventArgs to display and raises
 * OnWybranoUzytkownikaST with UzytkownicySTListaEventArgs.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IUzytkownicySTListaPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        // zdarzenie generowane wymagajace wyswietlenia wybranego uzytkownika ST
        event Action<UzytkownicySTListaEventArgs> OnWybranoUzytkownikaST;

        void WyswietlListeUzytkownikowST(UzytkownicySTFiltrEventArgs e);
    }
}
