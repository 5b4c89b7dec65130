/*
 * Reads and saves questionnaire data for the current inventory context through stored procedures.
 * Every call takes the root document id, year and organization id from ParametryST, so those
 * entries must be set first. WczytajAnkiete returns the question rows as a DataTable and
 * WypelnionoAnkiete reads one output bit. DodajOdpowiedziAnkiety writes a batch of answers over a
 * single connection inside one transaction.
 */
namespace ixroRa.Common.FENTALIN
{
    using System.Data;
    using System.Data.SqlClient;
    using ixroRa.Common.Framework;
    using ixroRa.Common.Utils;
    using ixroRa.Common.Utils.DB;
    using IOutParameter = ixroRa.Common.Utils.DB.IOutParameter;
    using SqlCommandWrapper = ixroRa.Common.Utils.DB.SqlCommandWrapper;

    /// <summary>
    /// Pobranie z bazy danych
    /// </summary>
    public sealed class AnkietaInwentDB : BaseDAL, IAnkietaInwentDB, IServiceBase, IServiceBazowy, ISupportAppParameters
    {
        DataTable IAnkietaInwentDB.WczytajAnkiete()
        {
            return StoredProc("www_SPIS_PYTANIA_ANKIETY_WWW_LISTA",
                                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                Parameter("@P_ID_DOKUMENTU_INWENT_ROOT", ParametryST[Stale.ID_DOKUMENTU_INWENT_ROOT], SqlDbType.UniqueIdentifier),
                                Parameter("@P_ROK_FIRMA", ParametryST[Stale.ROK_FIRMA], SqlDbType.Int),
                                Parameter("@P_ID_ORGANIZACJI", ParametryST[Stale.ID_ORGANIZACJI], SqlDbType.UniqueIdentifier)
                                ).GetDataTable();
        }

        bool IAnkietaInwentDB.WypelnionoAnkiete()
        {
            // Assigned by the Parameter call through its out argument, so the output value can be
            // read once the procedure has run.
            IOutParameter wypelniono;
            StoredProc("www_SPIS_CZY_WYPELNIONO_ANKIETE_WWW",
                        Parameter("@P_ID_DOKUMENTU_INWENT_ROOT", ParametryST[Stale.ID_DOKUMENTU_INWENT_ROOT], SqlDbType.UniqueIdentifier),
                        Parameter("@P_ROK_FIRMA", ParametryST[Stale.ROK_FIRMA], SqlDbType.Int),
                        Parameter("@P_ID_ORGANIZACJI", ParametryST[Stale.ID_ORGANIZACJI], SqlDbType.UniqueIdentifier),
                        Parameter("@P_WYPELNIONO_ANKIETE", null, SqlDbType.Bit, out wypelniono)
                        ).ExecuteNonQuery();

            // Read only after ExecuteNonQuery has returned. The procedure must set the bit,
            // because a NULL would arrive as DBNull and unboxing it to bool throws
            // InvalidCastException.
            return (bool)wypelniono.Value;
        }

        void IAnkietaInwentDB.DodajOdpowiedziAnkiety(OdpowiedziAnkiety odpowiedziAnkiety)
        {
            using (SqlConnection cn = Connection())
            {
                // The command is built once with empty values and reused for every answer, with
                // only the values changing per row. The parameter sizes cap OdpowiedzTN at 1 char,
                // the text answer at 256 chars and the numeric answer at 30 chars, since the
                // number is sent as text.
                SqlCommandWrapper cmd = cn.StoredProc("www_SPIS_ODPOWIEDZI_ANKIETY_WWW_INSERT",
                                                        Parameter("@P_ID_DOKUMENTU_INWENT_ROOT", null, SqlDbType.UniqueIdentifier),
                                                        Parameter("@P_ROK_FIRMA", null, SqlDbType.Int),
                                                        Parameter("@P_ID_ORGANIZACJI", null, SqlDbType.UniqueIdentifier),
                                                        Parameter("@P_ID_PYTANIA", null, SqlDbType.UniqueIdentifier),
                                                        Parameter("@P_SOA_ODPOWIEDZ_T_N", null, SqlDbType.Char, 1),
                                                        Parameter("@P_SOA_ODPOWIEDZ_TXT", null, SqlDbType.VarChar, 256),
                                                        Parameter("@P_SOA_ODPOWIEDZ_NUM", null, SqlDbType.VarChar, 30),
                                                        Parameter("@P_ID_UTWORZYL", null, SqlDbType.UniqueIdentifier)
                                                        );

                using (SqlTransaction t = cn.BeginTransaction())
                {
                    try
                    {
                        // The command is enlisted in t once, before the loop, so every insert
                        // falls under the same commit or rollback.
                        cmd.Transaction = t;
                        for (int i = 0; i < odpowiedziAnkiety.Count; i++)
                        {
                            string OdpowiedzTN = odpowiedziAnkiety[i].OdpowiedzTN;
                            string OdpowiedzTXT = odpowiedziAnkiety[i].OdpowiedzTXT;
                            string OdpowiedzNUM = odpowiedziAnkiety[i].OdpowiedzNUM;
                            // An answer is saved only if something was given. ("-", "", "") is
                            // skipped, while ("-", "", "12") is saved. OdpowiedzTXT and
                            // OdpowiedzNUM must not be null because their Length is read. A null
                            // OdpowiedzTN differs from "-" and so counts as given.
                            if (OdpowiedzTN != "-" || OdpowiedzTXT.Length > 0 || OdpowiedzNUM.Length > 0)
                            {
                                cmd.Parameters["@P_ID_DOKUMENTU_INWENT_ROOT"].Value = ParametryST[Stale.ID_DOKUMENTU_INWENT_ROOT];
                                cmd.Parameters["@P_ROK_FIRMA"].Value = ParametryST[Stale.ROK_FIRMA];
                                cmd.Parameters["@P_ID_ORGANIZACJI"].Value = ParametryST[Stale.ID_ORGANIZACJI];
                                cmd.Parameters["@P_ID_PYTANIA"].Value = odpowiedziAnkiety[i].IdPytania;
                                cmd.Parameters["@P_SOA_ODPOWIEDZ_T_N"].Value = OdpowiedzTN;
                                cmd.Parameters["@P_SOA_ODPOWIEDZ_TXT"].Value = OdpowiedzTXT;
                                cmd.Parameters["@P_SOA_ODPOWIEDZ_NUM"].Value = OdpowiedzNUM;
                                cmd.Parameters["@P_ID_UTWORZYL"].Value = ParametryST[Stale.ID_UZYTKOWNIKA];
                                cmd.ExecuteNonQuery();
                            }
                        }
                        // Reached only after every row has succeeded. An empty list commits a
                        // transaction that made no inserts.
                        t.Commit();
                    }
                    catch
                    {
                        // Any failed insert undoes all earlier inserts from this call. The bare
                        // throw hands the original exception to the caller unchanged.
                        t.Rollback();
                        throw;
                    }
                }
            }
        }
    }
}
