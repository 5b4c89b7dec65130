namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Rodzaj inwentaryzacji.
    /// </summary>
    public enum RodzajInwentaryzacjiWWW
    {
        /// <summary>
        /// Spis na podstawie kartoteki.
        /// </summary>
        SpisNaPodstawieKartoteki,

        /// <summary>
        /// Spis ilościowy S-Elementów.
        /// </summary>
        SpisIlosciowySElementow
    }
}
