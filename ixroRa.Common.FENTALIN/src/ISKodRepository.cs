/*
 * Repository contract reading one SKod by company id and symbol; it does not extend
 * IServiceBazowy.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface ISKodRepository
    {
        SKod WczytajSKod(Guid idFirmy, string symbol);
    }
}
