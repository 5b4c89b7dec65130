/*
 * Extends IServiceBazowy with one read of LogOperacjiWWW entries, selected by a Guid and an int.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.Framework;
using ixroRa.WinApplication.Models; 

namespace ixroRa.WinApplication.DAL
{
  public interface ILogOperacjiWWWDB : IServiceBazowy
  {
    List<LogOperacjiWWW> WczytajLogOperacji(Guid idKthAlt, int idFirmyInt);
  }
}
