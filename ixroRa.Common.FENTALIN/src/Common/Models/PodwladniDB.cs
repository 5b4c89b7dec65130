/*
 * Lists the users returned by www_PODWLADNI_LISTA for the current login, on a database that the
 * caller chooses.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.FENTALIN;
using System.Data;
using System.Data.SqlClient;

namespace ixroRa.Common.Models {
    public sealed class PodwladniDB : BaseDAL, IPodwladniDB {

        Uzytkownicy IPodwladniDB.WczytajPodwladnych(ixroRa.Common.Framework.BazaDanych bazaDanych, System.Guid idFirmy, string daneXML) {
            // The connection comes from base.Connection for the given database and is disposed
            // when the using block ends, so the returned Uzytkownicy collection is built inside
            // the block. idFirmy is the caller's value, not ParametryST.IdFirmy, while the login
            // still comes from ParametryST and is sent as VarChar of at most 30 characters.
            using (var connection = base.Connection(bazaDanych)) {
                return connection.StoredProc("www_PODWLADNI_LISTA",
                                             this.Parameter("@P_ID_FIRMY", idFirmy, SqlDbType.UniqueIdentifier),
                                             this.Parameter("@P_LOGIN", ParametryST.LoginUzytkownika, SqlDbType.VarChar, 30),
                                             this.Parameter("@P_DANE_XML", daneXML, SqlDbType.Xml)
                                            ).GetList<Uzytkownik, Uzytkownicy>(delegate (IDataRecord record) {
                                                return new Uzytkownik {
                                                    IdUzytkownika = (System.Guid)record["ID_UZYTKOWNIKA"],
                                                    Login = (string)record["LOGIN"],
                                                    Imie = (string)record["IMIE"],
                                                    Nazwisko = (string)record["NAZWISKO"]
                                                };
                                            });
            }
        }
    }
}
