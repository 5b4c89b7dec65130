/*
 * Reads and saves the committee data of one record through two stored procedures. Both calls are
 * keyed by the ID_DOKUMENTU_INWENT_ROOT, ROK_FIRMA and ID_ORGANIZACJI entries of the shared
 * ParametryST, so it must hold those entries. OdczytajKomisje maps the single returned row into a
 * KomisjaSpisowa. ZapiszKomisje sends the fields back inside a transaction, adding
 * ID_SPISU_LOKALIZACJI_ALT, ID_UZYTKOWNIKA and the SLI_LP_MODYFIKACJI counter from ParametryST.
 * After a successful save it raises that counter in ParametryST.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.Models
{
    public sealed class KomisjaSpisowaDB : BaseDAL, IKomisjaSpisowaDB, ISupportAppParameters
    {
        KomisjaSpisowa IKomisjaSpisowaDB.OdczytajKomisje()
        {
            // GetItem maps the returned row. The Przewodniczacy fields and SLI_NUMER_ARKUSZA are
            // cast directly, so they must not be DBNull; the other names and both dates go through
            // BaseDAL helpers. RokSpisuStr keeps only the first four characters of the ROK_FIRMA
            // integer, so 123456 becomes "1234", and a value with fewer than four digits makes
            // Substring throw.
            return StoredProc("www_SPIS_LOKALIZACJE_INWENT_WWW_REKORD",
                               Parameter("@P_ID_DOKUMENTU_INWENT_ROOT", ParametryST[Stale.ID_DOKUMENTU_INWENT_ROOT], SqlDbType.UniqueIdentifier),
                               Parameter("@P_ROK_FIRMA", ParametryST[Stale.ROK_FIRMA], SqlDbType.Int),
                               Parameter("@P_ID_ORGANIZACJI", ParametryST[Stale.ID_ORGANIZACJI], SqlDbType.UniqueIdentifier))
                 .GetItem(r => new KomisjaSpisowa
                 {
                     PrzewodniczacyImie = (string)r["SLI_PRZEWODNICZACY_IMIE"],
                     PrzewodniczacyNazwisko = (string)r["SLI_PRZEWODNICZACY_NAZWISKO"],
                     Czlonek1Imie = BaseDAL.AsString(r["SLI_CZLONEK_1_IMIE"]),
                     Czlonek1Nazwisko = BaseDAL.AsString(r["SLI_CZLONEK_1_NAZWISKO"]),
                     Czlonek2Imie = BaseDAL.AsString(r["SLI_CZLONEK_2_IMIE"]),
                     Czlonek2Nazwisko = BaseDAL.AsString(r["SLI_CZLONEK_2_NAZWISKO"]),
                     Czlonek3Imie = BaseDAL.AsString(r["SLI_CZLONEK_3_IMIE"]),
                     Czlonek3Nazwisko = BaseDAL.AsString(r["SLI_CZLONEK_3_NAZWISKO"]),
                     OdpowiedzialnyImie = BaseDAL.AsString(r["SLI_ODPOWIEDZIALNY_MATERIALNIE_IMIE"]),
                     OdpowiedzialnyNazwisko = BaseDAL.AsString(r["SLI_ODPOWIEDZIALNY_MATERIALNIE_NAZWISKO"]),
                     DataRozpoczecia = BaseDAL.AsNullable<DateTime>(r["SLI_DATA_ROZPOCZECIA_SPISU"]),
                     DataZakonczenia = BaseDAL.AsNullable<DateTime>(r["SLI_DATA_ZAKONCZENIA_SPISU"]),
                     NrArkuszaInt = (int)r["SLI_NUMER_ARKUSZA"],
                     RokSpisuStr = ((int)r["ROK_FIRMA"]).ToString().Substring(0, 4)
                 });
        }

        void IKomisjaSpisowaDB.ZapiszKomisje(KomisjaSpisowa komisjaSpisowa)
        {
            using (SqlConnection conn = Connection())
            {
                // The *Imie fields are sent as VARCHAR(20) and the *Nazwisko fields as
                // VARCHAR(30). @P_LP_MODYFIKACJI carries the counter value currently held in
                // ParametryST.
                var cmd = conn.StoredProc("www_SPIS_LOKALIZACJE_INWENT_WWW_UPDATE",
                                         Parameter("@P_ID_DOKUMENTU_INWENT_ROOT", ParametryST[Stale.ID_DOKUMENTU_INWENT_ROOT], SqlDbType.UniqueIdentifier),
                                         Parameter("@P_ROK_FIRMA", ParametryST[Stale.ROK_FIRMA], SqlDbType.Int),
                                         Parameter("@P_ID_ORGANIZACJI", ParametryST[Stale.ID_ORGANIZACJI], SqlDbType.UniqueIdentifier),
                                         Parameter("@P_ID_SPISU_LOKALIZACJI_ALT", ParametryST[Stale.ID_SPISU_LOKALIZACJI_ALT], SqlDbType.UniqueIdentifier),
                                         Parameter("@P_SLI_PRZEWODNICZACY_IMIE", komisjaSpisowa.PrzewodniczacyImie, SqlDbType.VarChar, 20),
                                         Parameter("@P_SLI_PRZEWODNICZACY_NAZWISKO", komisjaSpisowa.PrzewodniczacyNazwisko, SqlDbType.VarChar, 30),
                                         Parameter("@P_SLI_CZLONEK_1_IMIE", komisjaSpisowa.Czlonek1Imie, SqlDbType.VarChar, 20),
                                         Parameter("@P_SLI_CZLONEK_1_NAZWISKO", komisjaSpisowa.Czlonek1Nazwisko, SqlDbType.VarChar, 30),
                                         Parameter("@P_SLI_CZLONEK_2_IMIE", komisjaSpisowa.Czlonek2Imie, SqlDbType.VarChar, 20),
                                         Parameter("@P_SLI_CZLONEK_2_NAZWISKO", komisjaSpisowa.Czlonek2Nazwisko, SqlDbType.VarChar, 30),
                                         Parameter("@P_SLI_CZLONEK_3_IMIE", komisjaSpisowa.Czlonek3Imie, SqlDbType.VarChar, 20),
                                         Parameter("@P_SLI_CZLONEK_3_NAZWISKO", komisjaSpisowa.Czlonek3Nazwisko, SqlDbType.VarChar, 30),
                                         Parameter("@P_SLI_ODPOWIEDZIALNY_MATERIALNIE_IMIE", komisjaSpisowa.OdpowiedzialnyImie, SqlDbType.VarChar, 20),
                                         Parameter("@P_SLI_ODPOWIEDZIALNY_MATERIALNIE_NAZWISKO", komisjaSpisowa.OdpowiedzialnyNazwisko, SqlDbType.VarChar, 30),
                                         Parameter("@P_ID_MODYFIKOWAL", ParametryST[Stale.ID_UZYTKOWNIKA], SqlDbType.UniqueIdentifier),
                                         Parameter("@P_LP_MODYFIKACJI", ParametryST[Stale.SLI_LP_MODYFIKACJI], SqlDbType.Int));

                using (SqlTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        // The command is created before the transaction begins, so it has to be
                        // enlisted explicitly. SqlClient refuses to execute a command whose
                        // Transaction is unset while its connection has a pending local
                        // transaction.
                        cmd.Transaction = tran;
                        cmd.ExecuteNonQuery();
                        tran.Commit();
                    }
                    catch
                    {
                        // Any failure rolls back and rethrows with the original stack trace, so
                        // the counter increment below is skipped.
                        tran.Rollback();
                        throw;
                    }
                }
            }

            // This line is reached only after a commit, so the next save sends the old counter
            // plus one; a stored 3 becomes 4. The cast requires the entry to hold a boxed int.
            ParametryST[Stale.SLI_LP_MODYFIKACJI] = (int)ParametryST[Stale.SLI_LP_MODYFIKACJI] + 1;
        }

        #region ixroRa.Common.Utils.ISupportAppParameters

        /// <summary>
        /// This explicit interface setter is how a caller supplies the parameter set. It stores the
        /// object in the inherited ParametryST that both methods read.
        /// </summary>
        IParametryAplikacji ISupportAppParameters.ParametryST
        {
            set { ParametryST = value; }
        }
        #endregion
    }

}
