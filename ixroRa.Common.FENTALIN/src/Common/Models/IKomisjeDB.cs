/*
 * Looks up committees, either one by its int id or a list narrowed by two kind flags.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using System.Data.SqlClient;
using ixroRa.Common.Utils.FileImportExport;

namespace ixroRa.Common.Models
{
    public interface IKomisjeDB : IServiceBase
    {
        /// <summary>
        /// Wczytuje komisję wg. identyfikatora.
        /// </summary>
        /// <param name="idKomisji">Identyfikator komisji.</param>
        /// <returns>Komisja.</returns>
        Komisja WczytajKomisje(int idKomisji);

        /// <summary>
        /// Both filters are nullable bools, so each one can also be left unset.
        /// </summary>
        Komisje WczytajKomisje(bool? spisowe, bool? likwidacyjne);
    }
    
}
