namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Status.
    /// </summary>
    public enum StanKartotekiPsdStatus
    {
        /// <summary>
        /// Wszystkie.
        /// </summary>
        Wszystkie,

        /// <summary>
        /// Niewygenerowane.
        /// </summary>
        Niewygenerowane,

        /// <summary>
        /// Niepotwierdzone.
        /// </summary>
        Niepotwierdzone,

        /// <summary>
        /// Potwierdzone.
        /// </summary>
        Potwierdzone
    }

}
