/*
 * Contract loading the descriptions of one fixed asset by its id.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface ISrodkiTrwaleOpisyDB : IServiceBazowy
    {
        OpisyST WczytajOpisy(Guid idSrodka);
    }
}
