using ixroRa.Common.Utils.DB;
using System.Data;
using ixroRa.Common.Framework;
using System.Data.SqlClient;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Stock-taking questionnaire for the current unit. WypelnionoAnkiete tells whether the unit
    /// has already answered it.
    /// </summary>
    public interface IAnkietaInwentDB : IServiceBase
    {
        /// <summary>
        /// Wczytanie ankiety
        /// </summary>
        /// <returns>Treść ankiety</returns>
        DataTable WczytajAnkiete();

        /// <summary>
        /// Upewnia się, czy dana jednostka wypełniła ankietę
        /// </summary>
        /// <returns>Prawda, kiedy ankieta jest wypełniona</returns>
        bool WypelnionoAnkiete();

        /// <summary>
        /// Zapis odpowiedzi na ankietę
        /// </summary>
        /// <param name="odpowiedziAnkiety">Odpowiedzi na ankietę.</param>
        void DodajOdpowiedziAnkiety(OdpowiedziAnkiety odpowiedziAnkiety);
    }

    
}
