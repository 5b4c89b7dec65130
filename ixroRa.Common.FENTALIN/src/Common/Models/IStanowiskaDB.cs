/*
 * Declares a single update call whose entire input is one XML string in daneXML.
 */
using System.Data.SqlClient;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Models
{
    public interface IStanowiskaDB : IServiceBase, IServiceBazowy, ISupportAppParameters
    {
        void AktualizujStanowiska(string daneXML);
    }
}
