/*
 * Takes and releases SQL Server application locks on the caller's connection by running
 * sp_getapplock and sp_releaseapplock as stored procedures. The constructor fixes the lock owner
 * used by both calls, so a release names the same owner as the acquisition. A failure to acquire
 * becomes an ApplicationException.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ixroRa.Common.Utils
{
    /// <summary>
    /// Blokady aplikacji na otwartym połączeniu (sp_getapplock / sp_releaseapplock).
    /// </summary>
    public class ObslugaBlokadAplikacji
    {
        /// <summary>
        /// Only changes the message for a timeout (code -1); other failures keep the technical
        /// message.
        /// </summary>
        private readonly bool _ObslugaInfoBlokUzytk;
        private readonly enumWlascicielBlokady _WlascicielBlokady;

        /// <param name="obslugaInfoBlokUzytk">Gdy blokada jest zajęta: komunikat dla użytkownika zamiast kodu błędu.</param>
        public ObslugaBlokadAplikacji(bool obslugaInfoBlokUzytk, enumWlascicielBlokady wlascicielBlokady)
        {
            _ObslugaInfoBlokUzytk = obslugaInfoBlokUzytk;
            _WlascicielBlokady = wlascicielBlokady;
        }

        /// <summary>
        /// The connection must be open. The timeout follows sp_getapplock: 0 returns at once if the
        /// lock is held elsewhere, and -1 waits without limit. Example: tbUpdate with 5000 waits up
        /// to five seconds for an Update lock.
        /// </summary>
        public void UtworzBlokadeAplikacji(SqlConnection conn, string nazwaBlokady, enumTrybBlokady trybBlokady, int czasOczekiwaniaMiliSek)
        {
            SqlCommand cmd = new SqlCommand("sp_getapplock", conn) { CommandType = CommandType.StoredProcedure };
            cmd.Parameters.Add("@Resource", SqlDbType.NVarChar, 255).Value = nazwaBlokady;
            cmd.Parameters.Add("@LockMode", SqlDbType.VarChar, 32).Value = TrybBlokady(trybBlokady);
            cmd.Parameters.Add("@LockOwner", SqlDbType.VarChar, 32).Value = WlascicielBlokady();
            cmd.Parameters.Add("@LockTimeout", SqlDbType.Int).Value = czasOczekiwaniaMiliSek;
            SqlParameter wynik = cmd.Parameters.Add("@RETURN_VALUE", SqlDbType.Int);
            wynik.Direction = ParameterDirection.ReturnValue;
            cmd.ExecuteNonQuery();

            // 0 i 1: blokada założona; -1: upłynął czas oczekiwania; -2, -3, -999: błąd.
            int kod = (int)wynik.Value;
            if (kod < 0)
            {
                // With the flag off, a timeout on resource X gives "... blokady aplikacji X (kod
                // -1)."
                if (_ObslugaInfoBlokUzytk && kod == -1)
                    throw new ApplicationException("Operacja jest w tej chwili wykonywana przez innego użytkownika. Spróbuj ponownie później.");
                throw new ApplicationException(String.Format("Nie udało się założyć blokady aplikacji {0} (kod {1}).", nazwaBlokady, kod));
            }
        }

        public void ZwolnijBlokadeAplikacji(SqlConnection conn, string nazwaBlokady)
        {
            SqlCommand cmd = new SqlCommand("sp_releaseapplock", conn) { CommandType = CommandType.StoredProcedure };
            cmd.Parameters.Add("@Resource", SqlDbType.NVarChar, 255).Value = nazwaBlokady;
            cmd.Parameters.Add("@LockOwner", SqlDbType.VarChar, 32).Value = WlascicielBlokady();
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// A Transaction-owned lock ends with its transaction; a Session-owned one ends with the
        /// session or an explicit release.
        /// </summary>
        private string WlascicielBlokady()
        {
            return _WlascicielBlokady == enumWlascicielBlokady.wbTransaction ? "Transaction" : "Session";
        }

        private static string TrybBlokady(enumTrybBlokady trybBlokady)
        {
            switch (trybBlokady)
            {
                case enumTrybBlokady.tbShared: return "Shared";
                case enumTrybBlokady.tbUpdate: return "Update";
                case enumTrybBlokady.tbIntentExclusive: return "IntentExclusive";
                case enumTrybBlokady.tbIntentShared: return "IntentShared";
                // Any value not listed above maps to Exclusive.
                default: return "Exclusive";
            }
        }
    }
}
