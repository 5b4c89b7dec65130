/*
 * Reads the partner rows of an organisation through one stored procedure. It either returns them
 * all or picks the single row that has no end date.
 */
using System.Linq;

using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.FENTALIN;
using System.Data;
using System.Data.SqlClient;

namespace ixroRa.Common.Models {

    public sealed class PartnerzyDB : BaseDAL, IPartnerzyDB {
        
        /// <summary>
        /// Every call runs the procedure again, with no caching. PAR_DATA_ZAK may be DB null and is
        /// read as a nullable date. The ids and PAR_DATA_ROZ are cast directly, so they must be
        /// present.
        /// </summary>
        private Partnerzy ListaParnerow(System.Guid idOrganizacji) {
            return this.StoredProc("www_PARTNERZY_LISTA",
                                   this.Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                   this.Parameter("@P_ID_ORGANIZACJI", idOrganizacji, SqlDbType.UniqueIdentifier)
                                  ).GetList<Partner, Partnerzy>(delegate (IDataRecord record) {
                                      return new Partner {
                                          IdPartneraAlt = (System.Guid)record["ID_PARTNERA_ALT"],
                                          IdKthAlt = (System.Guid)record["ID_KTH_ALT"],
                                          IdKontrahenta = (string)record["ID_KONTRAHENTA"],
                                          DataRoz = (System.DateTime)record["PAR_DATA_ROZ"],
                                          DataZak = AsNullable<System.DateTime>(record["PAR_DATA_ZAK"]),
                                          Imie = AsString(record["PAR_IMIE"]),
                                          Nazwisko = AsString(record["PAR_NAZWISKO"]),
                                          NazwaSkr = AsString(record["PAR_NAZWA_SKR"])
                                      };
                                  });
        }

        Partnerzy IPartnerzyDB.WczytajPartnerow(System.Guid idOrganizacji) {
            return this.ListaParnerow(idOrganizacji);
        }

        Partner IPartnerzyDB.AktywnyPartner(System.Guid idOrganizacji) {
            // A partner counts as active when DataZak has no value. If no row matches, the result
            // is null; if two or more rows have no DataZak, SingleOrDefault throws
            // InvalidOperationException.
            return this.ListaParnerow(idOrganizacji).SingleOrDefault(p => !p.DataZak.HasValue);
        }
    }
}
