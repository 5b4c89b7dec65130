/*
 * Service contract mapping an int nrArkusza to an int result through NumerArkuszaSkan.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    public interface IKodKreskowyArkuszaService : IServiceBazowy, ISupportAppParameters
    {
        int NumerArkuszaSkan(int nrArkusza);
    }
}
