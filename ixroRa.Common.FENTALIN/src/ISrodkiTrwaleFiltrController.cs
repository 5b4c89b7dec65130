/*
 * Filter controller contract for fixed assets: it emits SrodkiTrwaleFiltrEventArgs and can reset
 * the filters.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface ISrodkiTrwaleFiltrController : IControllerBazowy, IObiektCtrlPres
  {
    event Action<SrodkiTrwaleFiltrEventArgs> OnWyswietlSrodkiTrwale;

    void WyczyscFiltryListySrodkowTrwalych();
  }
}
