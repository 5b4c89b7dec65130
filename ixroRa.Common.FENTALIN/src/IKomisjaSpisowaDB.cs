/*
 * Declares reading a KomisjaSpisowa object and saving one back through the service.
 */
using DevExpress.XtraReports.UI;

using ixroRa.Common.Utils;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IKomisjaSpisowaDB: IServiceBazowy
  {
    KomisjaSpisowa OdczytajKomisje();
    void ZapiszKomisje(KomisjaSpisowa komisjaSpisowa);
  }
}
