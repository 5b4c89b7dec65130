using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ixroRa.Common;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Data access for fixed assets: a filtered, paged list and its count, details by inventory
    /// number or by identifier, a spreadsheet export, gateway XML, and recording asset changes.
    /// </summary>
    public sealed class SrodkiTrwaleDB : ObiektDB, ISrodkiTrwaleDB
    {
        [ServiceDependency]
        public IKodySrodkaDB _KodySrodkaDB { set; get; }

        public SrodkiTrwaleDB(ISesjaBazowa sesja) : base(sesja)
        {
            
        }

        /// <summary>
        /// Odczytuje z bazy informacje o środku trwałym.
        /// </summary>
        /// <param name="rekord">Wiersz danych zawierający informacje o środku trwałym.</param>
        /// <returns>Informacje o środku trwałym odczytane z bazy.</returns>
        private T OdczytajSrodekTrwaly<T>(IDataRecord rekord) where T : SrodekTrwaly, new ()
        {
            // Every column cast directly here must be non-null in the result set or the cast
            // throws. Only the user's name and the description go through AsString, so they may be
            // NULL.
            var st = new T();
            st.IdSrodka = (Guid) rekord["ID_SRODKA"];
            st.IdGrupySr = (Guid) rekord["ID_GRUPY_SR"];
            st.NumerInwentarzowy = ((string) rekord["ED_NUMER_EWIDENCYJNY"]);
            st.Symbol = ((string) rekord["SE_SYMBOL"]);
            st.Nazwa = ((string) rekord["ST_NAZWA"]);
            st.Lokalizacja = ((string) rekord["ORG_NAZWA"]);
            st.LokalizacjaPelna = ((string) rekord["ORG_NAZWA_TREE"]);
            st.ImieUzytkownikaST = AsString(rekord["UST_IMIE"]);
            st.NazwiskoUzytkownikaST = AsString(rekord["UST_NAZWISKO"]);
            st.Charakterystyka = AsString(rekord["ED_OPIS"]);
            return st;
        }

        /// <summary>
        /// Odczytuje z bazy informacje o środku trwałym z modułu śledzenia wydatków.
        /// </summary>
        /// <param name="rekord">Wiersz danych zawierający informacje o środku trwałym.</param>
        /// <returns>Informacje o środku trwałym odczytane z bazy.</returns>
        private SrodekTrwalyExt OdczytajSrodekTrwalyExt(IDataRecord rekord)
        {
            var st = OdczytajSrodekTrwaly<SrodekTrwalyExt>(rekord);
            st.DataPrzyjeciaNaStan = ((DateTime)rekord["ST_DATA_PRZYJECIA_NA_STAN"]);
            st.DokPrzyjeciaSymbolGrupy = ((string)rekord["DOK_OT_SYMBOL_GRUPY"]);
            st.DokPrzyjeciaSymbolRodzaju = ((string)rekord["DOK_OT_SYMBOL_RODZAJU"]);
            st.DokPrzyjeciaSymbolPodrodzaju = ((string)rekord["DOK_OT_SYMBOL_PODRODZAJU"]);
            st.DokPrzyjeciaNumer = ((string)rekord["DOK_OT_NUMER"]);
            // The year and month arrive as decimal. decimal.ToInt32 drops the fraction and throws
            // OverflowException when the value is out of the int range.
            st.DokPrzyjeciaRok = decimal.ToInt32((decimal)rekord["DOK_OT_ROK"]);
            st.DokPrzyjeciaMiesiac = decimal.ToInt32((decimal)rekord["DOK_OT_MIESIAC"]);
            st.WartoscPoczatkowa = ((decimal)rekord["PD_WARTOSC_POCZATK"]);
            st.MetodaAmortOpis = ((string)rekord["PD_METODA_AMORT_OPIS"]);
            st.StawkaAmort = ((decimal)rekord["PD_STAWKA_AMORT"]);
            st.WspolczynnikAmort = ((decimal)rekord["PD_WSPOLCZYNNIK_AMORT"]);
            st.IdKontrahenta = AsString(rekord["ID_KONTRAHENTA"]);
            return st;
        }

        /// <summary>
        /// Tworzy obiekt SqlCommandWrapper dla procedury www_SRODKI_TRWALE_LISTA.
        /// </summary>
        /// <param name="startST">Numer porządkowy pierwszego zwracanego środka trwałego.</param>
        /// <param name="iloscST">Ilość zwracanych środków trwałych.</param>
        /// <returns>Obiekt SqlCommandWrapper zawierający parametry dla procedury www_SRODKI_TRWALE_LISTA.</returns>
        private SqlCommandWrapper SpSrodkiTrwaleLista(SrodkiTrwaleFiltrEventArgs e, int? startST, int? iloscST)
        {
            // The list command and the count command share this builder, so their filters stay the
            // same. Passing null paging values gets the count form.
            var numeryKodow = new KodyTVP(e.NumeryKodow);

            return db.StoredProc("www_SRODKI_TRWALE_LISTA",
                                  Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                  Parameter("@P_ID_ORGANIZACJI_LOK", e.IdOrganizacjiLok, SqlDbType.UniqueIdentifier),
                                  Parameter("@P_ID_UZYTKOWNIKA_ST", e.IdUzytkownikaST, SqlDbType.UniqueIdentifier),
                                  Parameter("@P_ST_NAZWA", e.NazwaSrodkaTrwalego, SqlDbType.VarChar, 255),
                                  Parameter("@P_ED_NUMER_EWIDENCYJNY", e.NumerInwentarzowy, SqlDbType.VarChar, 20),
                                  Parameter("@P_ID_KODU", e.IdKodu, SqlDbType.UniqueIdentifier),
                                  Parameter("@P_NUMER", e.NumerKodu, SqlDbType.VarChar, 40),
                                  Parameter("@P_FILTRUJ_KODY", (!String.IsNullOrEmpty(e.NumerKodu) || e.NumeryKodow.Length > 0).ToChar(), SqlDbType.Char, 1),
                                  Parameter("@P_RODZAJ_KODU", (int) e.RodzajKodu, SqlDbType.Int),
                                  Parameter("@P_START_ST", startST, SqlDbType.Int),
                                  Parameter("@P_ILOSC_ST", iloscST, SqlDbType.Int),
                                  Parameter("@P_PSD", (int) e.FiltrPunktowZewnetrznych, SqlDbType.Int),
                                  Parameter("@P_UWZGLEDNIAJ_PODRZEDNE_LOK", e.UwzgledniajPodrzedneLok.ToChar(), SqlDbType.Char, 1),
                                  Parameter("@P_CHARAKTERYSTYKA", e.Charakterystyka, SqlDbType.VarChar, 256),
                                  Parameter("@P_TAB_KODY", numeryKodow, "dbo.KODY_LISTA_UDT"));
        }

        /// <summary>
        /// Wczytuje z bazy informacje o tym, jakie środki trwale znajdują się we wskazanej lokalizacji.
        /// </summary>
        /// <param name="e">Obiekt zawierający informację o wartościach filtra wyszukiwania środków trwałych.</param>
        /// <returns>Informacje o środkach trwałych znajdujących się w danej lokalizacji.</returns>
        SrodkiTrwale ISrodkiTrwaleDB.WczytajListeSrodkowTrwalych(SrodkiTrwaleFiltrEventArgs e, bool wczytajKody, int startST, int iloscST)
        {
            // With wczytajKody set, the codes are read with one extra query per asset on the page.
            // For a page of 50 assets that makes 51 queries.
            var srodkiTrwale = SpSrodkiTrwaleLista(e, startST, iloscST).GetList<SrodekTrwaly, SrodkiTrwale>(record => OdczytajSrodekTrwaly<SrodekTrwaly>(record));
            if (wczytajKody)
            {
                srodkiTrwale.ForEach(st => st.KodySrodka = _KodySrodkaDB.WczytajKodySrodka(st.IdSrodka));
            }

            return srodkiTrwale;
        }

        /// <summary>
        /// Wczytuje z bazy informacje, ile jest środków trwałych znajdujących się we wskazanej lokalizacji.
        /// </summary>
        /// <param name="e">Obiekt zawierający informację o wartościach filtra wyszukiwania środków trwałych.</param>
        /// <returns>Ilość środków trwałych znajdujących się w danej lokalizacji.</returns>
        int ISrodkiTrwaleDB.WczytajListeSrodkowTrwalychCount(SrodkiTrwaleFiltrEventArgs e)
        {
            // Uses the same procedure with null paging. In that case the first column of the first
            // row is expected to be the int count, and a NULL or any other type makes the cast
            // throw.
            return ((int)SpSrodkiTrwaleLista(e, null, null).ExecuteScalar());
        }

        /// <summary>
        /// Wczytuje z bazy podstawowe informacje o środku trwałym, którego numer widnieje na podstawie inwentaryzacyjnej.
        /// Wczytuje tylko te środki trwałe na które można składać dyspozycje (przyjęcia, przesunięcia, likwidacje).
        /// </summary>
        /// <param name="nrInwentarzowy">Numer inwentarzowy środka trwałego.</param>
        /// <returns>Obiekt ST.</returns>
        SrodekTrwaly ISrodkiTrwaleDB.WczytajSzczegolySrodka(string nrInwentarzowy)
        {
            // Only assets of the current company that have not been liquidated are matched.
            // SingleOrDefault returns null when nothing matches and throws when more than one
            // asset has this inventory number.
            using (var context = Context<SrodkiTrwaleDbContext>())
            {
                var items = from st in context.SrodkiTrwale.AsNoTracking()
                            join ed in context.ElementyDok.AsNoTracking()
                            on st.IdElementuDokAlt equals ed.IdElementuDokAlt
                            where st.IdFirmy == ParametryST.IdFirmy
                               && st.DataLikwidacji == null
                               && ed.NumerInwentarzowy == nrInwentarzowy
                            select new { st.IdSrodka, ed.NumerInwentarzowy };

                // AsEnumerable moves the projection into memory, so only the two selected columns
                // are queried from the database.
                return items.AsEnumerable().Select(s => new SrodekTrwaly 
                                                       { 
                                                           IdSrodka = s.IdSrodka, 
                                                           NumerInwentarzowy = s.NumerInwentarzowy 
                                                       }).SingleOrDefault();
            }
        }



        private SqlCommandWrapper SpSrodkiTrwaleRekord(Guid idSrodka)
        {
            return db.StoredProc("www_SRODKI_TRWALE_REKORD", Parameter("@P_ID_SRODKA", idSrodka, SqlDbType.UniqueIdentifier));
        }

        /// <summary>
        /// Wczytuje informacje o środku trwałym z bazy.
        /// </summary>
        /// <param name="idSrodka">Identyfikator środka trwałego.</param>
        /// <returns>Informacje o środku trwałym.</returns>
        SrodekTrwaly ISrodkiTrwaleDB.WczytajSzczegolySrodka(Guid idSrodka)
        {
            // Shares the procedure with the Ext variant, so that procedure must return every
            // column read by OdczytajSrodekTrwalyExt.
            return SpSrodkiTrwaleRekord(idSrodka).GetItem(record => OdczytajSrodekTrwaly<SrodekTrwaly>(record));
        }

        /// <summary>
        /// Wczytuje informacje o środku trwałym (z modułu śledzenia wydatków) z bazy.
        /// </summary>
        /// <param name="idSrodka">Identyfikator środka trwałego.</param>
        /// <returns>Informacje o środku trwałym.</returns>
        SrodekTrwalyExt ISrodkiTrwaleDB.WczytajSzczegolySrodkaExt(Guid idSrodka)
        {
            return SpSrodkiTrwaleRekord(idSrodka).GetItem(record => OdczytajSrodekTrwalyExt(record));
        }

        /// <summary>
        /// Generuje plik XLS zawierający informacje o wszystkich środkach trwałych uwzględniających przekazany filtr.
        /// </summary>
        /// <param name="idOrganizacjiLok">Identyfikator lokalizacji środka trwałego.</param>
        /// <param name="idUzytkownikaST">Identyfikator użytkownika środka trwałego.</param>
        /// <param name="filtrPunktowZewnetrznych">Filtr punktów zewnętrznych.</param>
        /// <param name="srodkiTrwale">Kolekcja zawierająca identyfikatory środków trwałych.</param>
        /// <returns>Plik XLS.</returns>
        String ISrodkiTrwaleDB.WczytajListeSrodkowTrwalychXls(Guid? idOrganizacjiLok, Guid? idUzytkownikaST, FiltrPunktowZewnetrznych filtrPunktowZewnetrznych, SrodkiTrwale srodkiTrwale)
        {
            // Mode 0 is passed to the export procedure as the working mode. Its meaning is defined
            // on the database side.
            const int tryb_pracy_spis = 0;
            var komenda = db.StoredProc("www_SRODKI_TRWALE_LISTA_XLS",
                                  Parameter("@P_TRYB_PRACY", tryb_pracy_spis, SqlDbType.Int),
                                  Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                  Parameter("@P_ID_ORGANIZACJI_LOK", idOrganizacjiLok, SqlDbType.UniqueIdentifier),
                                  Parameter("@P_ID_UZYTKOWNIKA_ST", idUzytkownikaST, SqlDbType.UniqueIdentifier),
                                  Parameter("@P_PSD", (int)filtrPunktowZewnetrznych, SqlDbType.Int),
                                  Parameter("@P_TAB_SRODKI_TRWALE", new SrodkiTrwaleTVP(srodkiTrwale), "dbo.SRODKI_TRWALE_LISTA_UDT"));
            var obslugaXls = new ObslugaXls();
            // Every row of the result set is passed to the spreadsheet builder before the document
            // is created.
            komenda.ReadAll(obslugaXls.DodajWiersze);
            return obslugaXls.UtworzDokument();
        }

        /// <summary>
        /// The format is sent as varchar(5), so longer values are cut or rejected according to the
        /// SQL Server parameter rules.
        /// </summary>
        string ISrodkiTrwaleDB.ZwrocSrodkiTrwaleXML(Guid idKthAlt, string format)
        {
            var xml = db.StoredProc("BRAMKA_SRODKI_TRWALE_LISTA",
                                    Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                    Parameter("@P_ID_KTH_ALT", idKthAlt, SqlDbType.UniqueIdentifier),
                                    Parameter("@P_FORMAT", format, SqlDbType.VarChar, 5))
                        .ExecuteScalar();

            return ((string)xml);
        }

        /// <summary>
        /// Records one change for a piece of equipment. The company's contractor is always sent as
        /// NULL, and a missing liquidation date is sent as DBNull.
        /// </summary>
        void ISrodkiTrwaleDB.ZgloszenieZmian(int idSprzetu, string idKontrahenta, 
                  string symbolLokalizacji, string symbolLokalizacjiPoprzednia, 
                  bool nowy, DateTime? dataLikwidacji, string kody)
        {
            var procName = "dbo.ws_ZGLOSZENIE_ZMIAN_SRODKI_TRWALE_INSERT";

            var paramAr = new SqlParameter[9];

            paramAr[0] =    Parametr("@P_ID_FIRMY", ParametryST.IdFirmy);
            paramAr[1] =    Parametr("@P_ID_KONTRAHENTA_FIRMY", DBNull.Value);
            paramAr[2] =    Parametr("@P_ID_SPRZETU", idSprzetu);
            paramAr[3] =    Parametr("@P_ID_KONTRAHENTA", idKontrahenta);
            paramAr[4] =    Parametr("@P_ZZST_SYMBOL_LOKALIZACJI", symbolLokalizacji);
            paramAr[5] =    Parametr("@P_ZZST_SYMBOL_LOKALIZACJI_POP", symbolLokalizacjiPoprzednia);
            paramAr[6] =    Parametr("@P_ZZST_NOWY", nowy.ToChar());
            // A nullable DateTime is unwrapped explicitly so that a missing date reaches the
            // procedure as DBNull.Value.
            paramAr[7] =    Parametr("@P_ZZST_DATA_LIKWIDACJI", dataLikwidacji != null ? (object)dataLikwidacji.Value : DBNull.Value);
            paramAr[8] =    Parametr("@P_KODY_XML", kody);

            Wykonaj(procName, paramAr);
        }
    }
}
