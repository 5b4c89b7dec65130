/*
 * Details view contract: it raises OnWyswietlSzczegoly, then receives the description and the
 * element id for its picture.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface ISElementowSzczegolyView : IWidokBazowy
  {
    event Action OnWyswietlSzczegoly;

    string IdSElementu { get; }

    void WyswietlOpis(string opis);
    void WyswietlZdjecie(string idSElementu);
  }
}
