/*
 * Contract for the required and optional codes of one asset group.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface ISKodyWymOpcDB : IServiceBazowy
    {
        SKodyWymOpc WczytajKodyWymaganeOpcjonalne(Guid idGrupySr);
    }
}
