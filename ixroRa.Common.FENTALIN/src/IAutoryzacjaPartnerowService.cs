/*
 * Service contract with two string-based calls: SprawdzPartnera returns a bool for a login and
 * key, and LoginPartnera returns a string.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    public interface IAutoryzacjaPartnerowService : IServiceBase, IServiceBazowy, ISupportAppParameters
    {
        bool SprawdzPartnera(string login, string key);

        string LoginPartnera(string login, string synorixPartnera);
    }
}
