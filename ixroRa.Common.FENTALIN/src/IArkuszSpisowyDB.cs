using System;
using System.Data;

using DevExpress.XtraReports.UI;

using ixroRa.Common.Utils;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  /// <summary>
  /// Data access for inventory sheets and the element list on them.
  /// </summary>
  public interface IArkuszSpisowyDB: IServiceBase, IServiceBazowy
  {
    /// <summary>
    /// Paged read; startRowIndex and maximumRows select the window of rows.
    /// </summary>
    DataTable WczytajArkuszSpisowy(Guid? idZakupuInwentWWW, bool daneDodatkowe, int obslugaNadwyzek, int startRowIndex, int maximumRows);
    string WczytajArkuszSpisowyXML(string numerArkusza);
    string WczytajArkuszeSpisoweXML(string numeryArkuszyXML);
    SkanyElementowArkusza WczytajSkanyElementowArkusza();
    /// <summary>
    /// Returns through the out parameter when the sheet was closed.
    /// </summary>
    void Zatwierdz(out DateTime dataZakonczenia);

    // Niestety, zawartość arkusza nie jest w tej chwili wygodna w edycji,
    // taka edycja wymaga odniesienia do pozycji, a ta jeszcze nie istnieje,
    // wyszukując bowiem stosujemy  dodatkowy filtr obecności elementu na arkuszu w zależności czy organizacja jest UST, czy jej nie ma.
    // Stąd niezbędne funkcje dodawania, edycji i usuwania elementów arkusza
    void DodajDoArkusza(Guid idZakupuInwentWWW, Guid idSElementu, Guid? idUzytkownikaST, bool przypiszUzytkownikaStWszystkimElem, 
                        string charakterystyka, string uwagi, KodyZakupu kody);
    void Edytuj(Guid idZakupuInwentWWW, Guid idSElementu, Guid? idUzytkownikaST, bool przypiszUzytkownikaStWszystkimElem, 
                string charakterystyka, string uwagi, KodyZakupu kody);
    /// <summary>
    /// Removes the element by its purchase id alone.
    /// </summary>
    void UsunZArkusza(Guid idZakupuInwentWWW);
  }
}
