/*
 * Extends IServiceBazowy with one parameterless read returning ZestawienieStanKartotekiDane rows.
 */
using System.Collections.Generic;
using ixroRa.Common.Framework;
using ixroRa.WinApplication.Models;
using ixroRa.Common.Models;

namespace ixroRa.WinApplication.DAL
{
  public interface IZestawienieStanKartotekiDB : IServiceBazowy
  {
    List<ZestawienieStanKartotekiDane> WczytajZestawienie();
  }
}
