/*
 * Extends IServiceBazowy with one list read, filtered by a string and a nullable flag.
 */
using System.Collections.Generic;
using ixroRa.Common.Framework;
using ixroRa.WinApplication.Models;
using ixroRa.Common.Models;

namespace ixroRa.WinApplication.DAL
{
  public interface IZamknieteLokStElemStNaStanieDB : IServiceBazowy
  {
    List<ZamknietaLokStElemStNaStanie> WczytajZamknieteLokStElemStNaStanie(string filtrPSD, bool? jednostkaZamknieta);
  }
}
