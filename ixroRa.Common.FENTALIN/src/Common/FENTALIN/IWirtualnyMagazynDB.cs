using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Virtual warehouses. The overload without parameters takes the user from the current context
    /// parameters.
    /// </summary>
    public interface IWirtualnyMagazynDB : IServiceBazowy
    {
        /// <summary>
        /// Metoda wczytuje listę wirtualnych magazynów.
        /// </summary>
        /// <param name="sprawdzPrawaDostepu">Sprawdza prawa dostępu.</param>
        /// <param name="uwzglednijWMUzytkownika">Uwzględnia wirtualny magazyn użytkownika.</param>
        /// <param name="nieWybrano">'(Nie wybrano)'.</param>
        /// <param name="wszyskie">'(Wszystkie)'.</param>
        /// <returns>Lista wirtualnych magazynów.</returns>
        WirtualneMagazyny WczytajListeWirtualnychMagazynow(bool sprawdzPrawaDostepu, bool uwzglednijWMUzytkownika, bool nieWybrano, bool wszyskie);

        /// <summary>
        /// Metoda wczytuje wirtualny magazyn na podstawie identyfikatora.
        /// </summary>
        /// <param name="idWirtualnegoMagazynu">Identyfikator wirtualego magazynu.</param>
        /// <returns>Wirtualny magazyn.</returns>
        WirtualnyMagazyn WczytajWirtualnyMagazyn(Guid idWirtualnegoMagazynu);

        /// <summary>
        /// Wczytuje wirtualny magazyn na podstawie identyfikatora użytkownika.
        /// </summary>
        /// <param name="idUzytkownika">Identyfikator Użytkownika.</param>
        /// <returns>Wirtualny magazyn.</returns>
        WirtualnyMagazyn WczytajWirtualnyMagazynUzytkownika(Guid idUzytkownika);

        /// <summary>
        /// Wczytuje wirtualny magazyn użytkownika na podstawie ustawionych wieściowo parametrów [ID_UZYTKOWNIKA]
        /// </summary>
        /// <returns>Wirtualny magazyn.</returns>
        WirtualnyMagazyn WczytajWirtualnyMagazynUzytkownika();
    }
    
}
