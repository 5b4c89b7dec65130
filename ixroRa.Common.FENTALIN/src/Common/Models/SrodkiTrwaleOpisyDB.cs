/*
 * Loads the OpisST rows for one idSrodka through SRODKI_TRWALE_OPIS_LISTA and maps each row to a
 * description object.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.FENTALIN;
using System.Data;
using System.Data.SqlClient;

namespace ixroRa.Common.Models {
    public sealed class SrodkiTrwaleOpisyDB : BaseDAL, ISrodkiTrwaleOpisyDB {
        
        OpisyST ISrodkiTrwaleOpisyDB.WczytajOpisy(System.Guid idSrodka) {
            // The action is always STR_BROWSE and P_DOK_ID_GRUPY is always sent as null, so only
            // idSrodka varies between calls. Every column is cast directly, so none of them may be
            // DB null.
            return this.StoredProc("SRODKI_TRWALE_OPIS_LISTA",
                                   this.Parameter("@P_AKCJA", AkcjaDB.STR_BROWSE, SqlDbType.Char, 6),
                                   this.Parameter("@P_DOK_ID_GRUPY", null, SqlDbType.UniqueIdentifier),
                                   this.Parameter("@P_ID_SRODKA", idSrodka, SqlDbType.UniqueIdentifier)
                                  ).GetList<OpisST, OpisyST>(delegate (IDataRecord record) {
                                      return new OpisST {
                                          IdOpisu = (System.Guid)record["ID_OPISU"],
                                          DataOpisu = (System.DateTime)record["DATA_OPISU"],
                                          TypOpisu = (string)record["TYP_OPISU"],
                                          NazwaTypuOpisu = (string)record["SST_TYP_OPISU"],
                                          Opis = (string)record["OPIS"]
                                      };
                                  });
        }
    }
}
