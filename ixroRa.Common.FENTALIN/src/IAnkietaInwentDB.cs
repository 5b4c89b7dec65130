/*
 * Declares a survey service that loads the survey as a DataTable, reports whether it was filled
 * in, and stores answers.
 */
using System.Data;

using DevExpress.XtraReports.UI;

using ixroRa.Common.Utils;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IAnkietaInwentDB: IServiceBase, IServiceBazowy
  {
    DataTable WczytajAnkiete();
    bool WypelnionoAnkiete();
    void DodajOdpowiedziAnkiety(OdpowiedziAnkiety odpowiedziAnkiety);
  }
}
