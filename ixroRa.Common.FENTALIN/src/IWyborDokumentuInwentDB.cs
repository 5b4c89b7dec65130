/*
 * Declares reads for an inventory by optional root document id, for the list of inventory
 * documents, and for one document by id.
 */
using System;

using DevExpress.XtraReports.UI;

using ixroRa.Common.Utils;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IWyborDokumentuInwentDB: IServiceBazowy
  {
    Inwentaryzacja WczytajInwentaryzacje(Guid? idDokumentuInwentRoot);
    DokumentyInwent WczytajListeDokumentowInwent();
    DokumentInwent WczytajDokumentInwent(Guid idDokumentuInwent);
  }
}
