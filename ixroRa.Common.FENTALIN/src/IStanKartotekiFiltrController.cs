using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Filter controller for the holdings screen.
    /// </summary>
    public interface IStanKartotekiFiltrController : IControllerBazowy, IObiektCtrlPres
    {
        // zdarzenie generowane wymagajace wyswietlenia zasobow o kodzie koduzasobu na stanie uzytkownika
        event Action<StanKartotekiFiltrEventArgs> OnWyswietlStanKartoteki;

        /// <summary>
        /// Readable summary of the active filters, for display or printing.
        /// </summary>
        string OpisFiltrow { get; }

    }
}
