using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Filter presenter for shop stock confirmations.
    /// </summary>
    public interface IStanKartotekiPsdFiltrPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        // zdarzenie generowane wymagajace wyswietlenia na stanie uzytkownika
        event Action<StanKartotekiPsdFiltrEventArgs> OnWyswietlPotwierdzeniaStanowPSD;
    }
}
