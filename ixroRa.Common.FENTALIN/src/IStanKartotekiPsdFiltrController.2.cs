using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Filter controller for confirmations of shop stock.
    /// </summary>
    public interface IStanKartotekiPsdFiltrController : IControllerBazowy, IObiektCtrlPres
    {
        // zdarzenie generowane wymagajace wyswietlenia na stanie uzytkownika
        event Action<StanKartotekiPsdFiltrEventArgs> OnWyswietlPotwierdzeniaStanowPSD;
    }
}
