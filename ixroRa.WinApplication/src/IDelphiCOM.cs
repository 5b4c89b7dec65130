/*
 * Defines the COM-visible contract through which an outside COM client configures the application,
 * sets named integer, string and Guid parameters, shows a target or runs a service by type name,
 * and adds protocols and permission groups. Every argument is a string, bool, int or object, all
 * types that marshal directly across COM.
 */
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Services;
using ixroRa.Common.Models;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ixroRa.WinApplication
{
    /// <summary>
    /// ComVisible with a fixed Guid gives COM clients a stable interface id, and inserting or
    /// reordering members shifts the vtable slots that early-bound clients call.
    /// </summary>
    [ComVisible(true)]
    [Guid("77E06BF3-E146-4A0E-BA90-D41A42C63B8B")]
    public interface IDelphiCOM : IObiektCOM, IDisposable
    {
        void KonfigurujCOM(string serwer, string baza, string login, string haslo, string stronaWWW, string idFirmy, string idUzytkownika);
        void Konfiguruj(string serwer, string baza, string login, string haslo, string parametry);
        void PrzypiszParametrInteger(string nazwa, int wartosc);
        void PrzypiszParametrString(string nazwa, string wartosc);
        void PrzypiszParametrGuid(string nazwa, string wartosc);
        object Show(int handle, string target, object parameter);
        /// <summary>
        /// The object result reaches COM callers as a VARIANT, so they must know which type to
        /// expect.
        /// </summary>
        object Exec(string serviceTypeName, object parameter);

        void DodajProtokolPpBzu(string idProtokolu, string dataProtokolu, string idUzytkownikaStPrzyjmujacy, string idOrganizacjiLokPrzyjmujacy,
            string elementyStProtokoluDoDodaniaXML, string opis);

        void DodajProtokolPzoW(string idProtokolu, string dataProtokolu, string idWirtualnegoMagazynuPrzekazujacy,
            string idOrganizacjiLokPrzyjmujacy, string przyjmujacyNazwisko, string przyjmujacyImie, string przyjmujacySYNORIX,
            string elementyStProtokoluDoDodaniaXML, string opis);

        void GrupyUprawnienDodaj(string idGrupyUprawnien, string nazwa, bool aktywna);
        void GrupyUprawnienEdytuj(string idGrupyUprawnien, string nazwa, bool aktywna);

        string GrupyUprawnienPobierzPoID(string idGrupyUprawnien);

        bool IstniejeGrupaUprawnien(string idGrupyUprawnien);

        string PracownikZwrocPrawa(string login);

    }
}
