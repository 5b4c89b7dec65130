using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using ixroRa.Common.Framework;
using ixroRa.WinApplication.Models;
using ixroRa.Common.Models;

namespace ixroRa.WinApplication.DAL
{
  /// <summary>
  /// Zestawienie stanu kartoteki użytkowników
  /// </summary>
  public class ZestawienieStanKartotekiDB : ObiektDB, IZestawienieStanKartotekiDB
  {
    /// <summary>
    /// Kontruktor przeznaczony dla wywołań z warstwy klienta
    /// </summary>
    /// <param name="sesja">Informacje o użytkowniku typu UzytkownikSesja</param>
    public ZestawienieStanKartotekiDB(ISesjaBazowa sesja) : base(sesja)
    {
    }

    /// <summary>
    /// Always limited to the company in the current session; nothing else is filtered.
    /// </summary>
    public List<ZestawienieStanKartotekiDane> WczytajZestawienie()
    {
      // Throws if the session lacks a Guid under Stale.ID_FIRMY.
      return base.GetList<ZestawienieStanKartotekiDane>("dbo.S_UZYTKOWNICY_ST_ZESTAWIENIE_STANU_KARTOTEKI", new[]
      {
        base.Parametr("@P_ID_FIRMY", (Guid)_Sesja.Parametry[Stale.ID_FIRMY]),
      });
    }
  }
}
