/*
 * Reads and saves a single stock-taking committee; neither method takes an identifying argument.
 */
using ixroRa.Common.Utils.DB;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using System.Data.SqlClient;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Models
{
    public interface IKomisjaSpisowaDB : IServiceBase
    {
        KomisjaSpisowa OdczytajKomisje();

        void ZapiszKomisje(KomisjaSpisowa komisjaSpisowa);
    }
}
