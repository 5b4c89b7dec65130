/*
 * List presenter contract: it takes filter args, shows matches, exposes the chosen SElement and
 * signals selection.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN
{
  public interface ISElementowListaPresenter : IPresenterBazowy, IObiektCtrlPres
  {
    event Action OnWybranoSElement;

    SElement SElementWybrany { get; }

    void WyswietlSElementow(SElementowFiltrEventArgs e);
  }
}
