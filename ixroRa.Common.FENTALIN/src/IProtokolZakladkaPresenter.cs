/*
 * Tab presenter contract with separate review and edit entry points and the OnZamknijSElementow
 * event the view also declares.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolZakladkaPresenter : IPresenterBazowy, IObiektCtrlPres
  {
    event Action OnZamknijSElementow;

    void Przegladaj();
    void Edytuj();
    bool BrakDodawanegoEdytowanegoProtokolu();
  }
}
