using System;
using ixroRa.Common.Utils.DB;
using System.Data;
using ixroRa.Common.Framework;
using System.Data.SqlClient;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Codes of an asset element. The write methods run inside the transaction the caller supplies,
    /// so the caller commits or rolls back.
    /// </summary>
    public interface IKodyElementuStDB : IServiceBase
    {
        /// <summary>
        /// Wczytanie kodów elementu ST.
        /// </summary>
        /// <param name="idZakupuInwentWWW">Identyfikator elementu ST.</param>
        /// <returns>Zestaw danych typu Kod element ST.</returns>
        DataTable WczytajKodyElementuST(Guid? idZakupuInwentWWW, Guid? idGrupySr);

        /// <summary>
        /// Dodawanie kodu do zakupu w transkacji.
        /// </summary>
        /// <param name="idZakupuInwentWWW">Identyfikator zakupu.</param>
        /// <param name="idKodu">Identyfikator kodu.</param>
        /// <param name="numer">Numer kodu.</param>
        void Dodaj(SqlTransaction transakcja, Guid idZakupuInwentWWW, Guid idKodu, string numer);

        /// <summary>
        /// Modyfikacja numeru kodu dla wybranego zakupu.
        /// </summary>
        /// <param name="transakcja">Transakcja SQL.</param>
        /// <param name="idZakupuInwentWWW">Identyfikator zakupu.</param>
        /// <param name="idKodu">Identyfikator kodu.</param>
        /// <param name="numer">Numer kodu.</param>
        void Edytuj(SqlTransaction transakcja, Guid idZakupuInwentWWW, Guid idKodu, string numer);

        /// <summary>
        /// Usunięcie kodu dla zakupu.
        /// </summary>
        /// <param name="transakcja">Transakcja SQL.</param>
        /// <param name="idZakupuInwentWWW">Identyfikator zakupu.</param>
        /// <param name="idKodu">Identyfikator kodu.</param>
        /// <param name="numer">Numer kodu.</param>
        void Usun(SqlTransaction transakcja, Guid idZakupuInwentWWW, Guid idKodu, string numer);

        /// <summary>
        /// Wczytanie kodów spisanych elementu ST.
        /// </summary>
        /// <param name="idZakupuInwentWWW">Identyfikator elementu ST.</param>
        /// <returns>Zestaw danych typu Kod element ST.</returns>
        DataTable WczytajSpisaneKodyElementuST(Guid? idZakupuInwentWWW);

        /// <summary>
        /// Wczytanie kodów spisanych elementów ST.
        /// </summary>
        KodyZakupu WczytajSpisaneKodyElementowST(int startRowIndex, int maximumRows);
    }

}
