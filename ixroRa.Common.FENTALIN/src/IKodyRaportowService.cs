/*
 * Service contract that adds a write-only int RodzajDokumentu to IGeneratorKodowKreskowych.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    public interface IKodyRaportowService : IServiceBazowy, ISupportAppParameters, IGeneratorKodowKreskowych
    {
        int RodzajDokumentu { set; }
    }
}
