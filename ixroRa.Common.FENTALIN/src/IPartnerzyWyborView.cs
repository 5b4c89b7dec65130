/*
 * View contract with a read-write string IdKontrahenta and a write-only IdOrganizacji Guid.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IPartnerzyWyborView : IWidokBazowy
  {
    string IdKontrahenta { get; set; }
    Guid IdOrganizacji { set; }
  }
}
