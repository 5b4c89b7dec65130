/*
 * Lookup controller contract: raises a nullable Guid when an organization is chosen, exposes its
 * id and name, and takes a write-only Organizacja.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IOrganizacjeLookupController : IControllerBazowy, IObiektCtrlPres
  {
    event Action<Guid?> OnWybranoOrganizacje;

    Guid? IdOrganizacji { get; }
    string NazwaOrganizacji { get; }
    Organizacja Organizacja { set; }
  }
}
