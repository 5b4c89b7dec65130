/*
 * Declares a single load of LokalizacjeInwent filtered by idOrganizacji, idKontrahenta,
 * nazwaOrganizacji, kodMPZ, nrTrasy and two status filter values.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Models
{
    public interface IWyborLokalizacjiInwentDB : IServiceBase, IServiceBazowy, ISupportAppParameters
    {
        LokalizacjeInwent WczytajListeLokalizacjiInwent(Guid? idOrganizacji, string idKontrahenta, string nazwaOrganizacji, string kodMPZ, int? nrTrasy, FiltrStatusSkanu statusSkanu, FiltrStatusAktualizacji statusAktualizacji);
    }
}
