/*
 * Declares one location lookup filtered by organization, contractor, name, MPZ code, route number,
 * scan status and update status.
 */
using System;

using DevExpress.XtraReports.UI;

using ixroRa.Common.Utils;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IWyborLokalizacjiInwentDB: IServiceBazowy
  {
    LokalizacjeInwent WczytajListeLokalizacjiInwent(Guid? idOrganizacji, string idKontrahenta, string nazwaOrganizacji, string kodMPZ, int? nrTrasy, FiltrStatusSkanu statusSkanu, FiltrStatusAktualizacji statusAktualizacji);
  }
}
