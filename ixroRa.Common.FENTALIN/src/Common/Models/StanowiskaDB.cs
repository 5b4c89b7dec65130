/*
 * Sends an XML document to ws_STANOWISKA_AKTUALIZUJ for the current firm. The result of
 * ExecuteNonQuery is discarded, so the caller gets no row count back.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.FENTALIN;
using System.Data;
using System.Data.SqlClient;

namespace ixroRa.Common.Models {
    public sealed class StanowiskaDB : BaseDAL, IStanowiskaDB {

        void IStanowiskaDB.AktualizujStanowiska(string daneXML) {
            this.StoredProc("ws_STANOWISKA_AKTUALIZUJ",
                            this.Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                            this.Parameter("@P_STANOWISKA_XML", daneXML, SqlDbType.Xml)
                           ).ExecuteNonQuery();
        }
    }
}
