using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  /// <summary>
  /// Partner picker tied to one organisation at a time.
  /// </summary>
  public interface IPartnerzyWyborPresenter : IPresenterBazowy, IObiektCtrlPres
  {
    /// <summary>
    /// Write-only; sets the partner SYNORIX before PrzypiszAktualnegoPartnera uses it.
    /// </summary>
    string SynorixPartnera { set; }

    /// <summary>
    /// Looks up the partner for the given organisation, passed explicitly instead of taken from
    /// view state.
    /// </summary>
    Partner Partner(Guid idOrganizacji);
    void PrzypiszAktualnegoPartnera(Guid idOrganizacji);
  }
}
