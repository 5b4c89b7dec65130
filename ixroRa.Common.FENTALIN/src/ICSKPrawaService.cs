/*
 * Service contract with two AktualizujPrawa overloads keyed by a login string; the second also
 * takes an aktualizujPrawaMPZ bool.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    public interface ICSKPrawaService : IServiceBazowy, ISupportAppParameters
    {
        void AktualizujPrawa(string login);

        void AktualizujPrawa(string login, bool aktualizujPrawaMPZ);
    }
}
