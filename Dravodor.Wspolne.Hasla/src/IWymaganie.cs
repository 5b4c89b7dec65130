namespace Dravodor.Wspolne.Hasla
{
    /// <summary>
    /// A single password rule described by a regex fragment. Nazwa and Opis carry display text, and
    /// Opis is the message returned when a check fails.
    /// </summary>
    public interface IWymaganie
    {
        /// <summary>
        /// Nazwa wymagania
        /// </summary>
        string Nazwa { get; }

        /// <summary>
        /// Wyrażenie Regex do sprawdzenia
        /// </summary>
        string RegEx { get; }

        /// <summary>
        /// Komunikat zwracany, gdy hasło nie spełnia wymagania
        /// </summary>
        string Opis { get; }

        /// <summary>
        /// Sprawdza czy tekst spełnia przekazane wymaganie
        /// </summary>
        /// <returns>True gdy wymaganie jest spełnione, w przeciwnym razie False.</returns>
        /// <param name="tekst">Sprawdzany tekst</param> 
        /// <param name="komunikat">Generowany komunikat w przypadku niespełnienia wymagania</param>
        bool SprawdzWymaganie(string tekst, out string komunikat);
    }
}
