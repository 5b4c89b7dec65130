namespace Dravodor.Wspolne.Hasla
{
    /// <summary>
    /// A named set of requirements; a password meets the level only when it meets all of them.
    /// </summary>
    public interface ISilaHasla
    {
        /// <summary>
        /// Nazwa Wymagan
        /// </summary>
        string Nazwa { get; }

        /// <summary>
        /// Opis wymagań
        /// </summary>
        string OpisWymagan { get; }        

        /// <summary>
        /// Lista wymagań
        /// </summary>
        IWymaganie[] Wymagania { get; }
    }
}
