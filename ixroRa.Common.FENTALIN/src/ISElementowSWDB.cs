/*
 * Contract for the SW element dictionary: read all, read by integer id, and delete with a bool
 * result.
 */
using System.Collections.Generic;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface ISElementowSWDB : IServiceBazowy
    {
        List<SElementSW> WczytajSlownikElementow(int idSElementuSW);
        List<SElementSW> WczytajSlownikElementow();
        bool Usun(SElementSW element);
    }
}
