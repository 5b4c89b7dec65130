/*
 * Tree presenter contract whose only own member is an event carrying OrganizacjeTreeEventArgs.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IOrganizacjeTreePresenter : IPresenterBazowy, IObiektCtrlPres
  {
    event Action<OrganizacjeTreeEventArgs> OnWybranoOrganizacje;
  }
}
