/*
 * History data contract: one historical protocol and its items are addressed by protocol Guid plus
 * lpOdblokowania, and WczytajHistorieProtokolu lists the entries for a protocol.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolyHistDB : IServiceBazowy, ISupportAppParameters
  {
    ProtokolHist WczytajProtokol(Guid idProtokolu, int lpOdblokowania);
    ProtokolyHist WczytajHistorieProtokolu(Guid idProtokolu);
    ElementyProtokolu ElementyProtokoluDoPP(Guid idProtokolu, int lpOdblokowania);
  }
}
