namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Rodzaj identyfikatora, którym wskazano firmę.
    /// </summary>
    public enum RodzajIdentyfikatoraFirmy { IdFirmy, IdKthAltFirmy, SymbolFirmy, SynorixFirmy };
}
