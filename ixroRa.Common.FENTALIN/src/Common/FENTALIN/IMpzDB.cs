using System;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.Framework;
using System.Data.SqlClient;
using ixroRa.Common.Utils;
using arr = ixroRa.Common.Models.ParametryArchiwumReader;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Branch lists for login and for rights changes, plus granting and removing rights by code.
    /// AktualizujPrawa limits the rights to the dataOd to dataDo range.
    /// </summary>
    public interface IMpzDB : IServiceBazowy
    {
        /// <summary>
        /// Operacja wczytania list MPZ.
        /// </summary>
        /// <param name="idFirmy">Firma użytkownika.</param>
        /// <param name="idUzytkownika">Użytkownik użytkownika.</param>
        /// <returns>Ograniczona lista MPZ.</returns>
        MpzLista WczytajListeOddzialowDoLogowania(Guid idFirmy, Guid idUzytkownika);

        /// <summary>
        /// Operacja wczytania list MPZ.
        /// </summary>
        /// <param name="idFirmy">Firma użytkownika.</param>
        /// <param name="idUzytkownika">Użytkownik użytkownika.</param>
        /// <returns>Ograniczona lista MPZ.</returns>
        MpzLista WczytajListeOddzialowDoZmianyPraw(Guid idFirmy, Guid idUzytkownika);

        /// <summary>
        /// Pobieranie listy odziałów PSD przypisanych do opiekuna PSD.
        /// </summary>
        /// <param name="idKthAltOpiekunaPSD">Identyfikator kont-alt opiekuna PSD.</param>
        /// <returns>Lista magazynów.</returns>
        MpzLista WczytajListeOddzialowOpiekunaPSD(Guid? idKthAltOpiekunaPSD);

        /// <summary>
        /// Operacja wywołuje "Odbierz prawa" dla parametrów <paramref name="idFirmy"/>,
        /// <paramref name="idUzytkownika"/> i <paramref name="kod"/>.
        /// </summary>
        void OdbierzPrawa(Guid idFirmy, Guid idUzytkownika, string kod);

        /// <summary>
        /// Operacja wywołuje "Aktualizuj prawa" dla parametrów <paramref name="idFirmy"/>,
        /// <paramref name="idUzytkownika"/> i <paramref name="kod"/>.
        /// </summary>        
        void AktualizujPrawa(Guid idFirmy, Guid idUzytkownika, string kod, DateTime dataOd, DateTime dataDo);
    }
}
