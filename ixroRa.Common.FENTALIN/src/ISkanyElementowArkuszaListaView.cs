/*
 * View contract showing a sequence of SkanElementuArkusza, counting them, and raising the chosen
 * scan as a string.
 */
using System;
using ixroRa.Common.Framework;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
  public interface ISkanyElementowArkuszaListaView : IWidokBazowy
  {
    event Action<string> OnWybranoSkanElementu;

    int IloscSkanowElementow { get; }
    void WyswietlSkanyElementowArkusza(IEnumerable<SkanElementuArkusza> skanyElementowArkusza);
  }
}
