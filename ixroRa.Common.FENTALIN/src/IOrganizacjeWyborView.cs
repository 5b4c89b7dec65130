/*
 * View contract holding the chosen organization's id and name, both read-write.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IOrganizacjeWyborView : IWidokBazowy
  {
    Guid IdOrganizacji { get; set; }
    string NazwaOrganizacji { get; set; }
  }
}
