namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Rodzaje dokumentów skanowanych.
    /// </summary>
    public static class RodzajDokumentuSkan
    {
        /// <summary>
        /// Protokół.
        /// </summary>
        public const int PROTOKOL = 6;

        /// <summary>
        /// Potwierdzenie stanu kartoteki.
        /// </summary>
        public const int POTWIERDZENIE_STANU_KARTOTEKI = 7;

        /// <summary>
        /// Arkusz spisowy.
        /// </summary>
        public const int ARKUSZ_SPISOWY = 8;

        /// <summary>
        /// Potwierdzenie stanu kartoteki PSD.
        /// </summary>
        public const int POTWIERDZENIE_STANU_KARTOTEKI_PSD = 9;
    }
}
