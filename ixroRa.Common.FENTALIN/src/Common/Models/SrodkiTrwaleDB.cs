/*
 * Reads and writes SrodekTrwaly records through SQL Server stored procedures and, in one lookup,
 * through an Entity Framework context. All row mapping goes through OdczytajSrodekTrwaly, which
 * OdczytajSrodekTrwalyExt extends with extra columns. The procedure builders SpSrodkiTrwaleLista
 * and SpSrodkiTrwaleRekord are each shared by two public reads. Every call filters on
 * ParametryST.IdFirmy, so the parameters must be set through ISupportAppParameters before any
 * method runs. The review method SrodkiTrwalePrzeglad must run its steps in a fixed order: it
 * generates SQL text, executes it, optionally adds rows by ownership type, and only then reads the
 * result.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using Microsoft.SqlServer.Server;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using SqlCommandWrapper = ixroRa.Common.Utils.DB.SqlCommandWrapper;
using IOutParameter = ixroRa.Common.Utils.DB.IOutParameter;
using ContextEF = ixroRa.Common.Utils.DB.ContextEF;

namespace ixroRa.Common.Models
{
    //
    // MODEL
    //

    public sealed class SrodkiTrwaleDB : BaseDAL, ISrodkiTrwaleDB, IServiceBazowy, ISupportAppParameters
    {
        #region ServiceDependency

        /// <summary>
        /// Set by the service container. It is used only when WczytajListeSrodkowTrwalych is called
        /// with wczytajKody true, so it must be assigned before that call.
        /// </summary>
        [ServiceDependency]
        public IKodySrodkaDB _KodySrodkaDB { get; set; }

        #endregion

        #region ISupportAppParameters

        IParametryAplikacji ISupportAppParameters.ParametryST
        {
            set { base.ParametryST = value; }
        }

        #endregion

        #region Odczyt

        /// <summary>
        /// The new() constraint lets SrodekTrwalyExt reuse this mapping before adding its own
        /// columns. Columns read with a direct cast must be non-null, because a DBNull value makes
        /// the cast throw InvalidCastException. Columns that may be empty go through AsNullable,
        /// AsString or Znacznik.AsString instead. Every result set passed here, whether list,
        /// single record or review, must contain all of these column names.
        /// </summary>
        private T OdczytajSrodekTrwaly<T>(IDataRecord record) where T : SrodekTrwaly, new()
        {
            T srodekTrwaly = new T();
            srodekTrwaly.IdSrodka = (Guid)record["ID_SRODKA"];
            srodekTrwaly.IdGrupySr = (Guid)record["ID_GRUPY_SR"];
            srodekTrwaly.DataPrzyjeciaNaStan = (DateTime)record["ST_DATA_PRZYJECIA_NA_STAN"];
            srodekTrwaly.DataNabycia = AsNullable<DateTime>(record["ST_DATA_NABYCIA"]);
            srodekTrwaly.RodzajDokNabycia = Znacznik.AsString(record["ST_RODZAJ_DOK_NABYCIA"]);
            srodekTrwaly.DataLikwidacji = AsNullable<DateTime>(record["ST_DATA_LIKWIDACJI"]);
            srodekTrwaly.PrzyczynaLikwidacji = Znacznik.AsString(record["ST_PRZYCZYNA_LIKWIDACJI"]);
            srodekTrwaly.NumerInwentarzowy = (string)record["ED_NUMER_EWIDENCYJNY"];
            srodekTrwaly.Symbol = (string)record["SE_SYMBOL"];
            srodekTrwaly.Nazwa = (string)record["ST_NAZWA"];
            srodekTrwaly.Lokalizacja = (string)record["ORG_NAZWA"];
            srodekTrwaly.LokalizacjaPelna = (string)record["ORG_NAZWA_TREE"];
            srodekTrwaly.ImieUzytkownikaST = AsString(record["UST_IMIE"]);
            srodekTrwaly.NazwiskoUzytkownikaST = AsString(record["UST_NAZWISKO"]);
            srodekTrwaly.Charakterystyka = AsString(record["ED_OPIS"]);
            srodekTrwaly.WybranyKod = AsString(record["KST_WYBRANY_KOD"]);
            return srodekTrwaly;
        }

        /// <summary>
        /// Valid only for result sets that also carry the DOK_OT_ and PD_ columns, which is why
        /// only WczytajSzczegolySrodkaExt uses it. The base fields are filled first, and the extra
        /// fields are then set on the same instance.
        /// </summary>
        private SrodekTrwalyExt OdczytajSrodekTrwalyExt(IDataRecord record)
        {
            SrodekTrwalyExt srodekTrwaly;

            srodekTrwaly = OdczytajSrodekTrwaly<SrodekTrwalyExt>(record);
            srodekTrwaly.DokPrzyjeciaSymbolGrupy = (string)record["DOK_OT_SYMBOL_GRUPY"];
            srodekTrwaly.DokPrzyjeciaSymbolRodzaju = (string)record["DOK_OT_SYMBOL_RODZAJU"];
            srodekTrwaly.DokPrzyjeciaSymbolPodrodzaju = (string)record["DOK_OT_SYMBOL_PODRODZAJU"];
            srodekTrwaly.DokPrzyjeciaNumer = (string)record["DOK_OT_NUMER"];
            // Year and month arrive as SQL decimals. decimal.ToInt32 drops any fraction toward
            // zero, so 7.0m becomes 7. A value outside the int range throws OverflowException.
            srodekTrwaly.DokPrzyjeciaRok = decimal.ToInt32((decimal)record["DOK_OT_ROK"]);
            srodekTrwaly.DokPrzyjeciaMiesiac = decimal.ToInt32((decimal)record["DOK_OT_MIESIAC"]);
            srodekTrwaly.WartoscPoczatkowa = (decimal)record["PD_WARTOSC_POCZATK"];
            srodekTrwaly.MetodaAmortOpis = (string)record["PD_METODA_AMORT_OPIS"];
            srodekTrwaly.StawkaAmort = (decimal)record["PD_STAWKA_AMORT"];
            srodekTrwaly.WspolczynnikAmort = (decimal)record["PD_WSPOLCZYNNIK_AMORT"];
            srodekTrwaly.IdKontrahenta = AsString(record["ID_KONTRAHENTA"]);
            return srodekTrwaly;
        }

        /// <summary>
        /// Serves both the paged list and the count; the count passes null for startST and iloscST.
        /// The code-filter flag is true when NumerKodu is non-empty or NumeryKodow has at least one
        /// entry. For example, a null NumerKodu with two entries in NumeryKodow gives true.
        /// NumeryKodow must not be null, because its Length is read. The same array is also sent
        /// whole as the dbo.KODY_LISTA_UDT table parameter.
        /// </summary>
        private SqlCommandWrapper SpSrodkiTrwaleLista(SrodkiTrwaleFiltrEventArgs e, int? startST, int? iloscST)
        {
            return StoredProc("www_SRODKI_TRWALE_LISTA",
                            Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                            Parameter("@P_ID_ORGANIZACJI_LOK", e.IdOrganizacjiLok, SqlDbType.UniqueIdentifier),
                            Parameter("@P_ID_UZYTKOWNIKA_ST", e.IdUzytkownikaST, SqlDbType.UniqueIdentifier),
                            Parameter("@P_ST_NAZWA", e.NazwaSrodkaTrwalego, SqlDbType.VarChar, 255),
                            Parameter("@P_ED_NUMER_EWIDENCYJNY", e.NumerInwentarzowy, SqlDbType.VarChar, 20),
                            Parameter("@P_ID_KODU", e.IdKodu, SqlDbType.UniqueIdentifier),
                            Parameter("@P_NUMER", e.NumerKodu, SqlDbType.VarChar, 40),
                            Parameter("@P_FILTRUJ_KODY", WyroznikTN.ToChar(!string.IsNullOrEmpty(e.NumerKodu) || e.NumeryKodow.Length > 0), SqlDbType.Char, 1), 
                            Parameter("@P_RODZAJ_KODU", (int)e.RodzajKodu, SqlDbType.Int),
                            Parameter("@P_START_ST", startST, SqlDbType.Int),
                            Parameter("@P_ILOSC_ST", iloscST, SqlDbType.Int),
                            Parameter("@P_PSD", (int)e.FiltrPunktowZewnetrznych, SqlDbType.Int),
                            Parameter("@P_UWZGLEDNIAJ_PODRZEDNE_LOK", e.UwzgledniajPodrzedneLok, SqlDbType.Bit),
                            Parameter("@P_TYLKO_ELEM_DO_PRZEKAZANIA", e.TylkoElementyDoPrzekazania, SqlDbType.Bit),
                            Parameter("@P_CHARAKTERYSTYKA", e.Charakterystyka, SqlDbType.VarChar, 256),
                            // Table Value Parameters (TVP)
                            Parameter("@P_TAB_KODY", new KodyTVP(e.NumeryKodow), "dbo.KODY_LISTA_UDT"));
        }

        #endregion

        #region ISrodkiTrwaleDB members

        /// <summary>
        /// Maps each row with the base mapper, so the Ext fields stay unset. When wczytajKody is
        /// true, codes are loaded with one extra WczytajKodySrodka call per item. A page of 50
        /// items therefore makes 50 more database calls after the list query.
        /// </summary>
        SrodkiTrwale ISrodkiTrwaleDB.WczytajListeSrodkowTrwalych(SrodkiTrwaleFiltrEventArgs e, bool wczytajKody, int startST, int iloscST)
        {
            SrodkiTrwale srodkiTrwale;

            srodkiTrwale = SpSrodkiTrwaleLista(e, startST, iloscST).GetList<SrodekTrwaly, SrodkiTrwale>(
                record => OdczytajSrodekTrwaly<SrodekTrwaly>(record));

            if (wczytajKody)
                srodkiTrwale.ForEach(st => st.KodySrodka = _KodySrodkaDB.WczytajKodySrodka(st.IdSrodka));

            return srodkiTrwale;
        }

        /// <summary>
        /// Runs the same procedure and filters with both paging parameters null, then casts the
        /// first column of the first row to int. The procedure must return an int there in this
        /// mode, or the cast throws.
        /// </summary>
        int ISrodkiTrwaleDB.WczytajListeSrodkowTrwalychCount(SrodkiTrwaleFiltrEventArgs e)
        {
            return (int)SpSrodkiTrwaleLista(e, null, null).ExecuteScalar(); 
        }

        /// <summary>
        /// Matches only items of the current company that have no DataLikwidacji and whose
        /// NumerInwentarzowy equals the argument exactly. SingleOrDefault returns null when nothing
        /// matches and throws InvalidOperationException when more than one row matches. The query
        /// runs inside the using block, so it finishes before the context is disposed. AsNoTracking
        /// keeps the read rows out of the context's change tracker. Only IdSrodka and
        /// NumerInwentarzowy are filled in the result.
        /// </summary>
        SrodekTrwaly ISrodkiTrwaleDB.WczytajSzczegolySrodka(string nrInwentarzowy)
        {
            using (SrodkiTrwaleDbContext dbc = DatabaseContext<SrodkiTrwaleDbContext>())
            {
                DbQuery<SrodekTrwaly> srodki = dbc.SrodkiTrwale.AsNoTracking();
                DbQuery<ElementDok> elementy = dbc.ElementyDok.AsNoTracking();

                var queryPairList = srodki.Join(elementy, st => st.IdElementuDokAlt, ed => ed.IdElementuDokAlt, (st, ed) => new { st, ed })
                                          .Where(h => h.st.IdFirmy == ParametryST.IdFirmy && h.st.DataLikwidacji == null && h.ed.NumerInwentarzowy == nrInwentarzowy);
                // LINQ to Entities nie obsługują konstruktorów z parametrami - dalsze przetwarzanie jest wykonywane w LINQ to Objects
                return queryPairList.Select(h => new { h.st.IdSrodka, h.ed.NumerInwentarzowy })
                                    .AsEnumerable() // LINQ to Entities -> LINQ to Objects
                                    .Select(s => new SrodekTrwaly { IdSrodka = s.IdSrodka, NumerInwentarzowy = s.NumerInwentarzowy })
                                    .SingleOrDefault();
            }
        }
        
        /// <summary>
        /// One command builder serves both single-record reads, so the procedure's result set must
        /// satisfy the wider Ext mapping as well as the base one.
        /// </summary>
        private SqlCommandWrapper SpSrodkiTrwaleRekord(Guid idSrodka)
        {
            return StoredProc("www_SRODKI_TRWALE_REKORD",
                            Parameter("@P_ID_SRODKA", idSrodka, SqlDbType.UniqueIdentifier));
        }

        SrodekTrwaly ISrodkiTrwaleDB.WczytajSzczegolySrodka(Guid idSrodka)
        {
            // Uses the base mapper, so the extra DOK_OT_ and PD_ columns in the same result set
            // are simply not read.
            return SpSrodkiTrwaleRekord(idSrodka).GetItem(record => OdczytajSrodekTrwaly<SrodekTrwaly>(record));
        }
        
        SrodekTrwalyExt ISrodkiTrwaleDB.WczytajSzczegolySrodkaExt(Guid idSrodka)
        {
            return SpSrodkiTrwaleRekord(idSrodka).GetItem(record => OdczytajSrodekTrwalyExt(record));
        }

        /// <summary>
        /// The passed srodkiTrwale list goes to the server as the dbo.SRODKI_TRWALE_LISTA_UDT table
        /// parameter. The other filters restrict by company, location, user and external-point
        /// mode.
        /// </summary>
        string ISrodkiTrwaleDB.WczytajListeSrodkowTrwalychXls(Guid? idOrganizacjiLok, Guid? idUzytkownikaST, FiltrPunktowZewnetrznych filtrPunktowZewnetrznych, SrodkiTrwale srodkiTrwale)
        {
            ObslugaXls obsluga;
            SqlCommandWrapper sp;

            sp = StoredProc("www_SRODKI_TRWALE_LISTA_XLS",
                            // bez paginacji
                            Parameter("@P_TRYB_PRACY", 0, SqlDbType.Int),
                            Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                            Parameter("@P_ID_ORGANIZACJI_LOK", idOrganizacjiLok, SqlDbType.UniqueIdentifier),
                            Parameter("@P_ID_UZYTKOWNIKA_ST", idUzytkownikaST, SqlDbType.UniqueIdentifier),
                            Parameter("@P_PSD", (int)filtrPunktowZewnetrznych, SqlDbType.Int),
                            // Table Value Parameters (TVP)
                            Parameter("@P_TAB_SRODKI_TRWALE", new SrodkiTrwaleTVP(srodkiTrwale), "dbo.SRODKI_TRWALE_LISTA_UDT"));

            // Every row is handed to DodajWiersze through ReadAll before UtworzDokument is called.
            // Building the document earlier would leave out the rows that were not yet read.
            obsluga = new ObslugaXls();
            sp.ReadAll(obsluga.DodajWiersze);
            return obsluga.UtworzDokument();
        }

        /// <summary>
        /// Returns the procedure's single scalar value as text. The value must be a string, because
        /// a DBNull result makes the cast on the return line throw.
        /// </summary>
        string ISrodkiTrwaleDB.ZwrocSrodkiTrwaleXML(Guid idKthAlt, string format)
        {
            SqlCommandWrapper sp;

            sp = StoredProc("BRAMKA_SRODKI_TRWALE_LISTA",
                            Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                            Parameter("@P_ID_KTH_ALT", idKthAlt, SqlDbType.UniqueIdentifier),
                            Parameter("@P_FORMAT", format, SqlDbType.VarChar, 5));
            return (string)sp.ExecuteScalar();
        }

        void ISrodkiTrwaleDB.ZgloszenieZmian(int idSprzetu, string idKontrahenta, string symbolLokalizacji, string symbolLokalizacjiPoprzednia, bool nowy, DateTime? dataLikwidacji, string kody)
        {
            SqlCommandWrapper sp;

            sp = StoredProc("ws_ZGLOSZENIE_ZMIAN_SRODKI_TRWALE_INSERT",
                            Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                            Parameter("@P_ID_KONTRAHENTA_FIRMY", null, SqlDbType.VarChar, 100),
                            Parameter("@P_ID_SPRZETU", idSprzetu, SqlDbType.Int),
                            Parameter("@P_ID_KONTRAHENTA", idKontrahenta, SqlDbType.VarChar, 100),
                            Parameter("@P_ZZST_SYMBOL_LOKALIZACJI", symbolLokalizacji, SqlDbType.VarChar, 10),
                            Parameter("@P_ZZST_SYMBOL_LOKALIZACJI_POP", symbolLokalizacjiPoprzednia, SqlDbType.VarChar, 10),
                            Parameter("@P_ZZST_NOWY", WyroznikTN.ToChar(nowy), SqlDbType.Char, 1), 
                            Parameter("@P_ZZST_DATA_LIKWIDACJI", dataLikwidacji, SqlDbType.DateTime),
                            Parameter("@P_KODY_XML", kody, SqlDbType.Xml));
            sp.ExecuteNonQuery();
        }

        /// <summary>
        /// The steps must run in this order. First, a procedure outputs SQL text. That text is
        /// executed next, and then optional extra rows are selected for ownership types. Only after
        /// that does SRODKI_TRWALE_PRZEGLAD read the final list.
        /// </summary>
        List<SrodekTrwaly> ISrodkiTrwaleDB.SrodkiTrwalePrzeglad(SrodkiTrwalePrzegladFiltr filtr, Organizacja org, WyroznikSTElemST orgWyroznik, UzytkownikST ust, WyroznikSTElemST ustWyroznik, GrupaSrodkow gst, Guid idKoduST, Guid idKoduZT, int odRoku, int odMiesiaca, int doRoku, int doMiesiaca, bool filtrujPrzedzialCzasu, FiltrRodzajKartotekiST rodzajKartoteki, List<Guid> wybraneTypyWlasnosci)
        {
            SqlCommandWrapper sp;
            IOutParameter outParameter;

            // Wyselekcjonowanie środków trwałych
            sp = StoredProc("SRODKI_TRWALE_PRZEGLAD_SQL",
                            Parameter("@P_SKLADNIA_SQL_TMP", null, SqlDbType.VarChar, -1, out outParameter));

            // Runs through the class's own StoredProc, outside dbc, and only produces the SQL
            // text. outParameter.Value is read after this call completes, so it must not move
            // before the call.
            sp.ExecuteNonQuery();

            // The generated SQL, the ownership-type step and the final read all run on this one
            // dbc, in sequence, inside one using block.
            using (ContextEF dbc = DatabaseContext())
            {
                // Wykonanie składni SQL na serwerze
                dbc.Query(outParameter.Value.ToString()).ExecuteNonQuery();

                // Behaviour by input. A null list skips the extra step and leaves the flag false.
                // An empty list still runs SRODKI_TRWALE_PRZEGLAD_TMP with an empty table but
                // keeps the flag false. A list with entries runs the step and sets
                // @P_TYP_WLASNOSCI from true.
                bool czyWybraneTypyWlasnosci = false;
                if (wybraneTypyWlasnosci != null)
                {
                    czyWybraneTypyWlasnosci = wybraneTypyWlasnosci.Count > 0;

                    // Wyselekcjonowanie dodatkowych środków trwałych dla wskazanych typów własności
                    dbc.StoredProc("SRODKI_TRWALE_PRZEGLAD_TMP",
                                   Parameter("@P_TAB_TYPY_WLASNOSCI", new UidTVP(wybraneTypyWlasnosci), "dbo.UID_UDT")).ExecuteNonQuery();
                }

                // Odczyt na podstawie środków trwałych zaraportowanych i wyselekcjonowanych wcześniej
                return dbc.StoredProc("SRODKI_TRWALE_PRZEGLAD",
                                // Inne
                                Parameter("@P_BEZ_FILTRU", WyroznikTN.ToChar(false), SqlDbType.Char, 1),
                                Parameter("@P_TRYB_WYBORU", WyroznikTN.ToChar(false), SqlDbType.Char, 1),
                                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                Parameter("@P_ID_ORGANIZACJI_MPZ", org?.IdOrganizacjiOddzialu, SqlDbType.UniqueIdentifier),
                                // Filtr rodzaju kartoteki ST
                                Parameter("@P_STATUS_KARTOTEKI", FiltrRodzajKartotekiSTObsluga.StatusKartoteki(rodzajKartoteki), SqlDbType.Char, 1),
                                Parameter("@P_TYP_ST", FiltrRodzajKartotekiSTObsluga.TypST(rodzajKartoteki), SqlDbType.VarChar, 5),
                                // Filtr GST
                                Parameter("@P_ID_GRUPY_SR", gst?.IdGrupySr, SqlDbType.UniqueIdentifier),
                                // Filtr lokalizacji (UM, UMGK, UG, LOK, GL i GLG)
                                Parameter("@P_ID_ORGANIZACJI_LOK", org?.IdOrganizacji, SqlDbType.UniqueIdentifier), 
                                // Filtr UST
                                Parameter("@P_ID_UZYTKOWNIKA_ST", ust?.IdUzytkownikaST, SqlDbType.UniqueIdentifier),
                                // Filtr kodów
                                Parameter("@P_ID_KODU_ST", idKoduST, SqlDbType.UniqueIdentifier),
                                Parameter("@P_ID_KODU_ZT", idKoduZT, SqlDbType.UniqueIdentifier),
                                Parameter("@P_KOD", filtr.NumerKodu, SqlDbType.VarChar, 40),
                                Parameter("@P_FILTRUJ_KODY", WyroznikTN.ToChar(filtr.FiltrujKody), SqlDbType.Char, 1),
                                // Filtr za pomocą przedział czasu (Od ... Do ...)
                                Parameter("@P_OD_ROKU", filtrujPrzedzialCzasu ? (decimal?)odRoku : (decimal?)null, SqlDbType.Decimal, 4, 0),
                                Parameter("@P_OD_MIESIACA", filtrujPrzedzialCzasu ? (decimal?)odMiesiaca : (decimal?)null, SqlDbType.Decimal, 2, 0),
                                Parameter("@P_DO_ROKU", filtrujPrzedzialCzasu ? (decimal?)doRoku : (decimal?)null, SqlDbType.Decimal, 4, 0),
                                Parameter("@P_DO_MIESIACA", filtrujPrzedzialCzasu ? (decimal?)doMiesiaca : (decimal?)null, SqlDbType.Decimal, 2, 0),                                
                                // Okres narastająco od początku roku
                                Parameter("@P_ROK_NARASTAJACO", WyroznikTN.ToChar(false), SqlDbType.Char, 1),
                                // Filtr czy ujmować podrzędne organizacje typu komórki
                                Parameter("@P_LOK_PODRZEDNE", WyroznikTN.ToChar(filtr.LokPodrzedne), SqlDbType.Char, 1),
                                // Filtr staroci z lokalizki i osoby
                                // I MPZ: Filtry znajdują się w warunkach historii lokalizacji
                                Parameter("@P_LOK_ST", orgWyroznik.WyroznikST(), SqlDbType.Char, 1),
                                Parameter("@P_LOK_ELEM_ST", orgWyroznik.WyroznikElemST(), SqlDbType.Char, 1),
                                // II MPZ: Filtry znajdują się w warunkach historii UST
                                Parameter("@P_UST_ST", ustWyroznik.WyroznikST(), SqlDbType.Char, 1),
                                Parameter("@P_UST_ELEM_ST", ustWyroznik.WyroznikElemST(), SqlDbType.Char, 1),
                                // Filtry wykorzystywane po zakończeniu wyliczania bieżących wartości środków trwałych
                                Parameter("@P_TYP_WLASNOSCI", WyroznikTN.ToChar(czyWybraneTypyWlasnosci), SqlDbType.Char, 1),
                                Parameter("@P_ST_NAZWA", filtr.Nazwa, SqlDbType.VarChar, 255),
                                Parameter("@P_ED_NUMER_EWIDENCYJNY", filtr.NumerInwentarzowy, SqlDbType.VarChar, 20),
                                Parameter("@P_POKAZ_ZLIKWIDOWANE", WyroznikTN.ToChar(filtr.Zlikwidowane), SqlDbType.Char, 1),
                                Parameter("@P_ST_NR_INW_EXCEL", WyroznikTN.ToChar(false), SqlDbType.Char, 1),
                                // Odczyt bieżący
                                Parameter("@P_TABELA_TMP_FILTR_ST", null, SqlDbType.VarChar, 256),
                                // Odczyt historyczny
                                Parameter("@P_ID_DOKUMENTU_INWENT_ROOT", null, SqlDbType.UniqueIdentifier),
                                Parameter("@P_ID_DOKUMENTU_INWENT", null, SqlDbType.UniqueIdentifier),
                                Parameter("@P_ROK_FIRMA", null, SqlDbType.Int),
                                // Filtry dodatkowe
                                Parameter("@P_ED_OPIS", filtr.Charakterystyka, SqlDbType.VarChar, 256),
                                Parameter("@P_INWESTYCJE", WyroznikTN.ToNullableChar(filtr.Inwestycje), SqlDbType.Char, 1),
                                Parameter("@P_ST_KSIEG_DODATKOWE", WyroznikTN.ToNullableChar(filtr.KsiegDodatkowe), SqlDbType.Char, 1),
                                // Dodatkowe informacje
                                Parameter("@P_NET", true, SqlDbType.Bit)
                ).GetList(
                    record => {
                        // Rows are mapped with the base mapper, so the review result set must
                        // include every column that mapper reads. Further parameter notes: when
                        // org, gst or ust is null, its parameters are sent as null through the ?.
                        // operator. When filtrujPrzedzialCzasu is false, all four period bounds
                        // are sent as null. When it is true, odMiesiaca 3 is sent as 3m with
                        // decimal(2,0).
                        return OdczytajSrodekTrwaly<SrodekTrwaly>(record);
                    }
                );
            }
        }

        /// <summary>
        /// Updates only the acquisition date, the acquisition document kind and the liquidation
        /// reason of the item with st.IdSrodka. No other field of st is sent. The two marker fields
        /// are converted by Znacznik.ToNullableChar into one-character values; when reading, the
        /// same columns are mapped back with Znacznik.AsString.
        /// </summary>
        void ISrodkiTrwaleDB.AktualizujDaneJPK(SrodekTrwaly st)
        {
            SqlCommandWrapper sp;

            sp = StoredProc("SRODKI_TRWALE_AKTUALIZUJ_DANE_JPK",
                            Parameter("@P_ID_SRODKA", st.IdSrodka, SqlDbType.UniqueIdentifier),
                            Parameter("@P_ST_DATA_NABYCIA", st.DataNabycia, SqlDbType.DateTime),
                            Parameter("@P_ST_RODZAJ_DOK_NABYCIA", Znacznik.ToNullableChar(st.RodzajDokNabycia), SqlDbType.Char, 1),
                            Parameter("@P_ST_PRZYCZYNA_LIKWIDACJI", Znacznik.ToNullableChar(st.PrzyczynaLikwidacji), SqlDbType.Char, 1)
            );
            sp.ExecuteNonQuery();
        }
       
        /// <summary>
        /// Each row becomes a pair with ZNACZNIK as the key and OPIS as the value, in the order the
        /// procedure returns them. Both columns are cast directly, so neither may be null.
        /// </summary>
        List<KeyValuePair<string, string>> ISrodkiTrwaleDB.RodzajeDokumentowNabyciaLista()
        {
            return StoredProc("SRODKI_TRWALE_RODZAJE_DOKUMENTOW_NABYCIA_LISTA")
                .GetList(record => {
                    return new KeyValuePair<string, string>((string)record["ZNACZNIK"], (string)record["OPIS"]);
                });
        }
        
        /// <summary>
        /// Built the same way as the acquisition-document list: ZNACZNIK becomes the key and OPIS
        /// the value, and both columns must be non-null.
        /// </summary>
        List<KeyValuePair<string, string>> ISrodkiTrwaleDB.PrzyczynyLikwidacjiLista()
        {
            return StoredProc("SRODKI_TRWALE_PRZYCZYNY_LIKWIDACJI_LISTA")
                .GetList(record => {
                    return new KeyValuePair<string, string>((string)record["ZNACZNIK"], (string)record["OPIS"]);
                });
            }

        #endregion
    }

}
