using System;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils.DB;
using System.Data.SqlClient;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Models
{
    /// <summary>
    /// Logika DAL do obsługi bazy danych tabeli GrupySrodkow.
    /// </summary>
    public interface IGrupySrodkowDB : IServiceBazowy
    {
        /// <summary>
        /// Wczytanie Grup ŚT potomnych.
        /// </summary>
        /// <param name="idGrupySrPrzodka">Identyfikator grupy środków trwałych nadrzędnej.</param>
        /// <param name="zwrocIkony">Zwróci ikony.</param>
        /// <returns>Grupy ŚT potomne.</returns>
        GrupySrodkow WczytajGrupySrodkowPotomne(Guid idGrupySrPrzodka, bool zwrocWszystkichPotomkow, bool zwrocIkony);

        /// <summary>
        /// Operacja wczytuje informacje o określonej grupie środków.
        /// </summary>
        /// <param name="idGrupySr">Identyfikator grupy.</param>
        /// <returns>Grupa środków.</returns>
        GrupaSrodkow WczytajGrupeSrodkow(Guid idGrupySr);

        /// <summary>
        /// Operacja wczytuje informacje o określonej grupie środków.
        /// </summary>
        /// <param name="numer">Numer grupy środków.</param>
        /// <returns>Grupa środków.</returns>
        GrupaSrodkow WczytajGrupeSrodkow(string numer);
    }

}
