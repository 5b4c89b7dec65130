/*
 * Declares two lookups keyed by the same idOrganizacji Guid: the whole Partnerzy collection, and
 * one Partner from AktywnyPartner.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Models
{
    public interface IPartnerzyDB : IServiceBase, IServiceBazowy, ISupportAppParameters
    {
        Partnerzy WczytajPartnerow(Guid idOrganizacji);

        Partner AktywnyPartner(Guid idOrganizacji);
    }
}
