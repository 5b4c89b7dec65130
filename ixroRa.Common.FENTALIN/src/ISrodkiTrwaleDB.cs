/*
 * Contract for fixed assets: paged listing with a matching count, lookup by inventory number or
 * id, spreadsheet and XML exports, and change notification.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface ISrodkiTrwaleDB : IServiceBazowy
    {
        /// <summary>
        /// startST and iloscST select one page. The count method takes the same filter, so callers
        /// can work out how many pages there are.
        /// </summary>
        SrodkiTrwale WczytajListeSrodkowTrwalych(SrodkiTrwaleFiltrEventArgs e, bool wczytajKody, int startST, int iloscST);
        int WczytajListeSrodkowTrwalychCount(SrodkiTrwaleFiltrEventArgs e);
        SrodekTrwaly WczytajSzczegolySrodka(string nrInwentarzowy);
        SrodekTrwaly WczytajSzczegolySrodka(Guid idSrodka);
        SrodekTrwalyExt WczytajSzczegolySrodkaExt(Guid idSrodka);
        string WczytajListeSrodkowTrwalychXls(Guid? idOrganizacjiLok, Guid? idUzytkownikaST, FiltrPunktowZewnetrznych filtrPunktowZewnetrznych, SrodkiTrwale srodkiTrwale);
        string ZwrocSrodkiTrwaleXML(Guid idKthAlt, string format);
        void ZgloszenieZmian(int idSprzetu, string idKontrahenta, string symbolLokalizacji, string symbolLokalizacjiPoprzednia, bool nowy, DateTime? dataLikwidacji, string kody);
    }
}
