/*
 * Lookup presenter contract; three bool flags select which code usages are loaded, and Kod returns
 * the choice.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN
{
  public interface ISKodowLookupPresenter : IPresenterBazowy, IObiektCtrlPres
  {
    SKod Kod { get; }

    void WyswietlSKodow(bool uzywaneST, bool uzywaneZT, bool uzywaneWyp);
  }
}
