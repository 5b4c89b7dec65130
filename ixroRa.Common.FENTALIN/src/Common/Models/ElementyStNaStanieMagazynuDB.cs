/*
 * Reads stock-held fixed-asset records through one stored procedure and maps the rows into the
 * XML-serializable ElementyStNaStanieMagazynu list. The caller supplies the organization, branch,
 * MPZ code and an optional XML string of symbols. The firm id comes from the inherited
 * ParametryST. A null or empty symbol string reaches the procedure as NULL, and the MPZ code goes
 * as nvarchar(20).
 */
using System;
using System.Data;
using ixroRa.WinApplication.Models;
using ixroRa.Common.Framework;
using ixroRa.Common.Framework.Narzedzia;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.Models
{
    /// <summary>
    /// Klasa realizująca dostęp do bazy danych 
    /// </summary>
    public sealed class ElementyStNaStanieMagazynuDB : BaseDAL, IElementyStNaStanieMagazynuDB, IServiceBazowy, ISupportAppParameters
    {
        /// <summary>
        /// Wczytuje elementy środków trwałych nieprzyjętych do używania oraz
        /// elementy środków trwałych nieumorzonych
        /// </summary>
        /// <returns>Pusta lista lub lista elementów</returns>
        public ElementyStNaStanieMagazynu WczytajElementyStNaStanieMagazynu(Guid? idOrganizacji, Guid? idOrganizacjiOddzialu, string kodMPZ, string symboleXML)
        {
            //wywołanie procedury 
            return StoredProc("www_ELEMENTY_ST_NA_STANIE_MAGAZYNU_LISTA",
                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_ORGANIZACJI", idOrganizacji, SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_ORGANIZACJI_ODDZIALU", idOrganizacjiOddzialu, SqlDbType.UniqueIdentifier),
                Parameter("@P_KOD_MPZ", kodMPZ, SqlDbType.NVarChar, 20),
                Parameter("@P_SYMBOLE_XML", string.IsNullOrEmpty(symboleXML) ? (object)null : symboleXML, SqlDbType.NVarChar, -1)
                ).GetList<ElementStNaStanieMagazynu, ElementyStNaStanieMagazynu>();
        }

        /// <summary>
        /// Explicit interface setter that assigns the inherited ParametryST, which is where the
        /// read method takes IdFirmy from; it can be reached only through an ISupportAppParameters
        /// reference.
        /// </summary>
        IParametryAplikacji ISupportAppParameters.ParametryST
        {
            set { ParametryST = value; }
        }
    }
}
