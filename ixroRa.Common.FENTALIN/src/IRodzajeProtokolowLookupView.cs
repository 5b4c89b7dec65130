/*
 * View contract receiving a RodzajeProtokolow list and holding the selected IdRodzaju and a count.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IRodzajeProtokolowLookupView : IWidokBazowy
  {
    Guid IdRodzaju { get; set; }
    int IloscRodzajowProtokolow { get; }

    void WyswietlRodzajeProtokolow(RodzajeProtokolow rodzajeProtokolow);
  }
}
