/*
 * Controller contract for a protocol and its items. It mirrors IProtokolPresenter member for
 * member, except that DodajEdytujProtokol returns void here and ZapiszProtokol takes no idKomisji.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolController : IControllerBazowy, IObiektCtrlPres
  {
    event Action<Guid> OnEdytujElementProtokolu;
    event Action<Guid> OnUsunElementProtokolu;

    Guid ProtokolIdProtokolu { get; }
    Guid ProtokolIdRodzaju { get; }

    /// <summary>
    /// Write-only here, as in the presenter; the view's property is read-write.
    /// </summary>
    ElementProtokolu ElementProtokoluWybrany { set; }
    int IloscElementowProtokolu { get; }

    void DodajEdytujProtokol(Guid idProtokolu, string akcja, WystawianieProtokoluZakladkaEventArgs e);
    void DodajElementyProtokolu(Guid idProtokolu, Guid idSElementu, ElemProtokoluSzczegolyEventArgs e);
    void DodajElementySTProtokolu(Guid idProtokolu, ProtokolDaneWybranychElementowSTEventArgs e);
    void ZapiszElementProtokolu(Guid idProtokolu, ElemProtokoluSzczegolyEventArgs e);
    void UsunElementProtokolu(Guid idZakupu);
    void ZapiszProtokol(bool zatwierdzProtokol);
  }
}
