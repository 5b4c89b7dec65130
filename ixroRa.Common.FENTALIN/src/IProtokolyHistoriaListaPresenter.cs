/*
 * Presenter contract that fills the history list for one protocol Guid.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolyHistoriaListaPresenter : IPresenterBazowy, IObiektCtrlPres
  {
    void WyswietlHistorieProtokolow(Guid idProtokolu);
  }
}
