/*
 * Static holder of message texts for the user, kept as compile-time string constants.
 */
namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Komunikaty dla użytkownika.
    /// </summary>
    public static class Komunikaty
    {
        public const string ZALOGOWANY_UZYTKOWNIK_NIE_MA_POWIAZANIA_Z_SYNORIX = "Zalogowany użytkownik nie ma powiązania z SYNORIX.";
    }
}
