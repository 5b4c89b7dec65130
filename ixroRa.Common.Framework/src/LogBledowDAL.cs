/*
 * Writes one error record to the database through a stored procedure, supplying an empty
 * native-error field and the running program version along with the caller's details.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.Framework
{
    /// <summary>
    /// Connection details come from BaseDAL. This class only sets up the parameters and runs the
    /// insert.
    /// </summary>
    public class LogBledowDAL : BaseDAL, ILogBledowDAL
    {

        /// <summary>
        /// Zapisz informację o błędzie w bazie danych za pomocą procedury www_SPIS_LOG_BLEDOW_INSERT
        /// </summary>
        /// <param name="idUzytkownika"></param>
        /// <param name="naglowek"></param>
        /// <param name="komunikat"></param>
        /// <param name="miejsce"></param>
        /// <param name="klasa"></param>
        /// <param name="numer"></param>
        public void ZapiszBlad(Guid? idUzytkownika, string naglowek, string komunikat, 
                               string miejsce, string klasa, int numer)
        {
            // The header and message are declared as VarChar 500, the place and class as VarChar
            // 70, and the version as VarChar 30. The version is read from ObslugaWersji at call
            // time.
            ixroRa.Common.Utils.DB.SqlCommandWrapper cmd = StoredProc("www_SPIS_LOG_BLEDOW_INSERT",
                Parameter("@P_ID_UZYTKOWNIKA", idUzytkownika, SqlDbType.UniqueIdentifier),
                Parameter("@P_NAGLOWEK_BLEDU", naglowek, SqlDbType.VarChar, 500),
                Parameter("@P_KOMUNIKAT_BLEDU", komunikat, SqlDbType.VarChar, 500),
                Parameter("@P_MIEJSCE_BLEDU", miejsce, SqlDbType.VarChar, 70),
                Parameter("@P_KLASA_BLEDU", klasa, SqlDbType.VarChar, 70),
                Parameter("@P_NUMER_BLEDU", numer, SqlDbType.Int),
                Parameter("@P_NATIVE_ERROR", string.Empty, SqlDbType.VarChar, 70),
                Parameter("@P_WERSJA_PROGRAMU", ObslugaWersji.WersjaProgramu, SqlDbType.VarChar, 30)
            );
            // The insert runs at once and no result is read back.
            cmd.ExecuteNonQuery();
        }
    }
}
