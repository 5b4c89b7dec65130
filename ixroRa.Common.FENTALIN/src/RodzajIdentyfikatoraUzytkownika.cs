namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Rodzaj identyfikatora, którym wskazano użytkownika.
    /// </summary>
    public enum RodzajIdentyfikatoraUzytkownika { IdUzytkownika, IdKthAltUzytkownika, LoginUzytkownika, SynorixUzytkownika };
}
