/*
 * Declares data access for SrodekTrwaly records: paged list loads with a separate count, detail
 * loads by string or Guid, string-returning list and XML exports, a review query, an update and
 * two key-value lookups.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Models
{
    public interface ISrodkiTrwaleDB : IServiceBazowy, ISupportAppParameters
    {
        /// <summary>
        /// startST and iloscST page the result, while WczytajListeSrodkowTrwalychCount takes the
        /// same filter type e without paging arguments.
        /// </summary>
        SrodkiTrwale WczytajListeSrodkowTrwalych(SrodkiTrwaleFiltrEventArgs e, bool wczytajKody, int startST, int iloscST);

        int WczytajListeSrodkowTrwalychCount(SrodkiTrwaleFiltrEventArgs e);

        SrodekTrwaly WczytajSzczegolySrodka(string nrInwentarzowy);

        SrodekTrwaly WczytajSzczegolySrodka(Guid idSrodka);

        SrodekTrwalyExt WczytajSzczegolySrodkaExt(Guid idSrodka);

        string WczytajListeSrodkowTrwalychXls(Guid? idOrganizacjiLok, Guid? idUzytkownikaST, FiltrPunktowZewnetrznych filtrPunktowZewnetrznych, SrodkiTrwale srodkiTrwale);
        
        string ZwrocSrodkiTrwaleXML(Guid idKthAlt, string format);

        void ZgloszenieZmian(int idSprzetu, string idKontrahenta, string symbolLokalizacji, string symbolLokalizacjiPoprzednia, bool nowy, DateTime? dataLikwidacji, string kody);

        /// <summary>
        /// Takes many positional arguments, including the year and month bounds and the
        /// filtrujPrzedzialCzasu switch, so argument order must match exactly.
        /// </summary>
        List<SrodekTrwaly> SrodkiTrwalePrzeglad(SrodkiTrwalePrzegladFiltr filtr, Organizacja org, WyroznikSTElemST orgWyroznik, UzytkownikST ust, WyroznikSTElemST ustWyroznik, GrupaSrodkow gst, Guid idKoduST, Guid idKoduZT, Int32 odRoku, Int32 odMiesiaca, Int32 doRoku, Int32 doMiesiaca, Boolean filtrujPrzedzialCzasu, FiltrRodzajKartotekiST rodzajKartoteki, List<Guid> wybraneTypyWlasnosci);

        void AktualizujDaneJPK(SrodekTrwaly st);

        List<KeyValuePair<string, string>> RodzajeDokumentowNabyciaLista();

        List<KeyValuePair<string, string>> PrzyczynyLikwidacjiLista();
    }
}
