/*
 * Contract for ST users: paged filtered listing, unit managers, committee members, single-user
 * reads, get-or-add by counterparty, checks, bulk XML updates and deactivation.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IUzytkownicyStDB : IServiceBazowy
    {
        /// <summary>
        /// startRowIndex and maximumRows select one page of the filtered users.
        /// </summary>
        UzytkownicyST WczytajUzytkownikowST(Guid? idStanowiska, bool? aktywny, bool? obiegowka, string imie, string nazwisko, string email, string podwladniXML, bool podwladniIXRORA, bool zespolOpiekunowPSD, bool sprawdzeniePrawaWM, int startRowIndex, int maximumRows);
        UzytkownicyST WczytajKierownikowJednostki(Guid idOrganizacji);
        UzytkownicyST WczytajSkladKomisji(int idKomisji);
        UzytkownikST WczytajUzytkownikaST(Guid idUzytkownikaST);
        UzytkownikST WczytajUzytkownikaStKth(Guid idKthAlt);
        /// <summary>
        /// The two get-or-add overloads differ only in how the counterparty is identified: a string
        /// id here, a Guid in the next.
        /// </summary>
        Guid OdczytajLubDodajUzytkownikaST(string idKontrahenta, string imie, string nazwisko, string dysponenciXML, Guid? idStanowiska);
        Guid OdczytajLubDodajUzytkownikaST(Guid idKthAlt, string imie, string nazwisko, string dysponenciXML, Guid? idStanowiska);
        bool DysponentST(Guid idUzytkownikaST);
        bool PustyStanKartotekiUzytkownika(Guid idUzytkownikaST);
        void DodajWspolpracownikow(string daneXML);
        void AktualizujUzytkownikowST(string daneXML);
        void AktualizujKierownikowJednostek(string daneXML);
        void DeaktywujUzytkownikaST(UzytkownikST uzytkownikST);
    }
}
