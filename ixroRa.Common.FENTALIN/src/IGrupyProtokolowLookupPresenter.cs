/*
 * Presenter contract with a parameterless event, a read-write group Guid, and a write-only
 * EnumGrupyProtokolowLookupTrybPracy mode.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IGrupyProtokolowLookupPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        event Action OnWybranoGrupeProtokolu;

        Guid IdGrupy { get; set; }

        EnumGrupyProtokolowLookupTrybPracy TrybPracy { set; }
    }
}
