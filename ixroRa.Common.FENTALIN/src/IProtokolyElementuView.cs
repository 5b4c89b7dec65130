/*
 * View contract supplying the same read-only IdZakupu Guid.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolyElementuView : IWidokBazowy
  {
    Guid IdZakupu { get; }
  }
}
