/*
 * Two-level list contract: assets hold elements addressed by indeksST and indeksElementuST, and
 * Predicate events let a handler decide, per asset, element or code, whether to show, allow or
 * tick it.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface ISrodkiTrwaleListaView : IStronicowanaListaView, IWidokBazowy
  {
    event EventOnWyswietlListeElementowST OnWyswietlListeElementowST;
    /// <summary>
    /// A Predicate event returns only the last subscribed handler's answer.
    /// </summary>
    event Predicate<SrodekTrwaly> OnWyswietlWyborST;
    event Action<int> OnWyborST;
    event Predicate<ElementST> OnDostepnyWyborElementuST;
    event Predicate<ElementST> OnZaznaczElementST;
    event Predicate<ElementST> OnWyswietlDodawanieKodowElementuST;
    event Predicate<KodSrodka> OnZaznaczKodSrodka;
    event Predicate<KodZakupu> OnZaznaczKodZakupu;

    string Stopka { set; }
    IEnumerable<SrodekTrwaly> WybraneST { get; }

    int IloscST();
    /// <summary>
    /// Loop i below IloscST() and j below IloscElementowST(i); with IloscST 2 and counts 3 and 1,
    /// that gives four index pairs.
    /// </summary>
    int IloscElementowST(int indeksST);
    bool ElementSTWybrany(int indeksST, int indeksElementuST);
    ElementST ElementST(int indeksST, int indeksElementuST);

    void WyswietlListeSrodkowTrwalych(SrodkiTrwaleFiltrEventArgs e);
    void KonfigurujWyborSrodkowTrwalych(bool wyborST);
    void KonfigurujWyborElementowST(bool wyborElementowST);
  }
}
