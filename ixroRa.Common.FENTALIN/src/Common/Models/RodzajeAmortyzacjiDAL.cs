using ixroRa.Common.Framework;
using ixroRa.Common.Framework.Narzedzia;
using ixroRa.Common.Utils.DB;
using System.Collections.Generic;
using System.Data;

namespace ixroRa.Common.Models
{
    /// <summary>
    /// Klasa odpowiedzialna za połączenie z bazą danych i wczytanie elementu klasy Rodzaj Amortyzacji
    /// </summary>
    public class RodzajeAmortyzacjiDAL : BaseDAL, IRodzajeAmortyzacjiDAL
    {
        /// <summary>
        /// Zwraca zawartość tabeli RODZAJE_AMORT
        /// </summary>
        /// <returns>Lista wyszukanych elementów posortowana po polu Nazwa</returns>
        public List<RodzajAmortyzacji> RodzajAmortyzacjiLista()
        {
            // A null id is passed on purpose, so the procedure returns every type rather than one.
            var idRodzajuAmort = Parameter("@P_ID_RODZAJU_AMORT", null, SqlDbType.UniqueIdentifier);
            return StoredProc("S_RODZAJE_AMORT_LISTA", idRodzajuAmort).GetList<RodzajAmortyzacji>();
        }
    }
}
