namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Session key under which a scanned element code is kept.
    /// </summary>
    public static class StaleInwent
    {
        /// <summary>
        /// Klucz do dodatawania zmiennej do sesji.
        /// </summary>
        public static readonly string KOD_SKANU_ELEMENTU = "KOD_SKANU_ELEMENTU";
    }
}
