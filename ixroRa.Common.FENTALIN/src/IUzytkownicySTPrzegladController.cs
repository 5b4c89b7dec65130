/*
 * Controller contract that raises OnWybranoUzytkownikaST with UzytkownicySTListaEventArgs, accepts
 * a write-only DostepniUzytkownicyST, and offers one parameterless void method.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IUzytkownicySTPrzegladController : IControllerBazowy, IObiektCtrlPres
    {
        // zdarzenie generowane wymagajace wyswietlenia wybranego uzytkownika ST
        event Action<UzytkownicySTListaEventArgs> OnWybranoUzytkownikaST;

        DostepniUzytkownicyST DostepniUzytkownicyST { set; }

        void UsunFiltrOrazListeUzytkownikowST();
    }
}
