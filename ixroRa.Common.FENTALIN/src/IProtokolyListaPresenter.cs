/*
 * List presenter contract: it shows a filtered list, keeps the selected Protokol, and applies
 * status change, acceptance, rejection, printing and SYNORIX update to that selection.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolyListaPresenter : IPresenterBazowy, IObiektCtrlPres
  {
    event Action OnWybranoProtokol;
    event EventOnUstawDostepnoscPolecen OnUstawDostepnoscPolecen;

    /// <summary>
    /// The actions below take no protocol argument, so ProtokolWybrany must be set before they are
    /// called.
    /// </summary>
    Protokol ProtokolWybrany { get; set; }

    void WyswietlListeProtokolow(ProtokolyFiltrEventArgs e);
    void ZmienStatusProtokolu(string status);
    void AkceptujProtokol(Guid? idOrganizacjiAkceptacji);
    void OdrzucProtokol(string uwagi);
    void DrukujProtokol();
    /// <summary>
    /// Updates the partner SYNORIX on the selected protocol.
    /// </summary>
    void AktualizujSYNORIX(string idKontrahenta);
  }
}
