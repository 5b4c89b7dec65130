/*
 * Matching view contract that supplies the same read-only IdProtokolu Guid.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolPrzegladView : IWidokBazowy
  {
    Guid IdProtokolu { get; }
  }
}
