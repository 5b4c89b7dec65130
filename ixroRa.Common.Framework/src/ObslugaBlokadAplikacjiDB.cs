/*
 * Runs a caller's action while holding a named application lock. The lock is taken on a dedicated
 * connection, released in a finally block, and the connection is disposed afterwards.
 */
using ixroRa.Common.Utils;

using System.Data.SqlClient;

namespace ixroRa.Common.Framework
{
    /// <summary>
    /// Obsługa blokad w ramach bazy danych aplikacji
    /// Dla Main DB teoretycznie tej blokady nie trzeba stosować
    /// </summary>
    public class ObslugaBlokadAplikacjiDB : ObiektDB, IObslugaBlokadAplikacjiDB
    {
        public ObslugaBlokadAplikacjiDB(ISesjaBazowa sesja) : base(sesja) { }

        /// <summary>
        /// This is an explicit interface implementation, so it can be called only through
        /// IObslugaBlokadAplikacjiDB.
        /// </summary>
        void IObslugaBlokadAplikacjiDB.Wykonaj(bool obslugaInfoBlokUzytk, string nazwaBlokady, enumTrybBlokady trybBlokady, int czasOczekiwaniaMiliSek, System.Action operacja)
        {
            using (SqlConnection conn = ConnObiektuDB())
            {
                conn.Open();
                ObslugaBlokadAplikacji blokadaAplikacji = new ObslugaBlokadAplikacji(obslugaInfoBlokUzytk, enumWlascicielBlokady.AplikacjaST);
                // The lock is created and released on the same open connection.
                blokadaAplikacji.UtworzBlokadeAplikacji(conn, nazwaBlokady, trybBlokady, czasOczekiwaniaMiliSek);
                // If taking the lock throws, this try block is never entered, so no release is
                // attempted.
                try
                {
                    operacja();
                }
                finally
                {
                    blokadaAplikacji.ZwolnijBlokadeAplikacji(conn, nazwaBlokady);
                }
            }
        }
    }
}
