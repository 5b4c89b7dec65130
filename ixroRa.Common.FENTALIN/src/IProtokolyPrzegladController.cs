/*
 * Controller contract that raises add-or-edit requests, exposes the selected protocol and
 * refreshes the list given a protocol Guid.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolyPrzegladController : IControllerBazowy, IObiektCtrlPres
  {
    event Action<ProtokolyPrzegladEventArgs> OnDodajEdytujProtokol;

    Protokol ProtokolWybrany { get; }

    void OdswiezListeProtokolow(Guid idProtokolu);
  }
}
