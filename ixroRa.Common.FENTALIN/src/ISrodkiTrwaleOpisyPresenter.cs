/*
 * Presenter contract that loads descriptions for one asset Guid.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface ISrodkiTrwaleOpisyPresenter : IPresenterBazowy, IObiektCtrlPres
  {
    void WyswietlOpisy(Guid idSrodka);
  }
}
