/*
 * Presenter contract behind the protocol form: it adds or edits the protocol, adds items from
 * details or ST selections, saves or removes single items, and saves the whole protocol.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolPresenter : IPresenterBazowy, IObiektCtrlPres
  {
    event Action<Guid> OnEdytujElementProtokolu;
    event Action<Guid> OnUsunElementProtokolu;

    Guid ProtokolIdProtokolu { get; }
    Guid ProtokolIdRodzaju { get; }

    ElementProtokolu ElementProtokoluWybrany { set; }
    int IloscElementowProtokolu { get; }

    /// <summary>
    /// Returns a Protokol, where the controller's method of the same name returns void.
    /// </summary>
    Protokol DodajEdytujProtokol(Guid idProtokolu, string akcja, WystawianieProtokoluZakladkaEventArgs e);
    void DodajElementyProtokolu(Guid idProtokolu, Guid idSElementu, ElemProtokoluSzczegolyEventArgs e);
    void DodajElementySTProtokolu(Guid idProtokolu, ProtokolDaneWybranychElementowSTEventArgs e);
    void ZapiszElementProtokolu(Guid idProtokolu, ElemProtokoluSzczegolyEventArgs e);
    void UsunElementProtokolu(Guid idZakupu);
    /// <summary>
    /// idKomisji is an int, unlike the Guid ids used elsewhere; zatwierdzProtokol travels with it
    /// as in IProtokolyDB.
    /// </summary>
    void ZapiszProtokol(int idKomisji, bool zatwierdzProtokol);
  }
}
