/*
 * Tree view contract: one event carries OrganizacjeTreeEventArgs, another signals a choice with no
 * data, and DodajPotomkow attaches children under a node.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IOrganizacjeTreeView : IWidokBazowy
  {
    event EventHandler<OrganizacjeTreeEventArgs> OnWyswietlOrganizacjePotomne;
    event Action OnWybranoOrganizacje;

    int IloscOrganizacji { get; }
    Guid IdOrganizacjiWybrana { get; }
    string NazwaOrganizacjiWybrana { get; }

    /// <summary>
    /// przodek is typed object, so the node type is left to the view.
    /// </summary>
    void DodajPotomkow(object przodek, Organizacje organizacje);
  }
}
