/*
 * Loads the PotwierdzenieStanuPsdElem rows for the confirmations the caller selected, in a single
 * stored procedure call for the current firm.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.FENTALIN;
using System.Data;
using System.Data.SqlClient;

namespace ixroRa.Common.Models {
    public sealed class StanKartotekiPsdElemDB : BaseDAL, IStanKartotekiPsdElemDB {

        /// <summary>
        /// The whole selection travels as one table-valued parameter of type
        /// dbo.POTWIERDZENIA_STANU_PSD_LISTA_UDT, and GetList is called without a row mapper.
        /// Unlike the other readers, this method is public rather than an explicit interface
        /// member.
        /// </summary>
        public PotwierdzenieStanuPsdElemLista WczytajElementyPotwierdzenStanowPSD(PotwierdzenieStanuPsdLista wybranePotwierdzenia) {
            return this.StoredProc("www_POTWIERDZENIA_STANU_PSD_WYBRANE_ELEM_LISTA",
                                   this.Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                   this.Parameter("@P_TAB_POTWIERDZENIA_STANU_PSD", new PotwierdzeniaStanowPsdTVP(wybranePotwierdzenia),
                                                  "dbo.POTWIERDZENIA_STANU_PSD_LISTA_UDT")
                                  ).GetList<PotwierdzenieStanuPsdElem, PotwierdzenieStanuPsdElemLista>();
        }
    }
}
