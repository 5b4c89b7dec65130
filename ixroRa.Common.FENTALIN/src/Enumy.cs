namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Wyliczenia wspólne.
    /// </summary>
    public static class Enumy
    {
        /// <summary>
        /// Tryb pracy procedury drzewa oddziałów (@P_TRYB_PRACY): lista do logowania albo do zmiany uprawnień.
        /// </summary>
        public enum TrybPracyRodzajelRozszerzonyFasada { Logowanie = 1, ZmianaUprawnien = 2 };
    }
}
