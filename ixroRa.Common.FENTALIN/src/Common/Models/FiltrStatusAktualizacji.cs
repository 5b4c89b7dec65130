namespace ixroRa.Common.Models
{
    /// <summary>
    /// Filtr statusu aktualizacji.
    /// </summary>
    public enum FiltrStatusAktualizacji
    {
        /// <summary>
        /// Wszystkie.
        /// </summary>
        Wszystkie,

        /// <summary>
        /// Do weryfikacji.
        /// </summary>
        DoWeryfikacji,

        /// <summary>
        /// Zweryfikowane.
        /// </summary>
        Zweryfikowane
    }
}
