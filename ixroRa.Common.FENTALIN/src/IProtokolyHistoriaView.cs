/*
 * View contract supplying IdProtokolu and displaying a single Protokol.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolyHistoriaView : IWidokBazowy
  {
    Guid IdProtokolu { get; }
    void WyswietlProtokol(Protokol protokol);
  }
}
