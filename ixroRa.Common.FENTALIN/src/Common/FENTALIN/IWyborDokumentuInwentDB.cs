using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using System.Data.SqlClient;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Stock-taking documents and the structure of a stock-taking.
    /// </summary>
    public interface IWyborDokumentuInwentDB : IServiceBase
    {
        /// <summary>
        /// Wczytuje inwentaryzację.
        /// </summary>
        /// <param name="idDokumentuInwentRoot">Identyfikator strukruty inwentaryzacjji.</param>
        /// <returns>Odpowiedź zawiera strukturę inwentaryzacji.</returns>
        Inwentaryzacja WczytajInwentaryzacje(Guid? idDokumentuInwentRoot);

        /// <summary>
        /// Operacja wczytuje listę dokumentów inwentaryzacji.
        /// </summary>
        /// <returns>Odpowiedź zawiera listę dokumentów inwentaryzacji.</returns>
        DokumentyInwent WczytajListeDokumentowInwent();

        /// <summary>
        /// Operacja wczytuje inwentaryzację.
        /// </summary>
        /// <param name="idDokumentuInwent">Identyfikator inwentaryzacji.</param>
        /// <returns>Odpowiedź zawiera wybraną inwentaryzację.</returns>
        DokumentInwent WczytajDokumentInwent(Guid idDokumentuInwent);
    }

}
