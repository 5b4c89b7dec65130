/*
 * Declares one load of Uzytkownicy from a given BazaDanych for an idFirmy Guid, with further input
 * passed as an XML string.
 */
using System.Data.SqlClient;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Models
{
    public interface IPodwladniDB : IServiceBase, IServiceBazowy, ISupportAppParameters
    {
        Uzytkownicy WczytajPodwladnych(BazaDanych bazaDanych, System.Guid idFirmy, string daneXML);
    }
}
