/*
 * Paged list view contract with a write-only row limit; WybranoSElement reports as a bool whether
 * a row is selected.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN
{
  public interface ISElementowListaView : IStronicowanaListaView, IWidokBazowy
  {
    event Action OnWybranoSElement;

    SElement SElementWybrany { get; }
    int MaxIloscWierszySElementow { set; }

    void WyswietlSElementow();
    bool WybranoSElement();
  }
}
