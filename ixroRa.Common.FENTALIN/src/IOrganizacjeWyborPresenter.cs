/*
 * Presenter contract for choosing an organization: it raises events, exposes the chosen id and
 * name, and shows a choice given as OrganizacjeTreeEventArgs.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IOrganizacjeWyborPresenter : IPresenterBazowy, IObiektCtrlPres
  {
    event Action OnWyswietlOrganizacje;
    event Action<OrganizacjeTreeEventArgs> OnWybranoOrganizacje;
    event Action AfterUsunWyborOrganizacji;

    /// <summary>
    /// Nullable here, while the view's matching IdOrganizacji is a plain Guid.
    /// </summary>
    Guid? IdOrganizacji { get; }
    string NazwaOrganizacji { get; }

    void WyswietlWybranaOrganizacje(OrganizacjeTreeEventArgs e);
  }
}
