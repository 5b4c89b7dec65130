/*
 * List presenter contract: WyswietlPodwladnych takes idFirmy, and the selected user's id and login
 * are read back.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IPodwladniListaPresenter : IPresenterBazowy, IObiektCtrlPres
  {
    Guid IdUzytkownikaWybrany { get; }
    string LoginWybrany { get; }
    void WyswietlPodwladnych(Guid idFirmy);
  }
}
