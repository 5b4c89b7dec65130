/*
 * Contract for loading the characteristics belonging to one dictionary element id.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface ICharakterystykiDB : IServiceBazowy
    {
        Charakterystyki WczytajCharakterystyki(Guid idSElementu);
    }
}
