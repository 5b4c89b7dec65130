namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Określa rodzaj danych dodatkowych elementu protokołu,
    /// które są wczytywane w trakcie załadowania listy.
    /// </summary>
    public enum ElementProtokoluDodatkoweDane
    {
        /// <summary>
        /// Typ bez danych dodatkowych.
        /// </summary>
        Brak,

        /// <summary>
        /// Dodatkowe dane 'Nr telefonu/Karta SIM'.
        /// </summary>
        NrTelefonuKartaSIM
    }
}
