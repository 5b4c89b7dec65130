using System;
using System.Collections.Generic;
using ixroRa.Common.Utils.DB;
using System.Data;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using System.Data.SqlClient;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Scheduled tasks. The callbacks run once per task being processed, or once per record for a
    /// single task. UsunWykonaneZadania removes tasks already done.
    /// </summary>
    public interface IAutoZadaniaDB : IServiceBase
    {
        /// <summary>
        /// Wczytanie automatycznych zadań.
        /// </summary>
        /// <returns>Dodatkowych zadania.</returns>
        List<AutoZadanie> WczytajAutoZadania();

        /// <summary>
        /// Wykonanie automatycznych zadań.
        /// </summary>
        /// <param name="przetwarzanieZadania">Funkcja wywoływana dla każdego przetwarzanego zadania.</param>
        void WykonajZadania(Action<AutoZadanie> przetwarzanieZadania);

        /// <summary>
        /// Wykonanie automtycznego zadania na podstawie identyfikatora zdania.
        /// </summary>
        /// <param name="idZadaniaAuto">Identyfikator automtaycznego zadania.</param>
        /// <param name="przetwarzanieZadania">Funkcja wywoływana podczas przetwania pojedyńczego zadania.</param>
        void WykonajZadanie(int idZadaniaAuto, Action<IDataRecord> przetwarzanieZadania);

        /// <summary>
        /// Usunięcie wykonanych zadań.
        /// </summary>
        void UsunWykonaneZadania();

        /// <summary>
        /// Eksport automatycznych zadań.
        /// </summary>
        /// <param name="polecenie">Polecenie eksportu.</param>
        /// <returns>Wyeksportowane dane.</returns>
        DataTable AutoZadaniaEksport(int polecenie);

    }
}
