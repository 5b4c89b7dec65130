/*
 * Lists the inventory locations of the session's current inventory document and year, filtered by
 * the arguments, and maps each row to LokalizacjaInwent. The result carries each location's
 * modification counter SLI_LP_MODYFIKACJI alongside its identifiers, sheet number and scan and
 * update flags.
 */
using System;
using System.Collections.Generic;                   // List
using System.Data.SqlClient;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Models;
using System.Data.Common;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Klasa odpowiedzialna za wyświetlenie lokalizacji inwentaryzacji.
    /// </summary>
    public sealed class WyborLokalizacjiInwentDB : ObiektDB, IWyborLokalizacjiInwentDB
    {
        public WyborLokalizacjiInwentDB(ISesjaBazowa sesja)
            : base(sesja)
        {
        }

        /// <summary>
        /// Nullable organisation and route filters are sent as DBNull when empty, string filters
        /// are passed as given, and both enum filters are sent as their integer values. The key,
        /// counter, names and sheet number are cast directly and must be non-null, while the MPZ
        /// code and contractor id go through AsString. The two flags are converted by
        /// WyroznikTN.ToBool from their string form. This query is keyed by ID_DOKUMENTU_INWENT,
        /// not by the inventory root used elsewhere.
        /// </summary>
        LokalizacjeInwent IWyborLokalizacjiInwentDB.WczytajListeLokalizacjiInwent(Guid? idOrganizacji,
                                                      string idKontrahenta, string nazwaOrganizacji, string kodMPZ, int? nrTrasy,
                                                      FiltrStatusSkanu statusSkanu, FiltrStatusAktualizacji statusAktualizacji)
        {

            return db.StoredProc("dbo.www_SPIS_LOKALIZACJE_LISTA",
                                  Parametr("@P_ID_DOKUMENTU_INWENT", _Sesja.Parametry[Stale.ID_DOKUMENTU_INWENT]),
                                  Parametr("@P_ROK_FIRMA", _Sesja.Parametry[Stale.ROK_FIRMA]),
                                  Parametr("@P_ID_ORGANIZACJI", (object)idOrganizacji ?? DBNull.Value),
                                  Parametr("@P_ID_KONTRAHENTA_FILTR", idKontrahenta),
                                  Parametr("@P_ORG_NAZWA_FILTR", nazwaOrganizacji),
                                  Parametr("@P_ORG_KOD_MPZ_FILTR", kodMPZ),
                                  Parametr("@P_NR_TRASY", (object)nrTrasy ?? DBNull.Value),
                                  Parametr("@P_STATUS_SKANU", (int)statusSkanu),
                                  Parametr("@P_STATUS_AKTUALIZACJI", (int)statusAktualizacji)
             ).GetList<LokalizacjaInwent, LokalizacjeInwent>(record => new LokalizacjaInwent
             {
                 IdSpisuLokalizacjiAlt = (Guid)record["ID_SPISU_LOKALIZACJI_ALT"],
                 SliLpModyfikacji = (int)record["SLI_LP_MODYFIKACJI"],
                 IdOrganizacji = (Guid)record["ID_ORGANIZACJI"],
                 OrgNazwa = (string)record["ORG_NAZWA"],
                 OrgNazwaTree = (string)record["ORG_NAZWA_TREE"],
                 OrgKodMpz = AsString(record["ORG_KOD_MPZ"]),
                 IdKontrahenta = AsString(record["ID_KONTRAHENTA"]),
                 NumerArkusza = (int)record["SLI_NUMER_ARKUSZA"],
                 ArkuszZeskanowany = WyroznikTN.ToBool((string)record["SLI_ARKUSZ_ZESKANOWANY"]),
                 ArkuszAktualizowany = WyroznikTN.ToBool((string)record["SLI_ARKUSZ_AKTUALIZOWANY"])
             }
            );
        }
    }
}
