/*
 * Declares a single load of SKodyWymOpc for the group identified by the idGrupySr Guid.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Models
{
    public interface ISKodyWymOpcDB : IServiceBazowy, ISupportAppParameters
    {
        SKodyWymOpc WczytajKodyWymaganeOpcjonalne(Guid idGrupySr);
    }
}
