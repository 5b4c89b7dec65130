/*
 * Filter presenter contract that raises OnWyswietlUzytkownikowST with UzytkownicySTFiltrEventArgs;
 * the same type can be pushed in through the write-only FiltrUzytkownikowST.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IUzytkownicySTFiltrPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        // zdarzenie generowane wymagajace wyswietlenia uzytkownikow spelniajacych filtr 
        event Action<UzytkownicySTFiltrEventArgs> OnWyswietlUzytkownikowST;

        UzytkownicySTFiltrEventArgs FiltrUzytkownikowST { set; }
    }
}
