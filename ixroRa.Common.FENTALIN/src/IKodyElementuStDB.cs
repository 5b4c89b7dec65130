/*
 * Declares loading, adding, editing and deleting element codes. The write methods run inside a
 * SqlTransaction the caller supplies, so the caller owns the commit or rollback.
 * WczytajSpisaneKodyElementowST pages its results by start row and row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using DevExpress.XtraReports.UI;

using ixroRa.Common.Utils;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IKodyElementuStDB : IServiceBase, IServiceBazowy
  {
    DataTable WczytajKodyElementuST(Guid? idZakupuInwentWWW, Guid? idGrupySr);
    void Dodaj(SqlTransaction transakcja, Guid idZakupuInwentWWW, Guid idKodu, string numer);
    void Edytuj(SqlTransaction transakcja, Guid idZakupuInwentWWW, Guid idKodu, string numer);
    void Usun(SqlTransaction transakcja, Guid idZakupuInwentWWW, Guid idKodu, string numer);
    DataTable WczytajSpisaneKodyElementuST(Guid? idZakupuInwentWWW);
    KodyZakupu WczytajSpisaneKodyElementowST(int startRowIndex, int maximumRows);
  }
}
