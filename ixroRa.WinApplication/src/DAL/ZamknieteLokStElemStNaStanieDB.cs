/*
 * Reads the report rows by calling the stored procedure
 * dbo.RAPORT_ZAMKNIETE_PSD_ST_ELEM_ST_NA_STANIE through the base class. The firm id is taken from
 * the session given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.WinApplication.Models;
using ixroRa.Common.Models;

namespace ixroRa.WinApplication.DAL
{
  /// <summary>
  /// Usługa wyboru w zastosowaniu do modułu &quot;Środki trwałe, wyposażenie BHP, wnętrza koparek&quot;
  /// </summary>
  public class ZamknieteLokStElemStNaStanieDB : ObiektDB, IZamknieteLokStElemStNaStanieDB
  {
    public ZamknieteLokStElemStNaStanieDB(ISesjaBazowa sesja) : base(sesja)
    {
    }

    public List<ZamknietaLokStElemStNaStanie> WczytajZamknieteLokStElemStNaStanie(string filtrPSD, bool? jednostkaZamknieta)
    {
      // The session value is unboxed to Guid, so the call fails at run time if it is missing or
      // not a Guid. The nullable flag is converted by WyroznikTN.ToDbChar before it is sent.
      return base.GetList<ZamknietaLokStElemStNaStanie>("dbo.RAPORT_ZAMKNIETE_PSD_ST_ELEM_ST_NA_STANIE", new[]
      {
        base.Parametr("@P_ID_FIRMY", (Guid)_Sesja.Parametry[Stale.ID_FIRMY]),
        base.Parametr("@P_ZEWNETRZNY_PSD", filtrPSD),
        base.Parametr("@P_JEDNOSTKA_ZAMKNIETA", WyroznikTN.ToDbChar(jednostkaZamknieta)),
      });
    }
  }
}
