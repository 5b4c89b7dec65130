/*
 * Declares loading of LogOperacjiWWW entries keyed by a Guid idKthAlt together with an int
 * idFirmyInt.
 */
using System;
using System.Collections.Generic;
using ixroRa.WinApplication.Models;

namespace ixroRa.Common.Models
{
    public interface ILogOperacjiWWWDB
    {
        List<LogOperacjiWWW> WczytajLogOperacji(Guid idKthAlt, int idFirmyInt);
    }
}
