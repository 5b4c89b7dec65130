/*
 * Data service contract returning a List<StronaGlownaIXRORA>, with a parameterless void
 * LogOperacjiDodaj.
 */
using ixroRa.Common.Framework;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public interface IStronyGlowneIxroRaDB : IServiceBazowy
    {
        List<StronaGlownaIXRORA> WczytajStronyGlowneIXRORA();

        void LogOperacjiDodaj();
    }
}
