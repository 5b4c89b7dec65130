/*
 * View contract showing a ProtokolyHist list and raising OnDrukuj with the chosen ProtokolHist.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolyHistoriaListaView : IWidokBazowy
  {
    event Action<ProtokolHist> OnDrukuj;

    void WyswietlListeProtokolow(ProtokolyHist protokolyHist);
  }
}
