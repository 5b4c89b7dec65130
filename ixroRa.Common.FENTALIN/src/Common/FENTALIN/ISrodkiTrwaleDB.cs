using System;
using ixroRa.Common.Utils;
using System.Collections.Generic;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Service contract for fixed-asset records; it also carries application parameters through
    /// ISupportAppParameters.
    /// </summary>
    public interface ISrodkiTrwaleDB : ixroRa.Common.Framework.IServiceBazowy, ISupportAppParameters
    {
        /// <summary>
        /// Loads one page of the filtered list: startST is the first record and iloscST the page
        /// size, so paging callers pair it with the Count method under the same filter.
        /// </summary>
        SrodkiTrwale WczytajListeSrodkowTrwalych(SrodkiTrwaleFiltrEventArgs e, bool wczytajKody, int startST, int iloscST);
        /// <summary>
        /// Counts every record matching the filter, ignoring paging, so the page count can be
        /// worked out.
        /// </summary>
        int WczytajListeSrodkowTrwalychCount(SrodkiTrwaleFiltrEventArgs e);
        SrodekTrwaly WczytajSzczegolySrodka(string nrInwentarzowy);
        SrodekTrwaly WczytajSzczegolySrodka(Guid idSrodka);
        SrodekTrwalyExt WczytajSzczegolySrodkaExt(Guid idSrodka);
        /// <summary>
        /// Returns the spreadsheet export as a string built from the given list and the optional
        /// organisation and user filters.
        /// </summary>
        string WczytajListeSrodkowTrwalychXls(Guid? idOrganizacjiLok, Guid? idUzytkownikaST, FiltrPunktowZewnetrznych filtrPunktowZewnetrznych, SrodkiTrwale srodkiTrwale);
        string ZwrocSrodkiTrwaleXML(Guid idKthAlt, string format);
        /// <summary>
        /// Reports a change to an asset, with the current and previous location symbols given side
        /// by side.
        /// </summary>
        void ZgloszenieZmian(int idSprzetu, string idKontrahenta, string symbolLokalizacji, string symbolLokalizacjiPoprzednia, bool nowy, DateTime? dataLikwidacji, string kody);

        /// <summary>
        /// Przegląd środków trwałych
        /// </summary>
        /// <param name="filtr">Parametry sortowania i pobierania rekordów</param>
        /// <param name="org">Jednostka organizacyjna zarządzająca sprzętem</param>
        /// <param name="orgWyroznik">Jednostka organizacyjna używająca ST</param>
        /// <param name="ust">Użytkownik zarządzający sprzętem</param>
        /// <param name="ustWyroznik">Użytkownik używający ST</param>
        /// <param name="gst">Grupa ST</param>
        /// <param name="idKoduST">ID kodu ST</param>
        /// <param name="idKoduZT">ID kodu ZT</param>
        /// <param name="odRoku">Przedział porównania daty przyjęcia / wycofania</param>
        /// <param name="odMiesiaca">Przedział porównania daty przyjęcia / wycofania</param>
        /// <param name="doRoku">Przedział porównania daty przyjęcia / wycofania</param>
        /// <param name="doMiesiaca">Przedział porównania daty przyjęcia / wycofania</param>
        /// <param name="filtrujPrzedzialCzasu">Flaga - czy wczytać / porównywać daty</param>
        /// <param name="rodzajKartoteki">Filtr - typ (ST, ZT, wszystkie)</param>
        List<SrodekTrwaly> SrodkiTrwalePrzeglad(SrodkiTrwalePrzegladFiltr filtr, Organizacja org, WyroznikSTElemST orgWyroznik, UzytkownikST ust, WyroznikSTElemST ustWyroznik, GrupaSrodkow gst, Guid idKoduST, Guid idKoduZT, int odRoku, int odMiesiaca, int doRoku, int doMiesiaca, bool filtrujPrzedzialCzasu, FiltrRodzajKartotekiST rodzajKartoteki, List<Guid> wybraneTypyWlasnosci);

        /// <summary>
        /// Updates only the asset's data for the standard tax audit file.
        /// </summary>
        void AktualizujDaneJPK(SrodekTrwaly st);
        /// <summary>
        /// Pairs are key and display text, for selection lists.
        /// </summary>
        List<KeyValuePair<string, string>> RodzajeDokumentowNabyciaLista();
        List<KeyValuePair<string, string>> PrzyczynyLikwidacjiLista();
    }
}
