/*
 * Data service contract with DodajUzytkownika, AktualizujPrawaUzytkownika taking a nullable
 * idDrzewa, and three OdczytajUzytkownika overloads.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IUzytkownicyDB : IServiceBazowy
    {
        void DodajUzytkownika(Guid idFirmy, Guid idUzytkownika, Guid idDrzewa,
                              Guid idKthAltUzytkownika, string login, string imie, 
                              string nazwisko, string adresEmail);

        void AktualizujPrawaUzytkownika(Guid idFirmy, Guid idUzytkownika, Guid? idDrzewa);

        /// <summary>
        /// The overloads differ by key: a Guid with a Boolean flag, a string with
        /// RodzajIdentyfikatoraUzytkownika, or a login string.
        /// </summary>
        Uzytkownik OdczytajUzytkownika(Guid id, Boolean identyfikatorKontrahenta);

        Uzytkownik OdczytajUzytkownika(string id, RodzajIdentyfikatoraUzytkownika rodzajIdentyfikatoraUzytkownika);

        Uzytkownik OdczytajUzytkownika(string login);
    }
}
