using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Filter presenter for equipment.
    /// </summary>
    public interface IWyposazenieFiltrPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        // zdarzenie generowane wymagajace wyswietlenia na stanie uzytkownika
        event Action<WyposazenieFiltrEventArgs> OnWyswietlWyposazenie;
    }
}
