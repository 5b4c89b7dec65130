namespace ixroRa.Common.Models
{
    /// <summary>
    /// Filtr statusu skanu.
    /// </summary>
    public enum FiltrStatusSkanu
    {
        /// <summary>
        /// Wszystkie.
        /// </summary>
        Wszystkie,

        /// <summary>
        /// Zeskanowane.
        /// </summary>
        Zeskanowane,

        /// <summary>
        /// Nieskanowane.
        /// </summary>
        NieSkanowane
    }
}
