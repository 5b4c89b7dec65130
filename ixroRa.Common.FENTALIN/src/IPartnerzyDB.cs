/*
 * Declares loading of an organization's partners and of its active partner, both keyed by the
 * organization's Guid.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IPartnerzyDB : IServiceBazowy, ISupportAppParameters
    {
        Partnerzy WczytajPartnerow(Guid idOrganizacji);
        Partner AktywnyPartner(Guid idOrganizacji);
    }
}
