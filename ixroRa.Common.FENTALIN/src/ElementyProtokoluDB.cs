/*
 * Reads and writes protocol elements through stored procedures. A read runs the element list
 * procedure and maps each row to an element. A row with an asset id also gets a fixed-asset
 * object. The same procedure can return a second result set of asset codes. Purchase codes can be
 * attached afterwards through KodyZakupuDB, matched by purchase id. Every write goes through
 * ElementyProtokoluBatch, which runs the batch procedure and then the code-saving and check step
 * on the caller's transaction. The overloads without a transaction hand the work to Wykonaj.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

using ixroRa.Common.Models;
using ixroRa.Common.Utils;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public sealed class ElementyProtokoluDB : ObiektDB, IElementyProtokoluDB
    {
        /// <summary>
        /// Injected collaborator that loads purchase codes for reads and saves them during writes.
        /// It must be set before any path that touches codes.
        /// </summary>
        [ServiceDependency]
        public IKodyZakupuDB KodyZakupuDB { get; set; }

        public ElementyProtokoluDB(ISesjaBazowa sesja) : base(sesja)
        {
        }

        #region Metody

        /// <summary>
        /// Maps one row into a new T, which lets the plain list and the print list share the common
        /// columns. Columns read with a direct cast must be non-null in every row, because casting
        /// DBNull throws. Nullable columns go through the ObiektDB helpers instead.
        /// </summary>
        private T OdczytajElementProtokolu<T>(IDataRecord record) where T : ElementProtokolu, new()
        {
            var elementProtokolu = new T()
            {
                IdProtokolu = (Guid)record["ID_PROTOKOLU"],
                IdZakupu = (Guid)record["ID_ZAKUPU"],
                IdSElementu = (Guid)record["ID_S_ELEMENTU"],
                Symbol = (string)record["SE_SYMBOL"],
                Nazwa = (string)record["WME_NAZWA"],
                Wyposazenie = WyroznikTN.ToBool((string)record["ZT_WYPOSAZENIE"]),
                IdOrganizacji = ObiektDB.AsNullable<Guid>(record["ID_ORGANIZACJI"]),
                Lokalizacja = ObiektDB.AsString(record["ORG_NAZWA_TREE"]),
                Charakterystyka = ObiektDB.AsString(record["ZT_CHARAKTERYSTYKA"]),
                IdGrupySr = ObiektDB.AsNullable<Guid>(record["ID_GRUPY_SR"]),
                DodatkoweDane = (int)record["WME_DODATKOWE_DANE"],
                DodatkoweDane1 = ObiektDB.AsString(record["WME_DODATKOWE_DANE_1"]),
                DodatkoweDane2 = ObiektDB.AsString(record["WME_DODATKOWE_DANE_2"]),
                IdSrodka = ObiektDB.AsNullable<Guid>(record["ID_SRODKA"])
            };

            // SrodekTrwaly is created only when ID_SRODKA is not null, so later code checks
            // IdSrodka or SrodekTrwaly first. In that case ED_NUMER_EWIDENCYJNY is cast directly
            // and must hold a value.
            if (elementProtokolu.IdSrodka.HasValue)
            {
                elementProtokolu.SrodekTrwaly = new SrodekTrwaly()
                {
                    IdSrodka = elementProtokolu.IdSrodka.Value,
                    NumerInwentarzowy = (string)record["ED_NUMER_EWIDENCYJNY"]
                };
            }

            return elementProtokolu;
        }

        /// <summary>
        /// Fetches every code of the protocol in one call and hands each element the codes that
        /// share its IdZakupu. lpOdblokowania is forwarded unchanged.
        /// </summary>
        private void WczytajKodyElementowProtokolu(Guid idProtokolu, IEnumerable<ElementProtokolu> elementyProtokolu, int? lpOdblokowania)
        {
            var kodyElementowProtokolu = KodyZakupuDB.WczytajKodyElementowProtokolu(idProtokolu, null, null, '*', lpOdblokowania);

            // GroupJoin keeps every element, including those without codes, so each one gets a
            // fresh list that replaces any earlier one. For example, with elements for purchases A
            // and B and codes only for A, A gets its codes and B gets an empty list.
            foreach (var para in elementyProtokolu.GroupJoin(kodyElementowProtokolu, ep => ep.IdZakupu, kod => kod.IdZakupu, (ep, kody) => new { ep, kody }))
            {
                para.ep.KodyElementuProtokolu = new KodyZakupu();
                para.ep.KodyElementuProtokolu.AddRange(para.kody);
            }
        }

        private ElementyProtokolu WczytajElementyProtokolu(Guid idProtokolu, Guid? idZakupu, bool wczytajKodyElementowProtokolu, bool wczytajKodyST)
        {
            ElementyProtokolu elementyProtokolu = null;
            KodySrodka kodySrodka = null;

            // @P_KODY_ST and the NextResult call below both follow wczytajKodyST. The second
            // result set is therefore read only when it was requested.
            db.StoredProc("dbo.www_WM_ELEMENTY_PROTOKOLOW_LISTA", new SqlParameter[]
            {
                Parametr("@P_ID_PROTOKOLU", idProtokolu),
                Parametr("@P_ID_ZAKUPU", idZakupu),
                Parametr("@P_KODY_ST", WyroznikTN.ToChar(wczytajKodyST))
            }).ExecuteReader(reader =>
            {
                elementyProtokolu = Framework.DataReaderExtensions.GetList<ElementProtokolu, ElementyProtokolu>(reader, record => { return OdczytajElementProtokolu<ElementProtokolu>(record); });

                if (wczytajKodyST)
                {
                    // The asset codes come in the second result set, so this must run after the
                    // element list has been consumed.
                    reader.NextResult();
                    kodySrodka = reader.GetList<KodSrodka, KodySrodka>(new KodSrodkaRowMapper());
                }
            });

            // Purchase codes are loaded by a separate call once the reader callback has finished.
            if (wczytajKodyElementowProtokolu)
                WczytajKodyElementowProtokolu(idProtokolu, elementyProtokolu, null);

            if (wczytajKodyST)
            {
                // Only elements with an asset id are joined, since only they have a SrodekTrwaly.
                // Each of them gets a new KodySrodka, which is empty when no code matches.
                foreach (var para in elementyProtokolu.Where(elem => elem.IdSrodka.HasValue).GroupJoin(kodySrodka, ep => ep.IdSrodka, kod => kod.IdSrodka, (ep, kody) => new { ep, kody }))
                {
                    para.ep.SrodekTrwaly.KodySrodka = new KodySrodka();
                    para.ep.SrodekTrwaly.KodySrodka.AddRange(para.kody);
                }
            }

            return elementyProtokolu;
        }

        /// <summary>
        /// Reads every element of the protocol, with no purchase filter.
        /// </summary>
        public ElementyProtokolu WczytajElementyProtokolu(Guid idProtokolu, bool wczytajKodyElementowProtokolu, bool wczytajKodyST)
        {
            return WczytajElementyProtokolu(idProtokolu, null, wczytajKodyElementowProtokolu, wczytajKodyST);
        }

        /// <summary>
        /// Reads one element without asset codes. Zero rows or several rows both raise
        /// ApplicationException, and the message carries the row count.
        /// </summary>
        ElementProtokolu IElementyProtokoluDB.WczytajElementProtokolu(Guid idProtokolu, Guid idZakupu, bool wczytajKodyElementowProtokolu)
        {
            var elementyProtokolu = WczytajElementyProtokolu(idProtokolu, idZakupu, wczytajKodyElementowProtokolu, false);

            if (elementyProtokolu.Count == 1)
                return elementyProtokolu[0];
            throw new ApplicationException(string.Format("Odczyt elementu protokołu nie powiódł się. Ilość wierszy: {0}.", elementyProtokolu.Count));
        }

        /// <summary>
        /// Reads elements for printing with extra asset, value and user columns. lpOdblokowania
        /// goes both to the procedure and to the code loading. Codes are attached to all rows
        /// before the symbol filter runs.
        /// </summary>
        List<ElementProtokoluDoWydruku> IElementyProtokoluDB.WczytajElementyProtokoluDoWydruku(Guid idProtokolu, int? lpOdblokowania, string symbol)
        {
            var elementyProtokolu = db.StoredProc("www_WM_ELEMENTY_PROTOKOLOW_DO_WYDRUKU_LISTA", new SqlParameter[]
            {
                Parameter("@P_ID_PROTOKOLU", idProtokolu, SqlDbType.UniqueIdentifier),
                Parameter("@P_LP_ODBLOKOWANIA", lpOdblokowania, SqlDbType.Int)
            }).GetList<ElementProtokoluDoWydruku>(record =>
            {
                var et = OdczytajElementProtokolu<ElementProtokoluDoWydruku>(record);
                // Asset name, value and description exist only for rows that produced a
                // SrodekTrwaly. WartoscPoczatkowa is cast directly and must be non-null there.
                if (et.SrodekTrwaly != null)
                {
                    et.SrodekTrwaly.Nazwa = (string)record["ST_NAZWA"];
                    et.SrodekTrwaly.WartoscPoczatkowa = (decimal)record["PD_WARTOSC_POCZATKOWA"];
                    et.SrodekTrwaly.Charakterystyka = AsString(record["ED_OPIS"]);
                }
                et.DataPrzyjecia = ObiektDB.AsNullable<DateTime>(record["ST_DATA_PRZYJECIA_NA_STAN"]);
                et.WartoscPoczatkowa = ObiektDB.AsNullable<decimal>(record["ZTW_WARTOSC_POCZATKOWA"]);
                et.ImieUzytkownikaST = ObiektDB.AsString(record["UST_IMIE"]);
                et.NazwiskoUzytkownikaST = ObiektDB.AsString(record["UST_NAZWISKO"]);
                return et;
            });

            WczytajKodyElementowProtokolu(idProtokolu, elementyProtokolu, lpOdblokowania);

            // A null or empty symbol returns the full list. Otherwise the match is exact,
            // case-sensitive string equality.
            if (string.IsNullOrEmpty(symbol))
                return elementyProtokolu;
            else
                return elementyProtokolu.Where(ep => ep.Symbol == symbol).ToList();

        }

        /// <summary>
        /// Runs after the batch write. It saves the element's codes when KodyElementuProtokolu is
        /// set, then runs the check procedure for every action. When codes are present the action
        /// must be insert or update, so a delete of an element carrying codes throws before the
        /// check runs.
        /// </summary>
        private void AktualizujKodySprawdzElementProtokolu(SqlTransaction transakcja, string akcja, ElementProtokolu elementProtokolu)
        {
            if (elementProtokolu.KodyElementuProtokolu != null)
            {
                if (akcja != Stale.STR_INSERT && akcja != Stale.STR_UPDATE)
                    throw new ApplicationException($"Nieobsługiwana akcja: {akcja}.");
                KodyZakupuDB.AktualizujKodyZakupu(transakcja, elementProtokolu.IdZakupu, elementProtokolu.KodyElementuProtokolu);
            }

            var cmdElementProtokolu = UtworzSP("dbo.www_WM_SPRAWDZ_ELEMENT_PROTOKOLU", new SqlParameter[]
            {
                Parametr("@P_AKCJA", akcja),
                Parametr("@P_ID_PROTOKOLU", elementProtokolu.IdProtokolu),
                Parametr("@P_ID_ZAKUPU", elementProtokolu.IdZakupu),
                Parametr("@P_ZT_WYPOSAZENIE", akcja == Stale.STR_DELETE ? null : WyroznikTN.ToDbChar(elementProtokolu.Wyposazenie))
            });

            // Binding the command to the transaction's connection makes the check commit or roll
            // back together with the batch write.
            cmdElementProtokolu.Connection = transakcja.Connection;
            cmdElementProtokolu.Transaction = transakcja;
            cmdElementProtokolu.ExecuteNonQuery();
        }

        /// <summary>
        /// Writes one element and then calls the code and check step, all on the same transaction.
        /// elementZeSlownika decides whether the dictionary element id is sent.
        /// </summary>
        private void ElementyProtokoluBatch(
            SqlTransaction transakcja,
            string akcja,
            bool elementZeSlownika,
            ElementProtokolu elementProtokolu,
            Guid? idUzytkownika,
            Guid? idKthAltUzytkownika)
        {
            // The row version is sent only when inserting a non-dictionary element that has
            // KeWersjaWiersza. Every other case sends DBNull.
            SqlParameter parKeWersjaWiersza = new SqlParameter("@P_KE_WERSJA_WIERSZA", SqlDbType.VarBinary, 8);

            if (akcja == Stale.STR_INSERT && !elementZeSlownika && elementProtokolu.KeWersjaWiersza != null)
                parKeWersjaWiersza.Value = elementProtokolu.KeWersjaWiersza;
            else
                parKeWersjaWiersza.Value = DBNull.Value;

            var cmdProtokolyElementy = UtworzSP("dbo.www_WM_ELEMENTY_PROTOKOLOW_BATCH", new SqlParameter[]
            {
                Parametr("@P_AKCJA", akcja),
                Parametr("@P_ELEMENT_ZE_SLOWNIKA", WyroznikTN.ToChar(elementZeSlownika)),
                Parametr("@P_ID_PROTOKOLU", elementProtokolu.IdProtokolu),
                Parametr("@P_ID_PROTOKOLU_POP", elementProtokolu.IdProtokoluPrzodka),
                Parametr("@P_ID_ZAKUPU", elementProtokolu.IdZakupu),
                Parametr("@P_ID_S_ELEMENTU", elementZeSlownika ? elementProtokolu.IdSElementu : (Guid?)null),
                Parametr("@P_ZT_WYPOSAZENIE", akcja == Stale.STR_DELETE ? null : WyroznikTN.ToDbChar(elementProtokolu.Wyposazenie)),
                Parametr("@P_ZT_CHARAKTERYSTYKA", elementProtokolu.Charakterystyka),
                Parametr("@P_ID_UZYTKOWNIKA", idUzytkownika ?? _Sesja.Parametry.IdUzytkownika),
                Parametr("@P_ID_KTH_ALT_UZYTKOWNIKA", idKthAltUzytkownika ?? ParametryBazoweExtensions.IdKthAltUzytkownika(_Sesja.Parametry)),
                parKeWersjaWiersza,
                Parametr("@P_ZAPIS_DO_BUFORA", WyroznikTN.ToChar(akcja == Stale.STR_INSERT)),
                Parametr("@P_WME_DODATKOWE_DANE", elementProtokolu.DodatkoweDane),
                Parametr("@P_WME_DODATKOWE_DANE_1", elementProtokolu.DodatkoweDane1),
                Parametr("@P_WME_DODATKOWE_DANE_2", elementProtokolu.DodatkoweDane2)
            });

            cmdProtokolyElementy.Connection = transakcja.Connection;
            cmdProtokolyElementy.Transaction = transakcja;
            cmdProtokolyElementy.ExecuteNonQuery();

            AktualizujKodySprawdzElementProtokolu(transakcja, akcja, elementProtokolu);
        }

        /// <summary>
        /// Inserts each element as a dictionary element on the caller's transaction. An exception
        /// stops the loop and propagates, leaving the earlier writes inside that transaction.
        /// </summary>
        void IElementyProtokoluDB.DodajElementy(ElementyProtokolu elementyProtokolu, Guid? idUzytkownika, Guid? idKthAltUzytkownika, SqlTransaction transakcja)
        {
            foreach (ElementProtokolu el in elementyProtokolu)
                ElementyProtokoluBatch(transakcja, Stale.STR_INSERT, true, el, idUzytkownika, idKthAltUzytkownika);
        }

        /// <summary>
        /// Same insert, with session user ids and a transaction supplied by Wykonaj.
        /// </summary>
        void IElementyProtokoluDB.DodajElementy(ElementyProtokolu elementyProtokolu)
        {
            Wykonaj(transakcja => { ((IElementyProtokoluDB)this).DodajElementy(elementyProtokolu, null, null, transakcja); });
        }

        void IElementyProtokoluDB.DodajElementyST(ElementyProtokolu elementyProtokolu, Guid? idUzytkownika, Guid? idKthAltUzytkownika, SqlTransaction transakcja)
        {
            foreach (ElementProtokolu el in elementyProtokolu)
                ElementyProtokoluBatch(transakcja, Stale.STR_INSERT, false, el, idUzytkownika, idKthAltUzytkownika);
        }

        void IElementyProtokoluDB.DodajElementyST(ElementyProtokolu elementyProtokolu)
        {
            Wykonaj(transakcja => { ((IElementyProtokoluDB)this).DodajElementyST(elementyProtokolu, null, null, transakcja); });
        }

        void IElementyProtokoluDB.EdytujElement(ElementProtokolu elementProtokolu, SqlTransaction transakcja)
        {
            ElementyProtokoluBatch(transakcja, Stale.STR_UPDATE, false, elementProtokolu, null, null);
        }

        void IElementyProtokoluDB.EdytujElement(ElementProtokolu elementProtokolu)
        {
            Wykonaj(transakcja => { ((IElementyProtokoluDB)this).EdytujElement(elementProtokolu, transakcja); });
        }

        void IElementyProtokoluDB.UsunElement(ElementProtokolu elementProtokolu)
        {
            Wykonaj(transakcja =>
            {
                ElementyProtokoluBatch(transakcja, Stale.STR_DELETE, false, elementProtokolu, null, null);
            });
        }

        /// <summary>
        /// Loads the protocol's elements with their purchase codes. It returns those whose asset
        /// group number starts with numerGS within the session company, together with those
        /// matching symbol.
        /// </summary>
        List<ElementProtokolu> IElementyProtokoluDB.WczytajElementyProtokoluDlaGrupySrodka(Guid idProtokolu, string numerGS, string symbol)
        {
            var elementyProtokolu = WczytajElementyProtokolu(idProtokolu, null, true, false);
            var elPGS = new ElementyProtokolu();
            var elPSYM = new ElementyProtokolu();

            using (var context = Context<GrupySrodkowDbContext>())
            {
                var listaGS = context.GrupySrodkow.AsNoTracking().Where(gs => gs.IdFirmy == ParametryST.IdFirmy && gs.Numer.StartsWith(numerGS)).Select(gs => gs.IdGrupySr);

                // The group query is enumerated inside the using block while the context is still
                // open. Elements with a null IdGrupySr never match a group id.
                foreach (var idGrupySr in listaGS)
                    elPGS.AddRange(elementyProtokolu.Where(elem => elem.IdGrupySr == idGrupySr));
            }
            // A blank symbol adds nothing, leaving only the group matches.
            if (!string.IsNullOrWhiteSpace(symbol))
                elPSYM.AddRange(elementyProtokolu.Where(elem => elem.Symbol == symbol));

            // Union, with the default equality comparer, lists an element once even when both
            // filters picked the same object.
            return elPGS.Union(elPSYM).ToList();
        }
        #endregion Metody
    } // ElementyProtokoluDB
}
