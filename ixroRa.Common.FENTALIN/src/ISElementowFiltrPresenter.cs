/*
 * Presenter contract raising OnWyswietlSElementow with the filter packed as
 * SElementowFiltrEventArgs.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN
{
  public interface ISElementowFiltrPresenter : IPresenterBazowy, IObiektCtrlPres
  {
    event Action<SElementowFiltrEventArgs> OnWyswietlSElementow;
  }
}
