/*
 * Presenter contract with the same event and reset method as the controller interface.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface ISrodkiTrwaleFiltrPresenter : IPresenterBazowy, IObiektCtrlPres
  {
    event Action<SrodkiTrwaleFiltrEventArgs> OnWyswietlSrodkiTrwale;

    void WyczyscFiltryListySrodkowTrwalych();
  }
}
