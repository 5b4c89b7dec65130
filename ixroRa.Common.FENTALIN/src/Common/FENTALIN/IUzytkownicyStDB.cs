using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.Utils.FileImportExport;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// ST users: paged searching, managers, committee members, read-or-add, and bulk XML updates.
    /// The read-or-add methods return the id whether the user was found or added.
    /// </summary>
    public interface IUzytkownicyStDB : IServiceBazowy
    {
        /// <summary>
        /// Wczytuje użytkowników ixroRa.
        /// </summary>
        /// <returns>Użytkownicy ixroRa.</returns>
        UzytkownicyST WczytajUzytkownikowST(Guid? idStanowiska, bool? aktywny, bool? obiegowka, string imie, string nazwisko, string email, string podwladniXML, bool podwladniIXRORA, bool zespolOpiekunowPSD, bool zalogowanyUST, int startRowIndex, int maximumRows);

        /// <summary>
        /// Operacja wczytania kierowników jednostki identyfikowanej przez 
        /// jej identyfikator: <paramref name="idOrganizacji"/>.
        /// </summary>
        UzytkownicyST WczytajKierownikowJednostki(Guid idOrganizacji);

        /// <summary>
        /// Operacja wczytania członków komisji inwentaryzacyjnej identyfikowanej przez 
        /// jej identyfikator: <paramref name="idKomisji"/>.
        /// </summary>
        UzytkownicyST WczytajSkladKomisji(int idKomisji);

        /// <summary>
        /// Wczytuje użytkownoika ST na podstawie przekazanego identyfikatora.
        /// </summary>
        /// <param name="idUzytkownikaST">Identykator użytkownika ST.</param>
        /// <returns>Użytkownik ST.</returns>
        UzytkownikST WczytajUzytkownikaST(Guid idUzytkownikaST);

        /// <summary>
        /// Wczytuje użytkownoika ST na podstawie przekazanego identyfikatora.
        /// </summary>
        /// <param name="idKthAlt">Identyfikator Kontrahenta alternatywnego.</param>
        /// <returns>Użytkownik ST.</returns>
        UzytkownikST WczytajUzytkownikaStKth(Guid idKthAlt);

        /// <summary>
        /// Operacja odczytuje lub dodaje użytkownika ST na podstawie przekazanego identyfkatora
        /// kontrahenta, imienia i nazwiska.
        /// </summary>
        /// <param name="idKontrahenta">Identyfkator kontrahenta.</param>
        /// <param name="imie">Imie użytkownika.</param>
        /// <param name="nazwisko">Nazwsiko użytkownika.</param>
        /// <param name="dysponenciXML">Identyfikatory dysponentów ST w XML.</param>
        /// <param name="idStanowiska">Identyfikatora stanowiska.</param>
        /// <returns>Identyfikator użytkownika ST.</returns>
        Guid OdczytajLubDodajUzytkownikaST(string idKontrahenta, string imie, string nazwisko, 
             string dysponenciXML, Guid? idStanowiska);


        /// <summary>
        /// Operacja odczytuje lub dodaje użytkownika ST na podstawie przekazanego identyfkatora
        /// kontrahenta, imienia i nazwiska.
        /// </summary>
        /// <param name="idKthAlt">Identyfkator kontrahenta alternatywnego.</param>
        /// <param name="imie">Imie użytkownika.</param>
        /// <param name="nazwisko">Nazwsiko użytkownika.</param>
        /// <param name="dysponenciXML">Identyfikatory dysponentów ST w XML.</param>
        /// <param name="idStanowiska">Identyfikatora stanowiska.</param>
        /// <returns>Identyfikator użytkownika ST.</returns>
        Guid OdczytajLubDodajUzytkownikaST(Guid idKthAlt, string imie, string nazwisko, 
             string dysponenciXML, Guid? idStanowiska);

        /// <summary>
        /// Operacja sprawdza czy wskazany identyfikatorem
        /// użytkownik ixroRa jest dysponentem.
        /// </summary>
        bool DysponentST(Guid idUzytkownikaST);

        /// <summary>
        /// Operacja sprawdza czy stan kartoteki użytkownika uległ zmianie
        /// i czy znajduje się w nim jakieś pozycje.
        /// </summary>
        /// <param name="idUzytkownikaST">Identyfikator sprawdzanego użytkownika.</param>
        /// <returns>Prawda kiedy stan kartoteki jest pusty.</returns>
        bool PustyStanKartotekiUzytkownika(Guid idUzytkownikaST);

        /// <summary>
        /// Dodawanie dodatkowych i ponownie aktywnych użytkoników st.
        /// </summary>
        void DodajWspolpracownikow(string daneXML);

        /// <summary>
        /// Aktualizacja danych użytkoników st.
        /// </summary>
        void AktualizujUzytkownikowST(string daneXML);

        /// <summary>
        /// Aktualizacja kierowników.
        /// </summary>
        void AktualizujKierownikowJednostek(string daneXML);

        /// <summary>
        /// Deaktywuje wybranego użytkownika ST.
        /// </summary>
        /// <param name="uzytkownikST">Obiekt użytkownika ST.</param>
        void DeaktywujUzytkownikaST(UzytkownikST uzytkownikST);
    }

}
