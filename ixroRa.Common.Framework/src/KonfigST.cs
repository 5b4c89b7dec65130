/*
 * Reads and writes named options within an option group through stored procedures, using a
 * connection passed to the constructor instead of a session connection.
 */
using System.Data;
using System.Data.SqlClient;

using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.Framework
{
    /// <summary>
    /// Layer dostępu do danych z baza ST. Konfiguracja ST.
    /// </summary>
    public class KonfigST : ObiektDB
    {
        /// <summary>
        /// No Open call is made here, so the caller must supply an already open connection for as
        /// long as Odczyt and Zapis are used.
        /// </summary>
        private readonly SqlConnection _ConnKonfigST;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="conn"></param>
        public KonfigST(SqlConnection conn) : base(null) { _ConnKonfigST = conn; }

        /// <summary>
        /// Metoda odczytu wartości wybranej opcji.
        /// </summary>
        /// <param name="nazwaOpcji"></param>
        /// <param name="grupaOpcji"></param>
        /// <returns></returns>
        public string Odczyt(string nazwaOpcji, string grupaOpcji)
        {
            IOutParameter wartoscOpcji;
            SqlCommand cmd = UtworzSP("KONFIG_ST_ODCZYT",
                    Parameter("@P_NAZWA", nazwaOpcji, SqlDbType.VarChar, 50),
                    Parameter("@P_GRUPA", grupaOpcji, SqlDbType.VarChar, 50),
                    Parameter("@P_WARTOSC", null, SqlDbType.VarChar, 256, out wartoscOpcji)
                );
            // Each command is bound to the supplied connection before it runs.
            cmd.Connection = _ConnKonfigST;
            cmd.ExecuteNonQuery();

            // The procedure returns the option through an output parameter of at most 256
            // characters.
            return (string)wartoscOpcji.Value;
        }

        public void Zapis(string nazwaOpcji, string grupaOpcji, object wartoscOpcji)
        {
            // The value is stored as text from ToString, so numbers and dates follow the current
            // culture's formatting. A null wartoscOpcji cannot be converted this way.
            SqlCommand cmd = UtworzSP("KONFIG_ST_ZAPIS",
                Parameter("@P_NAZWA", nazwaOpcji, SqlDbType.VarChar, 50),
                Parameter("@P_GRUPA", grupaOpcji, SqlDbType.VarChar, 50),
                Parameter("@P_WARTOSC", wartoscOpcji.ToString(), SqlDbType.VarChar, 256)
                );
            cmd.Connection = _ConnKonfigST;
            cmd.ExecuteNonQuery();
        }
    }
}
