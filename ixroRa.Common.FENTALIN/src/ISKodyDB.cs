/*
 * Contract for code dictionary lookups filtered by usage flags, and for reading one code by
 * symbol.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface ISKodyDB : IServiceBazowy
    {
        SKody WczytajSlownikKodowLookup(bool wszystkie, bool nieWybrano, bool brakKodow, bool uzywaneST, bool uzywaneZT, bool? dodawanieWWW);
        /// <summary>
        /// Same as the previous overload, plus an extra uzywaneWyp flag.
        /// </summary>
        SKody WczytajSlownikKodowLookup(bool wszystkie, bool nieWybrano, bool brakKodow, bool uzywaneST, bool uzywaneZT, bool uzywaneWyp, bool? dodawanieWWW);
        SKod WczytajSKod(string symbol);
    }
}
