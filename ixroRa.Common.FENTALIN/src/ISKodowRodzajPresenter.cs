/*
 * Presenter contract exposing the code kind with ST and ZT flags, and signalling when the kind
 * changes.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface ISKodowRodzajPresenter : IPresenterBazowy, IObiektCtrlPres
  {
    event Action OnRodzajKoduZmiana;

    EnumSKodowLookupRodzajKodu RodzajKodu { get; }
    bool UzywaneST { get; }
    bool UzywaneZT { get; }
  }
}
