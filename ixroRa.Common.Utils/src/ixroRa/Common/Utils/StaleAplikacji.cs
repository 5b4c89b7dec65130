namespace ixroRa.Common.Utils
{
    /// <summary>
    /// Stałe aplikacji ST (środki trwałe).
    /// </summary>
    public static class StaleAplikacji
    {
        /// <summary>
        /// Identyfikator aplikacji w statystykach wersji (IRUA); wartości z systemu IRUA nie ma w kodzie.
        /// </summary>
        public const int ID_APLIKACJI_ST = 1;

        /// <summary>
        /// Nazwa źródła śledzenia (TraceSource) błędów aplikacji.
        /// </summary>
        public const string TRACE_SOURCE_ST = "ixroRaST";
    }
}
