using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Zmiana hasła: dotychczasowe hasło i dwukrotnie podane nowe.
    /// </summary>
    public interface IZmianaHaslaView : IWidokBazowy
    {
        string Browser { get; }

        string Version { get; }

        string Platform { get; }

        string Haslo { get; }

        string HasloNowe1 { get; }

        string HasloNowe2 { get; }

        void Informacja(string opis, string info, int nr);

        void PrzejdzDoPoprzedniegoWidoku();
    }
}
