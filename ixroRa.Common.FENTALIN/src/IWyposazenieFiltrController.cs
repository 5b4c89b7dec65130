using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Filter controller for equipment.
    /// </summary>
    public interface IWyposazenieFiltrController : IControllerBazowy, IObiektCtrlPres
    {
        // zdarzenie generowane wymagajace wyswietlenia zasobow o kodzie koduzasobu na stanie uzytkownika
        event Action<WyposazenieFiltrEventArgs> OnWyswietlWyposazenie;
    }
}
