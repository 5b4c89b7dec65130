/*
 * Reads purchase codes through several stored procedures and saves edits to the codes of one
 * purchase. Saving compares each code's current Numer with NumerOld and the presence of IdKoduZT,
 * and sends one INSERT, UPDATE or DELETE call per changed row. The public overload without a
 * transaction runs this inside Wykonaj. The other overload joins a transaction the caller already
 * holds, so several writes can share one commit. Every write also sends the company id and the
 * user's alternate id from ParametryST.
 */
using System;
using System.Data.SqlClient;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Implementacja <see cref="IKodyZakupuDB"/>.
    /// </summary>
    public sealed class KodyZakupuDB : ObiektDB, IKodyZakupuDB
    {
        #region konstruktor

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="sesja">Sesja</param>
        public KodyZakupuDB(ISesjaBazowa sesja) : base(sesja)
        { }
        #endregion konstruktor

        ///<inheritdoc/>
        KodyZakupu IKodyZakupuDB.WczytajKodyZakupu(Guid? idZakupu, Guid? idGrupySr, Guid idSElementu, bool wyposazenie, bool aktualizacjaElementowST)
                => db.StoredProc("www_WM_KODY_ZT_LISTA",
                              Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, System.Data.SqlDbType.UniqueIdentifier),
                              Parameter("@P_ID_ZAKUPU", idZakupu, System.Data.SqlDbType.UniqueIdentifier),
                              Parameter("@P_ID_GRUPY_SR", idGrupySr, System.Data.SqlDbType.UniqueIdentifier),
                              Parameter("@P_ID_S_ELEMENTU", idSElementu, System.Data.SqlDbType.UniqueIdentifier),
                              Parameter("@P_WYPOSAZENIE", WyroznikTN.ToChar(wyposazenie), System.Data.SqlDbType.Char, 1),
                              Parameter("@P_AKTUALIZACJA_ELEMENTOW_ST", WyroznikTN.ToChar(aktualizacjaElementowST), System.Data.SqlDbType.Char, 1))
                     .GetList<KodZakupu, KodyZakupu>(new KodZakupuRowMapper(pelneDaneKodu: false));

        ///<inheritdoc/>
        KodyIKP IKodyZakupuDB.WczytajKodyZakupu(Guid idZakupu) =>
            db.StoredProc("www_KODY_ZT_LISTA",
                            Parameter("@P_ID_ZAKUPU", idZakupu, System.Data.SqlDbType.UniqueIdentifier))
              .GetList<KodIKP, KodyIKP>(record =>
                    new KodIKP()
                    {
                        Symbol = (string)record["SK_SYMBOL"],
                        Numer = (string)record["KZT_NUMER"]
                    }
               );

        ///<inheritdoc/>
        KodyZakupu IKodyZakupuDB.WczytajKodyElementowST(ITableValuedParameter identyfikatoryElementowST) =>
            db.StoredProc("www_KODY_ELEMENTOW_ST_LISTA",
                                        Parameter("@P_TAB_ZAKUPY_TRWALE", identyfikatoryElementowST, "dbo.ZAKUPY_TRWALE_LISTA_UDT"))
                      .GetList<KodZakupu, KodyZakupu>();

        ///<inheritdoc/>
        KodyZakupu IKodyZakupuDB.WczytajKodyElementowProtokolu(Guid? idProtokolu, Guid? idWirtualnegoMagazynu, Guid? idZakupu, char wyposazenie, int? lpOdblokowania)
            => db.StoredProc("www_WM_KODY_ZT_ELEMENTOW_PROTOKOLOW_LISTA",
                                 Parameter("@P_ID_PROTOKOLU", idProtokolu, System.Data.SqlDbType.UniqueIdentifier),
                                 Parameter("@P_ID_WIRTUALNEGO_MAGAZYNU", idWirtualnegoMagazynu, System.Data.SqlDbType.UniqueIdentifier),
                                 Parameter("@P_ID_ZAKUPU", idZakupu, System.Data.SqlDbType.UniqueIdentifier),
                                 Parameter("@P_ZT_WYPOSAZENIE", wyposazenie, System.Data.SqlDbType.Char, 1),
                                 Parameter("@P_LP_ODBLOKOWANIA", lpOdblokowania, System.Data.SqlDbType.Int))
                         .GetList<KodZakupu, KodyZakupu>(new KodZakupuRowMapper(pelneDaneKodu: true));

        ///<inheritdoc/>
        void IKodyZakupuDB.AktualizujKodyZakupu(SqlTransaction transakcja, Guid idZakupu,
                                                        KodyZakupu kodyZakupu) =>
            AktualizujKodyZakupuInternal(transakcja, idZakupu, kodyZakupu);

        ///<inheritdoc/>
        void IKodyZakupuDB.AktualizujKodyZakupu(Guid idZakupu, KodyZakupu kodyZakupu) =>
            Wykonaj(transakcja => AktualizujKodyZakupuInternal(transakcja, idZakupu, kodyZakupu));

        ///<inheritdoc/>        
        string IKodyZakupuDB.ZwrocKodyElementowStXML(Guid idKthAlt, string format)
        {
            // Same pattern as the element export: the first cell of the result as a string, or
            // null if there are no rows.
            string odp = (string)db.StoredProc("BRAMKA_KODY_ZT_LISTA",
                                               Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, System.Data.SqlDbType.UniqueIdentifier),
                                               Parameter("@P_ID_KTH_ALT", idKthAlt, System.Data.SqlDbType.UniqueIdentifier),
                                               Parameter("@P_FORMAT", format, System.Data.SqlDbType.VarChar, 5)).ExecuteScalar();
            // The value is passed through unchanged; no parsing or validation happens here.
            return odp;
        }

        #region Metody pomocnicze
        /// <summary>
        /// Executes a single write for one code row; akcja selects the operation, and numer is sent
        /// as VarChar(40).
        /// </summary>
        private void WykonajBatchKodyZakupu(string akcja, SqlTransaction transakcja, Guid idZakupu,
                                            Guid idKoduZt, Guid idKodu, string numer)
        {
            // UtworzSP only builds the command. It is bound to the transaction before it runs,
            // because connection and transaction are assigned right after.
            SqlCommand cmd = UtworzSP("www_WM_KODY_ZT_BATCH",
                                        Parameter("@P_AKCJA", akcja, System.Data.SqlDbType.VarChar, 6),
                                        Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, System.Data.SqlDbType.UniqueIdentifier),
                                        Parameter("@P_ID_ZAKUPU", idZakupu, System.Data.SqlDbType.UniqueIdentifier),
                                        Parameter("@P_ID_KODU_ZT", idKoduZt, System.Data.SqlDbType.UniqueIdentifier),
                                        Parameter("@P_ID_KODU", idKodu, System.Data.SqlDbType.UniqueIdentifier),
                                        Parameter("@P_NUMER", numer, System.Data.SqlDbType.VarChar, 40),
                                        Parameter("@P_ID_KTH_ALT_UZYTKOWNIKA", ParametryST.IdKthAltUzytkownika, System.Data.SqlDbType.UniqueIdentifier));
            // The command must use the transaction's own connection; otherwise it would not take
            // part in that transaction.
            cmd.Connection = transakcja.Connection;
            // SqlClient throws InvalidOperationException if a command runs on a connection with a
            // pending local transaction and its Transaction property is not set.
            cmd.Transaction = transakcja;
            // Runs at once, so rows are written in list order and an exception stops the loop at
            // the failing row.
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Decides per row: a non-empty Numer without IdKoduZT inserts with a new Guid; a non-empty
        /// Numer with IdKoduZT updates only if it differs from NumerOld; an empty Numer with
        /// IdKoduZT deletes; an empty Numer without IdKoduZT is ignored. Example: Numer "A1" and
        /// IdKoduZT null gives INSERT, while Numer "" with IdKoduZT set gives DELETE.
        /// </summary>
        private void AktualizujKodyZakupuInternal(SqlTransaction transakcja, Guid idZakupu, KodyZakupu kodyZakupu)
        {
            // Rows are visited by index and each one triggers at most one database call; unchanged
            // rows trigger none.
            for (var i = 0; i < kodyZakupu.Count; i++)
            {
                // jeżeli dane istnieją to dodaj je do kolekcji operacji do wykonania
                if (kodyZakupu[i].Numer.Length > 0)
                {
                    // A missing IdKoduZT marks a code that has never been saved. The new key is
                    // generated here, not by the database.
                    if (!kodyZakupu[i].IdKoduZT.HasValue)

                        // te dane nie istnieją w bazie - utwórz je
                        WykonajBatchKodyZakupu(Framework.Stale.STR_INSERT, transakcja, idZakupu, Guid.NewGuid(), kodyZakupu[i].IdKodu, kodyZakupu[i].Numer);

                    else if (kodyZakupu[i].Numer != kodyZakupu[i].NumerOld)

                        // te dane istnieją w bazie - zaktualizuj je
                        WykonajBatchKodyZakupu(Framework.Stale.STR_UPDATE, transakcja, idZakupu, kodyZakupu[i].IdKoduZT.Value, kodyZakupu[i].IdKodu, kodyZakupu[i].Numer);
                }
                else
                {
                    // A delete sends NumerOld, because the current Numer is empty by this point.
                    if (kodyZakupu[i].IdKoduZT.HasValue)

                        // te dane istnieją w bazie - skasuj je
                        WykonajBatchKodyZakupu(Framework.Stale.STR_DELETE, transakcja, idZakupu, kodyZakupu[i].IdKoduZT.Value, kodyZakupu[i].IdKodu, kodyZakupu[i].NumerOld);
                }
            }
        }
        #endregion Metody pomocnicze
    }

}
