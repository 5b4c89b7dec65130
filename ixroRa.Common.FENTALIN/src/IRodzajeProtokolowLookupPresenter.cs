/*
 * Lookup presenter contract: it loads kinds for a group in a given work mode, keeps the chosen
 * IdRodzaju, and reports selection with RodzajeProtokolowLookupEventArgs.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IRodzajeProtokolowLookupPresenter : IPresenterBazowy, IObiektCtrlPres
  {
    event Action<RodzajeProtokolowLookupEventArgs> OnWybranoRodzajProtokolu;

    Guid IdRodzaju { get; set; }
    int IloscRodzajow { get; }

    void WyswietlRodzajeProtokolow(Guid idGrupy, EnumGrupyProtokolowLookupTrybPracy grupyProtokolowLookupTrybPracy);
  }
}
