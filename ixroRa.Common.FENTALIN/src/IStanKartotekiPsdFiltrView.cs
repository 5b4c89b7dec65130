/*
 * Filter view contract the presenter reads criteria from; IdKontrahenta and NazwaSkr are also
 * writable, and NrTrasy and ZamknietyPSD may be null.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiPsdFiltrView : IWidokBazowy
    {
        StanKartotekiPsdStatus Status { get; }

        int? NrTrasy { get; }

        string IdKontrahenta { get; set; }

        string NazwaSkr { get; set; }

        Boolean PustyPSD { get; }

        Boolean? ZamknietyPSD { get; }
    }
}
