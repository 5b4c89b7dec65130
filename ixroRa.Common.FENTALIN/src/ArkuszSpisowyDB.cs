/*
 * Reads the rows, XML and scans of an inventory sheet and edits the sheet through stored
 * procedures, with ids taken from ParametryST. Zatwierdz and every edit depend on the modification
 * counter stored under Stale.SLI_LP_MODYFIKACJI. Each call sends the current counter value and
 * leaves a new value in ParametryST, which the next call then sends. Insert, update and delete all
 * share WykonajBatch.
 */
namespace ixroRa.Common.FENTALIN
{
    using System;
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
    public sealed class ArkuszSpisowyDB : BaseDAL, IArkuszSpisowyDB, IServiceBase, IServiceBazowy, ISupportAppParameters
    {
        /// <summary>
        /// Injected dependency that WykonajBatch uses to add, remove or edit element codes inside
        /// its own transaction. It must be set before an insert or update runs with a non-empty
        /// code list.
        /// </summary>
        [ServiceDependencyAttribute]
        public IKodyElementuStDB _KodyElementuStDB { get; set; }

        /// <summary>
        /// startRowIndex 0 and maximumRows int.MaxValue are sent as NULL. A call with (0,
        /// int.MaxValue) therefore sends both as NULL, while (20, 10) sends 20 and 10.
        /// daneDodatkowe is turned into a single char by WyroznikTN.ToChar.
        /// </summary>
        DataTable IArkuszSpisowyDB.WczytajArkuszSpisowy(Guid? idZakupuInwentWWW, bool daneDodatkowe, int obslugaNadwyzek, int startRowIndex, int maximumRows)
        {
            return StoredProc("www_SPIS_ZAKUPY_INWENT_WWW_LISTA",
                                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                Parameter("@P_ID_DOKUMENTU_INWENT_ROOT", ParametryST[Stale.ID_DOKUMENTU_INWENT_ROOT], SqlDbType.UniqueIdentifier),
                                Parameter("@P_ROK_FIRMA", ParametryST[Stale.ROK_FIRMA], SqlDbType.Int),
                                Parameter("@P_ID_ORGANIZACJI", ParametryST[Stale.ID_ORGANIZACJI], SqlDbType.UniqueIdentifier),
                                Parameter("@P_ID_SPISU_LOKALIZACJI_ALT", ParametryST[Stale.ID_SPISU_LOKALIZACJI_ALT], SqlDbType.UniqueIdentifier),
                                Parameter("@P_ID_ZAKUPU_INWENT_WWW", idZakupuInwentWWW, SqlDbType.UniqueIdentifier),
                                Parameter("@P_DANE_DODATKOWE", WyroznikTN.ToChar(daneDodatkowe), SqlDbType.Char, 1),
                                Parameter("@P_OBSLUGA_NADWYZEK", obslugaNadwyzek, SqlDbType.Int),
                                Parameter("@P_START_ROW_INDEX", startRowIndex == 0 ? (int?)null : startRowIndex, SqlDbType.Int),
                                Parameter("@P_MAXIMUM_ROWS", maximumRows == int.MaxValue ? (int?)null : maximumRows, SqlDbType.Int)
                                ).GetDataTable();
        }

        /// <summary>
        /// Returns the procedure's scalar result cast to string. The sheet number is capped at 20
        /// characters by the parameter size.
        /// </summary>
        string IArkuszSpisowyDB.WczytajArkuszSpisowyXML(string numerArkusza)
        {
            return (string)StoredProc("ws_KOLSKAN_ARKUSZ_SPISOWY",
                                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                Parameter("@P_NUMER_ARKUSZA", numerArkusza, SqlDbType.VarChar, 20)
                                ).ExecuteScalar();
        }

        /// <summary>
        /// Works like the single-sheet read, except the sheet numbers arrive as one XML document in
        /// an Xml-typed parameter.
        /// </summary>
        string IArkuszSpisowyDB.WczytajArkuszeSpisoweXML(string numeryArkuszyXML)
        {
            return (string)StoredProc("ws_KOLSKAN_ARKUSZE_SPISOWE",
                                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                Parameter("@P_NUMERY_ARKUSZY_XML", numeryArkuszyXML, SqlDbType.Xml)
                                ).ExecuteScalar();
        }

        /// <summary>
        /// Rows are collected as SkanElementuArkusza items in a SkanyElementowArkusza list. Unlike
        /// the other reads, this one sends no company id.
        /// </summary>
        SkanyElementowArkusza IArkuszSpisowyDB.WczytajSkanyElementowArkusza()
        {
            return StoredProc("www_SPIS_LOKALIZACJE_INWENT_WWW_ARKUSZ_XML",
                                Parameter("@P_ID_DOKUMENTU_INWENT_ROOT", ParametryST[Stale.ID_DOKUMENTU_INWENT_ROOT], SqlDbType.UniqueIdentifier),
                                Parameter("@P_ROK_FIRMA", ParametryST[Stale.ROK_FIRMA], SqlDbType.Int),
                                Parameter("@P_ID_ORGANIZACJI", ParametryST[Stale.ID_ORGANIZACJI], SqlDbType.UniqueIdentifier)
                                ).GetList<SkanElementuArkusza, SkanyElementowArkusza>();
        }

        /// <summary>
        /// Returns the end date that the procedure writes to its output parameter. Example: if
        /// ParametryST holds counter 4, the call sends 4 and stores 5 afterwards.
        /// </summary>
        void IArkuszSpisowyDB.Zatwierdz(out DateTime dataZakonczenia)
        {
            IOutParameter dataZakonczeniaParam;
            StoredProc("www_SPIS_LOKALIZACJE_INWENT_WWW_DATA_ZAKONCZENIA",
                        Parameter("@P_ID_DOKUMENTU_INWENT_ROOT", ParametryST[Stale.ID_DOKUMENTU_INWENT_ROOT], SqlDbType.UniqueIdentifier),
                        Parameter("@P_ROK_FIRMA", ParametryST[Stale.ROK_FIRMA], SqlDbType.Int),
                        Parameter("@P_ID_ORGANIZACJI", ParametryST[Stale.ID_ORGANIZACJI], SqlDbType.UniqueIdentifier),
                        Parameter("@P_ID_SPISU_LOKALIZACJI_ALT", ParametryST[Stale.ID_SPISU_LOKALIZACJI_ALT], SqlDbType.UniqueIdentifier),
                        Parameter("@P_SLI_DATA_ZAKONCZENIA_SPISU", null, SqlDbType.DateTime, out dataZakonczeniaParam),
                        Parameter("@P_ID_MODYFIKOWAL", ParametryST[Stale.ID_UZYTKOWNIKA], SqlDbType.UniqueIdentifier),
                        Parameter("@P_LP_MODYFIKACJI", ParametryST[Stale.SLI_LP_MODYFIKACJI], SqlDbType.Int)
                        ).ExecuteNonQuery();

            dataZakonczenia = (DateTime)dataZakonczeniaParam.Value;
            // Raised only after ExecuteNonQuery returns, so a failed call leaves the counter
            // unchanged. The stored value must be a boxed int for this cast to succeed.
            ParametryST[Stale.SLI_LP_MODYFIKACJI] = ((int)ParametryST[Stale.SLI_LP_MODYFIKACJI]) + 1;
        }

        #region Edycja

        /// <summary>
        /// Order matters: the batch procedure runs first, then each code change goes through
        /// _KodyElementuStDB with the same transaction, and the check procedure runs last. A
        /// failure at any step rolls back all of them.
        /// </summary>
        private void WykonajBatch(string akcja, Guid idZakupuInwentWWW, Guid? idSElementu, 
            Guid? idUzytkownikaST, bool przypiszUzytkownikaStWszystkimElem, string charakterystyka, 
            string uwagi, KodyZakupu kody)
        {
            using (SqlConnection cn = Connection())
            {
                // Null charakterystyka and uwagi are sent as empty strings, each capped at 256
                // characters. The counter parameter goes in with the current value.
                SqlCommandWrapper cmd = cn.StoredProc("www_SPIS_ZAKUPY_INWENT_WWW_BATCH",
                                                        Parameter("@P_AKCJA", akcja, SqlDbType.Char, 6),
                                                        Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                                        Parameter("@P_ID_DOKUMENTU_INWENT_ROOT", ParametryST[Stale.ID_DOKUMENTU_INWENT_ROOT], SqlDbType.UniqueIdentifier),
                                                        Parameter("@P_ROK_FIRMA", ParametryST[Stale.ROK_FIRMA], SqlDbType.Int),
                                                        Parameter("@P_ID_ZAKUPU_INWENT_WWW", idZakupuInwentWWW, SqlDbType.UniqueIdentifier),
                                                        Parameter("@P_ID_S_ELEMENTU", idSElementu, SqlDbType.UniqueIdentifier),
                                                        Parameter("@P_ID_SPISU_LOKALIZACJI_ALT", ParametryST[Stale.ID_SPISU_LOKALIZACJI_ALT], SqlDbType.UniqueIdentifier),
                                                        Parameter("@P_SZI_CHARAKTERYSTYKA", charakterystyka ?? string.Empty, SqlDbType.VarChar, 256),
                                                        Parameter("@P_SZI_UWAGI", uwagi ?? string.Empty, SqlDbType.VarChar, 256),                                                        
                                                        Parameter("@P_ID_UZYTKOWNIKA", ParametryST[Stale.ID_UZYTKOWNIKA], SqlDbType.UniqueIdentifier),
                                                        Parameter("@P_ID_ORGANIZACJI", ParametryST[Stale.ID_ORGANIZACJI], SqlDbType.UniqueIdentifier),
                                                        Parameter("@P_ID_UZYTKOWNIKA_ST", idUzytkownikaST, SqlDbType.UniqueIdentifier),
                                                        Parameter("@P_PRZYPISZ_UST_WSZYSTKIM_ELEM", WyroznikTN.ToChar(przypiszUzytkownikaStWszystkimElem), SqlDbType.Char, 1),
                                                        Parameter("@P_ID_DOKUMENTU_INWENT", ParametryST[Stale.ID_DOKUMENTU_INWENT], SqlDbType.UniqueIdentifier),
                                                        Parameter("@P_SLI_LP_MODYFIKACJI", ParametryST[Stale.SLI_LP_MODYFIKACJI], SqlDbType.Int, out var lpModyfikacjiParam)
                                                        );

                // Prepared up front on the same connection but enlisted only later, so it runs
                // after the code changes and sees them.
                SqlCommandWrapper cmdSprwdzElementArkusza = cn.StoredProc("www_SPIS_SPRAWDZ_ELEMENT_ARKUSZA",
                                Parameter("@P_AKCJA", akcja, SqlDbType.Char, 6),
                                Parameter("@P_ID_DOKUMENTU_INWENT_ROOT", ParametryST[Stale.ID_DOKUMENTU_INWENT_ROOT], SqlDbType.UniqueIdentifier),
                                Parameter("@P_ROK_FIRMA", ParametryST[Stale.ROK_FIRMA], SqlDbType.Int),
                                Parameter("@P_ID_ZAKUPU_INWENT_WWW", idZakupuInwentWWW, SqlDbType.UniqueIdentifier)
                                );

                using (SqlTransaction t = cn.BeginTransaction())
                {
                    try
                    {
                        cmd.Transaction = t;
                        cmd.ExecuteNonQuery();

                        // A null list skips all code handling. UsunZArkusza always passes null, so
                        // a delete never touches codes here.
                        if (kody != null)
                        {
                            for (int i = 0; i < kody.Count; i++)
                            {
                                // Only the new number is trimmed. Numer must not be null, and
                                // NumerOld must not be null on the update path.
                                string numerKoduNEW = kody[i].Numer.Trim();
                                string numerKoduOLD = kody[i].NumerOld;

                                // On insert, a code is added only when its new number is
                                // non-empty. Any akcja other than insert or update, such as
                                // delete, leaves codes alone.
                                if (akcja == Stale.STR_INSERT)
                                {
                                    if (numerKoduNEW.Length > 0)
                                        _KodyElementuStDB.Dodaj(t, idZakupuInwentWWW, kody[i].IdKodu, numerKoduNEW);
                                }
                                else if (akcja == Stale.STR_UPDATE)
                                {
                                    // A new number that is empty while the old one is present
                                    // removes the code. For example, old "A1" with new "" calls
                                    // Usun with "A1". When both are empty, nothing happens.
                                    if (numerKoduNEW.Length == 0)
                                    {
                                        if (numerKoduOLD.Length > 0)
                                            _KodyElementuStDB.Usun(t, idZakupuInwentWWW, kody[i].IdKodu, numerKoduOLD);
                                    }
                                    else
                                    {
                                        // When a new number is present, it is added if there was
                                        // no old one and edited otherwise, even when both numbers
                                        // are equal.
                                        if (numerKoduOLD.Length == 0)
                                            _KodyElementuStDB.Dodaj(t, idZakupuInwentWWW, kody[i].IdKodu, numerKoduNEW);
                                        else
                                            _KodyElementuStDB.Edytuj(t, idZakupuInwentWWW, kody[i].IdKodu, numerKoduNEW);
                                    }
                                }
                            }
                        }

                        // The check runs last inside the transaction, so if it throws, the batch
                        // row and every code change are undone as well.
                        cmdSprwdzElementArkusza.Transaction = t;
                        cmdSprwdzElementArkusza.ExecuteNonQuery();

                        t.Commit();
                    }
                    catch
                    {
                        t.Rollback();
                        throw;
                    }
                }

                // Reached only after Commit, because any exception is rethrown above. The value is
                // stored as returned, without the int cast used in Zatwierdz.
                ParametryST[Stale.SLI_LP_MODYFIKACJI] = lpModyfikacjiParam.Value;
            }
        }

        void IArkuszSpisowyDB.DodajDoArkusza(Guid idZakupuInwentWWW, Guid idSElementu, Guid? idUzytkownikaST, 
            bool przypiszUzytkownikaStWszystkimElem, string charakterystyka, string uwagi, KodyZakupu kody)
        {
            WykonajBatch(Stale.STR_INSERT, idZakupuInwentWWW, idSElementu, idUzytkownikaST,
                przypiszUzytkownikaStWszystkimElem, charakterystyka, uwagi, kody);
        }

        void IArkuszSpisowyDB.Edytuj(Guid idZakupuInwentWWW, Guid idSElementu, Guid? idUzytkownikaST, 
            bool przypiszUzytkownikaStWszystkimElem, string charakterystyka, string uwagi, KodyZakupu kody)
        {
            WykonajBatch(Stale.STR_UPDATE, idZakupuInwentWWW, idSElementu, idUzytkownikaST,
                przypiszUzytkownikaStWszystkimElem, charakterystyka, uwagi, kody);
        }

        /// <summary>
        /// Delete passes only the row id: no element, user, texts or codes, and false for assigning
        /// the user to all elements.
        /// </summary>
        void IArkuszSpisowyDB.UsunZArkusza(Guid idZakupuInwentWWW)
        {
            WykonajBatch(Stale.STR_DELETE, idZakupuInwentWWW, null, null, 
                false, null, null, null);
        }
        #endregion

    }//eofc ArkuszSpisowyDB
}
