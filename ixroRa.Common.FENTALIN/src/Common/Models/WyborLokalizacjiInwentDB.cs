/*
 * Lists the rows returned by www_SPIS_LOKALIZACJE_LISTA, one LokalizacjaInwent each, collected in
 * a LokalizacjeInwent. The document id and ROK_FIRMA come from the shared ParametryST entries. The
 * organisation, the three text filters, nrTrasy and the two status filters come from the caller.
 */
using System;
using System.Data;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.Models
{
    public sealed class WyborLokalizacjiInwentDB : BaseDAL, IWyborLokalizacjiInwentDB
    {
        LokalizacjeInwent IWyborLokalizacjiInwentDB.WczytajListeLokalizacjiInwent(Guid? idOrganizacji, String idKontrahenta, String nazwaOrganizacji, String kodMPZ, int? nrTrasy, FiltrStatusSkanu statusSkanu, FiltrStatusAktualizacji statusAktualizacji)
        { 
            // The text filters are sized VARCHAR(100), VARCHAR(70) and VARCHAR(10), and the
            // FiltrStatusSkanu and FiltrStatusAktualizacji values are sent as their integer
            // values. In the mapping, ORG_KOD_MPZ and ID_KONTRAHENTA go through AsString, while
            // every other column is cast directly and must hold a value. The two SLI_ARKUSZ_*
            // flags are character values converted by ToBool.
            return StoredProc("www_SPIS_LOKALIZACJE_LISTA",
                               Parameter("@P_ID_DOKUMENTU_INWENT", ParametryST[Stale.ID_DOKUMENTU_INWENT], SqlDbType.UniqueIdentifier),
                               Parameter("@P_ROK_FIRMA", ParametryST[Stale.ROK_FIRMA], SqlDbType.Int),
                               Parameter("@P_ID_ORGANIZACJI", idOrganizacji, SqlDbType.UniqueIdentifier),
                               Parameter("@P_ID_KONTRAHENTA_FILTR", idKontrahenta, SqlDbType.VarChar, 100),
                               Parameter("@P_ORG_NAZWA_FILTR", nazwaOrganizacji, SqlDbType.VarChar, 70),
                               Parameter("@P_ORG_KOD_MPZ_FILTR", kodMPZ, SqlDbType.VarChar, 10),
                               Parameter("@P_NR_TRASY", nrTrasy, SqlDbType.Int),
                               Parameter("@P_STATUS_SKANU", (int)statusSkanu, SqlDbType.Int),
                               Parameter("@P_STATUS_AKTUALIZACJI", (int)statusAktualizacji, SqlDbType.Int))
                 .GetList<LokalizacjaInwent, LokalizacjeInwent>(r => new LokalizacjaInwent
                              {
                                  IdSpisuLokalizacjiAlt = (Guid)r["ID_SPISU_LOKALIZACJI_ALT"],
                                  SliLpModyfikacji = (int)r["SLI_LP_MODYFIKACJI"],
                                 IdOrganizacji = (Guid)r["ID_ORGANIZACJI"],
                                 OrgNazwa = (string)r["ORG_NAZWA"],
                                 OrgNazwaTree = (string)r["ORG_NAZWA_TREE"],
                                 OrgKodMpz = BaseDAL.AsString(r["ORG_KOD_MPZ"]),
                                 IdKontrahenta = BaseDAL.AsString(r["ID_KONTRAHENTA"]),
                                 NumerArkusza = (int)r["SLI_NUMER_ARKUSZA"],
                                 ArkuszZeskanowany = ((string)r["SLI_ARKUSZ_ZESKANOWANY"]).ToBool(),
                                 ArkuszAktualizowany = ((string)r["SLI_ARKUSZ_AKTUALIZOWANY"]).ToBool()
                                });
        }

        #region ixroRa.Common.Utils.ISupportAppParameters

        /// <summary>
        /// Stores the supplied parameter set in the inherited ParametryST, which supplies the
        /// ID_DOKUMENTU_INWENT and ROK_FIRMA entries read above.
        /// </summary>
        IParametryAplikacji ISupportAppParameters.ParametryST
        {
            set { ParametryST = value; }
        }
        #endregion
    }

}
