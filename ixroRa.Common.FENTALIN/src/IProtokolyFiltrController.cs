/*
 * Filter controller contract pairing a parameterless WyswietlListeProtokolow with an event
 * carrying ProtokolyFiltrEventArgs, as the presenter does.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolyFiltrController : IControllerBazowy, IObiektCtrlPres
  {
    event Action<ProtokolyFiltrEventArgs> OnWyswietlListeProtokolow;

    void WyswietlListeProtokolow();
  }
}
