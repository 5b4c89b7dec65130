/*
 * Tab-level controller contract: it starts adding or editing a protocol or adding ST items, shows
 * the protocol for edit or review, and reports a saved protocol's Guid through
 * AfterZapiszProtokol.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolZakladkaController : IControllerBazowy, IObiektCtrlPres
  {
    event Action<Guid> AfterZapiszProtokol;
    event Action OnZakonczPrzeglad;

    Guid ProtokolIdProtokolu { get; }
    Guid ProtokolIdRodzaju { get; }

    void DodajEdytujProtokol(Guid idProtokolu, string akcja, WystawianieProtokoluZakladkaEventArgs e);
    void DodajElementySTProtokolu(Guid idProtokolu, ProtokolDaneWybranychElementowSTEventArgs e);
    bool BrakDodawanegoEdytowanegoProtokolu();
    void WyswietlProtokol(bool przeglad);
  }
}
