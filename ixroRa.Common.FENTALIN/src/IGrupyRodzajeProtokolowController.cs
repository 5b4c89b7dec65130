/*
 * Controller contract with a read-write mode, group and kind Guids, a read-only kind count, and an
 * event carrying RodzajeProtokolowLookupEventArgs; unlike the lookup presenter's, its mode can be
 * read back.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IGrupyRodzajeProtokolowController : IControllerBazowy, IObiektCtrlPres
    {
        event Action<RodzajeProtokolowLookupEventArgs> OnWyswietlSzczegolyRodzajuProtokolu;

        EnumGrupyProtokolowLookupTrybPracy TrybPracy { get; set; }

        Guid IdGrupy { get; set; }

        Guid IdRodzaju { get; set; }

        int IloscRodzajow { get; }
    }
}
