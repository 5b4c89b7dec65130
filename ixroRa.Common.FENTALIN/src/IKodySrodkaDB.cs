/*
 * Contract for an asset's codes and for a counterparty's ST codes returned as XML.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IKodySrodkaDB : IServiceBazowy
    {
        KodySrodka WczytajKodySrodka(Guid idSrodka);
        string ZwrocKodyStXML(Guid idKthAlt, string format);
    }
}
