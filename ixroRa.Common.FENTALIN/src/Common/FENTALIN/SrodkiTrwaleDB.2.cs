/*
 * Reads fixed-asset records from SQL Server through stored procedures and one Entity Framework
 * query, and writes change notifications and acquisition/liquidation data back. The record readers
 * are shared by the list, detail and review methods, and the list procedure also serves the count.
 * Most queries are scoped to ParametryST.IdFirmy, so the ISupportAppParameters setter must run
 * before those methods are called. The review method chains four calls in a fixed order, and the
 * last three share one database context.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;
using System.Data.Entity.Infrastructure;
using System.Xml.Serialization;
using System.Security.AccessControl;
using System.Data.Entity;
using System.Data.Common;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Implements the asset data interface explicitly, so its members are reachable only through an
    /// ISrodkiTrwaleDB reference and not through the class type.
    /// </summary>
    public sealed class SrodkiTrwaleDB: BaseDAL, ISrodkiTrwaleDB, IServiceBazowy, ISupportAppParameters
	{
        /// <summary>
        /// Used only when WczytajListeSrodkowTrwalych is called with wczytajKody set to true, so it
        /// must be injected before that call.
        /// </summary>
        [ServiceDependency]
        public IKodySrodkaDB _KodySrodkaDB { get; set; }

        /// <summary>
        /// Maps one result row onto a new T. Non-nullable columns are cast directly, so a DBNull in
        /// ID_SRODKA, ST_DATA_PRZYJECIA_NA_STAN or ST_NAZWA throws InvalidCastException. Columns
        /// that may be empty go through AsNullable or AsString instead. Every procedure whose rows
        /// are passed here must return all of these column names.
        /// </summary>
        private T OdczytajSrodekTrwaly<T>(IDataRecord record) where T : SrodekTrwaly, new()
        {
            var st = new T
            {
                IdSrodka = (Guid) record["ID_SRODKA"],
                IdGrupySr = (Guid) record["ID_GRUPY_SR"],
                DataPrzyjeciaNaStan = (DateTime) record["ST_DATA_PRZYJECIA_NA_STAN"],
                DataNabycia = (DateTime?) AsNullable<DateTime>(record["ST_DATA_NABYCIA"]),
                RodzajDokNabycia = Znacznik.AsString(record["ST_RODZAJ_DOK_NABYCIA"]),
                DataLikwidacji = (DateTime?) AsNullable<DateTime>(record["ST_DATA_LIKWIDACJI"]),
                PrzyczynaLikwidacji = Znacznik.AsString(record["ST_PRZYCZYNA_LIKWIDACJI"]),
                NumerInwentarzowy = (string) record["ED_NUMER_EWIDENCYJNY"],
                Symbol = (string) record["SE_SYMBOL"],
                Nazwa = (string) record["ST_NAZWA"],
                Lokalizacja = (string) record["ORG_NAZWA"],
                LokalizacjaPelna = (string) record["ORG_NAZWA_TREE"],
                ImieUzytkownikaST = AsString(record["UST_IMIE"]),
                NazwiskoUzytkownikaST = AsString(record["UST_NAZWISKO"]),
                Charakterystyka = AsString(record["ED_OPIS"]),
                WybranyKod = AsString(record["KST_WYBRANY_KOD"]),
            };

            return st;
        }

        /// <summary>
        /// Builds on the base mapping and reads the extra acceptance-document and depreciation
        /// columns, so the record procedure's result must also contain those columns.
        /// </summary>
        private SrodekTrwalyExt OdczytajSrodekTrwalyExt(IDataRecord record)
        {
            var st = OdczytajSrodekTrwaly<SrodekTrwalyExt>(record);
            st.DokPrzyjeciaSymbolGrupy = (string) record["DOK_OT_SYMBOL_GRUPY"];
            st.DokPrzyjeciaSymbolRodzaju = (string) record["DOK_OT_SYMBOL_RODZAJU"];
            st.DokPrzyjeciaSymbolPodrodzaju = (string) record["DOK_OT_SYMBOL_PODRODZAJU"];
            st.DokPrzyjeciaNumer = (string) record["DOK_OT_NUMER"];
            // The year and month come back as decimal. decimal.ToInt32 truncates toward zero, so
            // 2021.0 becomes 2021, and it throws OverflowException outside the int range.
            st.DokPrzyjeciaRok = decimal.ToInt32((decimal)record["DOK_OT_ROK"]);
            st.DokPrzyjeciaMiesiac = decimal.ToInt32((decimal)record["DOK_OT_MIESIAC"]);
            st.WartoscPoczatkowa = (decimal)record["PD_WARTOSC_POCZATK"];
            st.MetodaAmortOpis = (string)record["PD_METODA_AMORT_OPIS"];
            st.StawkaAmort = (decimal)record["PD_STAWKA_AMORT"];
            st.WspolczynnikAmort = (decimal)record["PD_WSPOLCZYNNIK_AMORT"];
            st.IdKontrahenta = AsString(record["ID_KONTRAHENTA"]);
            return st;
        }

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
				Parameter("@P_RODZAJ_KODU", (int) e.RodzajKodu, SqlDbType.Int),
				Parameter("@P_START_ST", startST, SqlDbType.Int),
				Parameter("@P_ILOSC_ST", iloscST, SqlDbType.Int),
				Parameter("@P_PSD", (int) e.FiltrPunktowZewnetrznych, SqlDbType.Int),
				Parameter("@P_UWZGLEDNIAJ_PODRZEDNE_LOK", WyroznikTN.ToChar(e.UwzgledniajPodrzedneLok), SqlDbType.Char, 1),
				Parameter("@P_CHARAKTERYSTYKA", e.Charakterystyka, SqlDbType.VarChar, 256),
				Parameter("@P_TAB_KODY", new KodyTVP(e.NumeryKodow), "dbo.KODY_LISTA_UDT")
				);
		}

        /// <summary>
        /// Fetches one page of assets; startST and iloscST are passed to the procedure unchanged.
        /// </summary>
        SrodkiTrwale ISrodkiTrwaleDB.WczytajListeSrodkowTrwalych(SrodkiTrwaleFiltrEventArgs e, bool wczytajKody, int startST, int iloscST)
		{
			var srodki = SpSrodkiTrwaleLista(e, startST, iloscST).GetList<SrodekTrwaly, SrodkiTrwale>(record => OdczytajSrodekTrwaly<SrodekTrwaly>(record));
			// Loading codes makes one extra WczytajKodySrodka call per returned asset, so a page
			// of 50 assets costs 51 database round trips.
			if (wczytajKody)
			{
				srodki.ForEach(st => { st.KodySrodka = _KodySrodkaDB.WczytajKodySrodka(st.IdSrodka); });
			}
			return srodki;
		}

		/// <summary>
		/// Reuses the list procedure with null paging arguments and reads its first scalar value.
		/// The (int) unboxing cast throws if that value is not a boxed int.
		/// </summary>
		int ISrodkiTrwaleDB.WczytajListeSrodkowTrwalychCount(SrodkiTrwaleFiltrEventArgs e)
		{
			return (int)SpSrodkiTrwaleLista(e, null, null).ExecuteScalar();
		}

        /// <summary>
        /// Looks up an asset of the current company that has no liquidation date, by its inventory
        /// number from the joined document element. The result has only IdSrodka and
        /// NumerInwentarzowy filled in.
        /// </summary>
        SrodekTrwaly ISrodkiTrwaleDB.WczytajSzczegolySrodka(string nrInwentarzowy)
        {
            using (var ctx = DatabaseContext<SrodkiTrwaleDbContext>())
            {
                var st = ctx.SrodkiTrwale.AsNoTracking();
                var ed = ctx.ElementyDok.AsNoTracking();
                
                // Filtering and the join run in the database, and only the two projected columns
                // are selected.
                var srodek = from s in st
                             join e in ed on s.IdElementuDokAlt equals e.IdElementuDokAlt
                             where s.IdFirmy == ParametryST.IdFirmy && s.DataLikwidacji == null &&
                                e.NumerInwentarzowy == nrInwentarzowy
                             select new { IdSrodka = s.IdSrodka, NumerInwentarzowy = e.NumerInwentarzowy };

                // Objects are built in memory after AsEnumerable. SingleOrDefault returns null
                // when nothing matches and throws InvalidOperationException when two active assets
                // share the number.
                return srodek.AsEnumerable().Select(s => new SrodekTrwaly { IdSrodka = s.IdSrodka, NumerInwentarzowy = s.NumerInwentarzowy }).SingleOrDefault();
            }
        }
        
		/// <summary>
		/// Builds the single-record procedure call used by both overloads below, which differ only
		/// in how the row is mapped.
		/// </summary>
		private SqlCommandWrapper SpSrodkiTrwaleRekord(Guid idSrodka)
		{
			return StoredProc("www_SRODKI_TRWALE_REKORD",
				Parameter("@P_ID_SRODKA", idSrodka, SqlDbType.UniqueIdentifier));
		}

		/// <summary>
		/// GetItem maps the row with the base reader, so extra columns returned by the procedure
		/// are ignored here.
		/// </summary>
		SrodekTrwaly ISrodkiTrwaleDB.WczytajSzczegolySrodka(Guid idSrodka)
		{
			return SpSrodkiTrwaleRekord(idSrodka).GetItem(record => OdczytajSrodekTrwaly<SrodekTrwaly>(record));
		}

		/// <summary>
		/// Same procedure as the base overload, but it needs the DOK_OT_ and PD_ columns read by
		/// OdczytajSrodekTrwalyExt.
		/// </summary>
		SrodekTrwalyExt ISrodkiTrwaleDB.WczytajSzczegolySrodkaExt(Guid idSrodka)
		{
			return SpSrodkiTrwaleRekord(idSrodka).GetItem(record => OdczytajSrodekTrwalyExt(record));
		}

		/// <summary>
		/// Sends the given assets as a table-valued parameter, together with location, user and
		/// external-point filters. Returned rows are fed into an ObslugaXls builder, and the
		/// generated document is returned as a string.
		/// </summary>
		string ISrodkiTrwaleDB.WczytajListeSrodkowTrwalychXls(Guid? idOrganizacjiLok, Guid? idUzytkownikaST, FiltrPunktowZewnetrznych filtrPunktowZewnetrznych, SrodkiTrwale srodkiTrwale)
        {
            var spName = "www_SRODKI_TRWALE_LISTA_XLS";
            var tabela = new SrodkiTrwaleTVP(srodkiTrwale);
			var spArgs = new SqlParameter[6];

			// The working mode is always 0 in this call.
			spArgs[0] = Parameter("@P_TRYB_PRACY", 0, SqlDbType.Int);
			spArgs[1] = Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier);
            spArgs[2] = Parameter("@P_ID_ORGANIZACJI_LOK", idOrganizacjiLok, SqlDbType.UniqueIdentifier);
            spArgs[3] = Parameter("@P_ID_UZYTKOWNIKA_ST", idUzytkownikaST, SqlDbType.UniqueIdentifier);
            spArgs[4] = Parameter("@P_PSD", (int)filtrPunktowZewnetrznych, SqlDbType.Int);
            spArgs[5] = Parameter("@P_TAB_SRODKI_TRWALE", tabela, "dbo.SRODKI_TRWALE_LISTA_UDT");
			
            // The parameter array must stay at six slots, because each index above is filled
            // exactly once.
            var cw = StoredProc(spName, spArgs);
            var ox = new ObslugaXls();
            // All rows must be added before UtworzDokument is called, which is why the document is
            // created only after ReadAll finishes.
            cw.ReadAll(ox.DodajWiersze);
            return ox.UtworzDokument();
        }
  
        /// <summary>
        /// Returns the procedure's scalar result as a string for the given contractor key and
        /// format code; the format parameter is declared as five characters.
        /// </summary>
        string ISrodkiTrwaleDB.ZwrocSrodkiTrwaleXML(Guid idKthAlt, string format)
        {
            return (string)StoredProc("BRAMKA_SRODKI_TRWALE_LISTA",
                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_KTH_ALT", idKthAlt, SqlDbType.UniqueIdentifier),
                Parameter("@P_FORMAT", format, SqlDbType.VarChar, 5)).ExecuteScalar();
        }

        /// <summary>
        /// Records one change notification for equipment idSprzetu, carrying the current and
        /// previous location symbols, the new flag, an optional liquidation date and the codes as
        /// XML text.
        /// </summary>
        void ISrodkiTrwaleDB.ZgloszenieZmian(int idSprzetu, string idKontrahenta, string symbolLokalizacji, string symbolLokalizacjiPoprzednia, bool nowy, DateTime? dataLikwidacji, string kody)
        {
            // The company-contractor identifier is always sent as null, and both location symbols
            // are declared as VarChar(10).
            var spArgs = new[]
            {
                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_KONTRAHENTA_FIRMY", null, SqlDbType.VarChar, 100),
                Parameter("@P_ID_SPRZETU", idSprzetu, SqlDbType.Int),
                Parameter("@P_ID_KONTRAHENTA", idKontrahenta, SqlDbType.VarChar, 100),
                Parameter("@P_ZZST_SYMBOL_LOKALIZACJI", symbolLokalizacji, SqlDbType.VarChar, 10),
                Parameter("@P_ZZST_SYMBOL_LOKALIZACJI_POP", symbolLokalizacjiPoprzednia, SqlDbType.VarChar, 10),
                Parameter("@P_ZZST_NOWY", WyroznikTN.ToChar(nowy), SqlDbType.Char, 1),
                Parameter("@P_ZZST_DATA_LIKWIDACJI", dataLikwidacji, SqlDbType.DateTime),
                Parameter("@P_KODY_XML", kody, SqlDbType.Xml)
            };
             
			// Executed without reading any result, so this method reports failure only through an
			// exception from the call.
			StoredProc("ws_ZGLOSZENIE_ZMIAN_SRODKI_TRWALE_INSERT", spArgs).ExecuteNonQuery();
        }

        /// <summary>
        /// Runs the review in four steps: fetch generated SQL, execute it, optionally load
        /// ownership types, then query the review procedure. Null org, gst or ust leave their
        /// filters null, but orgWyroznik, ustWyroznik and filtr are dereferenced and must not be
        /// null.
        /// </summary>
        List<SrodekTrwaly> 
            ISrodkiTrwaleDB.SrodkiTrwalePrzeglad(SrodkiTrwalePrzegladFiltr filtr, Organizacja org, WyroznikSTElemST orgWyroznik,
            UzytkownikST ust, WyroznikSTElemST ustWyroznik, GrupaSrodkow gst,
            Guid idKoduST, Guid idKoduZT, int odRoku, int odMiesiaca, int doRoku, int doMiesiaca,
            bool filtrujPrzedzialCzasu, FiltrRodzajKartotekiST rodzajKartoteki, List<Guid> wybraneTypyWlasnosci)
        {
            // The generated SQL text comes back through the output parameter declared with size
            // -1; ipSQL.Value is read only after ExecuteNonQuery has run.
            StoredProc("SRODKI_TRWALE_PRZEGLAD_SQL",
                Parameter("@P_SKLADNIA_SQL_TMP", null, SqlDbType.VarChar, -1, out IOutParameter ipSQL)
                ).ExecuteNonQuery();
            // The generated SQL and the two procedures after it all run on ctx, in this order;
            // keep later calls on the same context.
            using (var ctx = DatabaseContext())
            {
                ctx.Query((string)ipSQL.Value).ExecuteNonQuery();
                // Stays false when wybraneTypyWlasnosci is null, in which case the ownership-type
                // procedure is skipped.
                bool bezFiltru = false;
                if (wybraneTypyWlasnosci != null)
                {
                    // True only for a non-empty list. An empty list still calls the ownership-type
                    // procedure, with an empty table, but sends false here.
                    bezFiltru = wybraneTypyWlasnosci.Count > 0;
                    ctx.StoredProc("SRODKI_TRWALE_PRZEGLAD_TMP",
                        Parameter("@P_TAB_TYPY_WLASNOSCI", new UidTVP(wybraneTypyWlasnosci), "dbo.UID_UDT")
                    ).ExecuteNonQuery();
                }
                // The computed flag is sent as @P_TYP_WLASNOSCI, while @P_BEZ_FILTRU is always
                // false. Period bounds are sent only when filtrujPrzedzialCzasu is set; for
                // example, odRoku 2020 and odMiesiaca 3 become decimal(4,0) 2020 and decimal(2,0)
                // 3, and otherwise all four bounds are null.
                return ctx.StoredProc("SRODKI_TRWALE_PRZEGLAD",
                   Parameter("@P_BEZ_FILTRU", WyroznikTN.ToChar(false), SqlDbType.Char, 1),
                   Parameter("@P_TRYB_WYBORU", WyroznikTN.ToChar(false), SqlDbType.Char, 1),
                   Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                   Parameter("@P_ID_ORGANIZACJI_MPZ", org?.IdOrganizacjiOddzialu, SqlDbType.UniqueIdentifier),
                   Parameter("@P_STATUS_KARTOTEKI", FiltrRodzajKartotekiSTObsluga.StatusKartoteki(rodzajKartoteki), SqlDbType.Char, 1),
                   Parameter("@P_TYP_ST", FiltrRodzajKartotekiSTObsluga.TypST(rodzajKartoteki), SqlDbType.VarChar, 5),
                   Parameter("@P_ID_GRUPY_SR", gst?.IdGrupySr, SqlDbType.UniqueIdentifier),
                   Parameter("@P_ID_ORGANIZACJI_LOK", org?.IdOrganizacji, SqlDbType.UniqueIdentifier),
                   Parameter("@P_ID_UZYTKOWNIKA_ST", ust?.IdUzytkownikaST, SqlDbType.UniqueIdentifier),
                   Parameter("@P_ID_KODU_ST", idKoduST, SqlDbType.UniqueIdentifier),
                   Parameter("@P_ID_KODU_ZT", idKoduZT, SqlDbType.UniqueIdentifier),
                   Parameter("@P_KOD", filtr.NumerKodu, SqlDbType.VarChar, 40),
                   Parameter("@P_FILTRUJ_KODY", WyroznikTN.ToChar(filtr.FiltrujKody), SqlDbType.Char, 1),
                   Parameter("@P_OD_ROKU", filtrujPrzedzialCzasu ? (decimal?)odRoku : null, SqlDbType.Decimal, (byte)4, (byte)0),
                   Parameter("@P_OD_MIESIACA", filtrujPrzedzialCzasu ? (decimal?)odMiesiaca : null, SqlDbType.Decimal, (byte)2, (byte)0),
                   Parameter("@P_DO_ROKU", filtrujPrzedzialCzasu ? (decimal?)doRoku : null, SqlDbType.Decimal, (byte)4, (byte)0),
                   Parameter("@P_DO_MIESIACA", filtrujPrzedzialCzasu ? (decimal?)doMiesiaca : null, SqlDbType.Decimal, (byte)2, (byte)0),
                   Parameter("@P_ROK_NARASTAJACO", WyroznikTN.ToChar(false), SqlDbType.Char, 1),
                   Parameter("@P_LOK_PODRZEDNE", WyroznikTN.ToChar(filtr.LokPodrzedne), SqlDbType.Char, 1),
                   Parameter("@P_LOK_ST", orgWyroznik.WyroznikST(), SqlDbType.Char, 1),
                   Parameter("@P_LOK_ELEM_ST", orgWyroznik.WyroznikElemST(), SqlDbType.Char, 1),
                   Parameter("@P_UST_ST", ustWyroznik.WyroznikST(), SqlDbType.Char, 1),
                   Parameter("@P_UST_ELEM_ST", ustWyroznik.WyroznikElemST(), SqlDbType.Char, 1),
                   Parameter("@P_TYP_WLASNOSCI", WyroznikTN.ToChar(bezFiltru), SqlDbType.Char, 1),
                   Parameter("@P_ST_NAZWA", filtr.Nazwa, SqlDbType.VarChar, 255),
                   Parameter("@P_ED_NUMER_EWIDENCYJNY", filtr.NumerInwentarzowy, SqlDbType.VarChar, 20),
                   Parameter("@P_POKAZ_ZLIKWIDOWANE", WyroznikTN.ToChar(filtr.Zlikwidowane), SqlDbType.Char, 1),
                   Parameter("@P_ST_NR_INW_EXCEL", WyroznikTN.ToChar(false), SqlDbType.Char, 1),
                   Parameter("@P_TABELA_TMP_FILTR_ST", null, SqlDbType.VarChar, 256),
                   Parameter("@P_ID_DOKUMENTU_INWENT_ROOT", null, SqlDbType.UniqueIdentifier),
                   Parameter("@P_ID_DOKUMENTU_INWENT", null, SqlDbType.UniqueIdentifier),
                   Parameter("@P_ROK_FIRMA", null, SqlDbType.Int),
                   Parameter("@P_ED_OPIS", filtr.Charakterystyka, SqlDbType.VarChar, 256),
                   Parameter("@P_INWESTYCJE", WyroznikTN.ToNullableChar(filtr.Inwestycje), SqlDbType.Char, 1),
                   Parameter("@P_ST_KSIEG_DODATKOWE", WyroznikTN.ToNullableChar(filtr.KsiegDodatkowe), SqlDbType.Char, 1),
                   Parameter("@P_NET", true, SqlDbType.Bit)
                   ).GetList<SrodekTrwaly>(record => OdczytajSrodekTrwaly<SrodekTrwaly>(record));
            }
        }

        /// <summary>
        /// Writes only the acquisition date and the acquisition-document and liquidation-reason
        /// markers, keyed by IdSrodka; no company parameter is passed.
        /// </summary>
        void ISrodkiTrwaleDB.AktualizujDaneJPK(SrodekTrwaly st)
        {
            StoredProc("SRODKI_TRWALE_AKTUALIZUJ_DANE_JPK", 
                Parameter("@P_ID_SRODKA", st.IdSrodka, SqlDbType.UniqueIdentifier),
                Parameter("@P_ST_DATA_NABYCIA", st.DataNabycia, SqlDbType.DateTime),
                Parameter("@P_ST_RODZAJ_DOK_NABYCIA", st.RodzajDokNabycia.ToNullableChar(), SqlDbType.Char, 1),
                Parameter("@P_ST_PRZYCZYNA_LIKWIDACJI", st.PrzyczynaLikwidacji.ToNullableChar(), SqlDbType.Char, 1)
                ).ExecuteNonQuery();
        }

        /// <summary>
        /// Returns pairs with the ZNACZNIK column as the key and OPIS as the value, in the order
        /// the procedure returns them.
        /// </summary>
        List<KeyValuePair<string, string>> ISrodkiTrwaleDB.RodzajeDokumentowNabyciaLista()
        {
            return StoredProc("SRODKI_TRWALE_RODZAJE_DOKUMENTOW_NABYCIA_LISTA"
                ).GetList(record => new KeyValuePair<string,string>((string)record["ZNACZNIK"], (string)record["OPIS"]));
        }

        /// <summary>
        /// Same shape as the acquisition-document list: ZNACZNIK becomes the key and OPIS the
        /// value.
        /// </summary>
        List<KeyValuePair<string, string>> ISrodkiTrwaleDB.PrzyczynyLikwidacjiLista()
        {
            return StoredProc("SRODKI_TRWALE_PRZYCZYNY_LIKWIDACJI_LISTA"
                ).GetList(record => new KeyValuePair<string, string>((string)record["ZNACZNIK"], (string)record["OPIS"]));
        }

        /// <summary>
        /// Write-only entry point through which the application parameters, including IdFirmy,
        /// reach this class.
        /// </summary>
        IParametryAplikacji ISupportAppParameters.ParametryST
        {
            set { ParametryST = value; }
        }
    }
}
