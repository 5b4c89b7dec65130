/*
 * List presenter contract: it shows assets from filter args, switches selection of whole assets or
 * of their elements, and exposes both selections; its events carry an int.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface ISrodkiTrwaleListaPresenter : IPresenterBazowy, IObiektCtrlPres
  {
    event Action<int> OnWyswietlListeSrodkowTrwalych;
    event Action<int> OnWyborST;

    List<SrodekTrwaly> WybraneST { get; }
    ElementyST WybraneElementyST { get; }

    void WyswietlListeSrodkowTrwalych(SrodkiTrwaleFiltrEventArgs e);
    void KonfigurujWyborSrodkowTrwalych(bool wyborST);
    void KonfigurujWyborElementowST(bool wyborElementowST);
  }
}
