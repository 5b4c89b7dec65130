/*
 * Declares reads of SElementSW entries: the whole list, a list filtered by an int id, and one
 * entry by that id.
 */
using System.Collections.Generic;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Models
{
    public interface ISElementowSWDB : IServiceBazowy, ISupportAppParameters
    {
        List<SElementSW> WczytajSlownikElementow(int idSElementuSW);

        List<SElementSW> WczytajSlownikElementow();

        SElementSW WczytajSElementSW(int idSElementuSW);
    }
}
