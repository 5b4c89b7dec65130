using System;
using ixroRa.Common.Utils.DB;
using System.Data;
using ixroRa.Common.Framework;
using System.Data.SqlClient;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Typ zakładki arkusza.
    /// </summary>
    public enum ZakladkaArkusza
    {
        /// <summary>
        /// Arkusz spisowy.
        /// </summary>
        ArkuszSpisowy,

        /// <summary>
        /// S-Elementy.
        /// </summary>
        SElementow,

        /// <summary>
        /// Element arkusza.
        /// </summary>
        ElementArkusza,

        /// <summary>
        /// Wydruk arkusza.
        /// </summary>
        WydrukArkusza
    }

    /// <summary>
    /// Inventory sheet operations. Paging uses startRowIndex and maximumRows, and the methods
    /// without parameters act on context held elsewhere.
    /// </summary>
    public interface IArkuszSpisowyDB : IServiceBase
    {
        /// <summary>
        /// Wczytanie listy SElementów
        /// </summary>
        /// <param name="idZakupuInwentWWW">Identyfikator zakupu najwyższego poziomu</param>
        /// <returns>Wczytany arkusz</returns>
        DataTable WczytajArkuszSpisowy(Guid? idZakupuInwentWWW, bool daneDodatkowe, int obslugaNadwyzek, int startRowIndex, int maximumRows);

        /// <summary>
        /// Wczytanie arkusza.
        /// </summary>
        /// <param name="numerArkusza">Numer arkusza.</param>
        /// <returns>XML z arkuszem spisowym.</returns>
        string WczytajArkuszSpisowyXML(string numerArkusza);

        /// <summary>
        /// Wczytanie listy arkuszy.
        /// </summary>
        /// <param name="numeryArkuszyXML">Lista numerów arkuszy.</param>
        /// <returns>XML z listą obiektów typu arkusz spisowy.</returns>
        string WczytajArkuszeSpisoweXML(string numeryArkuszyXML);

        /// <summary>
        /// Wczytanie listy skanów z podziałem na przedmioty, miejsca strefowe i urządzenia.
        /// </summary>
        /// <returns>Lista skanów z podziałem na przedmioty, miejsca strefowe i urządzenia.</returns>
        SkanyElementowArkusza WczytajSkanyElementowArkusza();

        /// <summary>
        /// Zatwierdza fizyczny wydruk arkusza.
        /// </summary>
        void Zatwierdz(out DateTime dataZakonczenia);

        /// <summary>
        /// Dodawanie do arkusza.
        /// </summary>
        void DodajDoArkusza(Guid idZakupuInwentWWW, Guid idSElementu, Guid? idUzytkownikaST, Boolean przypiszUzytkownikaStWszystkimElem, string charakterystyka, string uwagi, KodyZakupu kody);

        /// <summary>
        /// Edycja elementu arkusza.
        /// </summary>
        void Edytuj(Guid idZakupuInwentWWW, Guid idSElementu, Guid? idUzytkownikaST, Boolean przypiszUzytkownikaStWszystkimElem, string charakterystyka, string uwagi, KodyZakupu kody);

        /// <summary>
        /// Usuń z arkusza.
        /// </summary>
        void UsunZArkusza(Guid idZakupuInwentWWW);
    }

}
