/*
 * Declares a single load of the OpisyST collection for one record identified by the idSrodka Guid.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Models
{
    public interface ISrodkiTrwaleOpisyDB : IServiceBazowy, ISupportAppParameters
    {
        OpisyST WczytajOpisy(Guid idSrodka);
    }
}
