/*
 * View contract exposing a Protokol and raising print and mark-as-unprinted requests.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolyObslugaView : IWidokBazowy
  {
    event Action OnDrukuj;
    event Action OnOznaczJakoNiewydrukowany;

    Protokol Protokol { get; }
  }
}
