/*
 * Reads code data through two stored procedures. WczytajKodySrodka sends only the given id and
 * maps each returned row with KodSrodkaRowMapper into a KodySrodka list. ZwrocKodyStXML also sends
 * the firm id from ParametryST and returns one string, so ParametryST must be assigned through
 * ISupportAppParameters before it runs.
 */
using System.Data;
using System.Data.SqlClient;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.FENTALIN
{
    public sealed class KodySrodkaDB : BaseDAL, IKodySrodkaDB, ISupportAppParameters
    {
        #region Implementacja IKodySrodkaDB

        KodySrodka IKodySrodkaDB.WczytajKodySrodka(System.Guid idSrodka)
        {
            SqlParameter[] spc = { Parameter("@P_ID_SRODKA", idSrodka, SqlDbType.UniqueIdentifier)
                                   };
            return StoredProc("www_SRODKI_TRWALE_KODY_ST_LISTA", spc).
                   GetList<KodSrodka, KodySrodka>(new KodSrodkaRowMapper());
        }

        string IKodySrodkaDB.ZwrocKodyStXML(System.Guid idKthAlt, string format)
        {
            SqlParameter[] spc = { Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                   Parameter("@P_ID_KTH_ALT", idKthAlt, SqlDbType.UniqueIdentifier),
                                   Parameter("@P_FORMAT", format, SqlDbType.VarChar, 5)
                                 };
            // Only the scalar result of the procedure is returned, cast to string.
            return (string)StoredProc("BRAMKA_KODY_ST_LISTA", spc).ExecuteScalar();
        }

        #endregion

        IParametryAplikacji ISupportAppParameters.ParametryST
        {
            set { ParametryST = value; }
        }
    }
}
