/*
 * Loads a list of users for a given company from one stored procedure, passing the session's login
 * and caller-supplied XML, and maps each row to a Uzytkownik.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System.Data;
using System.Data.SqlClient;

namespace ixroRa.Common.FENTALIN
{
    public sealed class PodwladniDB : ObiektDB, IPodwladniDB
    {
        public PodwladniDB(ISesjaBazowa sesja) : base(sesja) { }

        Uzytkownicy IPodwladniDB.WczytajPodwladnych(BazaDanych bazaDanych, System.Guid idFirmy, string daneXML)
        {
            // The database passed in is assigned to the inherited BazaDanych before the procedure
            // is called.
            BazaDanych = bazaDanych;

            return db.StoredProc("www_PODWLADNI_LISTA",
                                  new SqlParameter("@P_ID_FIRMY", idFirmy) { SqlDbType = SqlDbType.UniqueIdentifier },
                                  new SqlParameter("@P_LOGIN", ((IParametryAplikacji)_Sesja.Parametry).LoginUzytkownika) { SqlDbType = SqlDbType.VarChar, Size = 30 },
                                  new SqlParameter("@P_DANE_XML", daneXML) { SqlDbType = SqlDbType.Xml }).GetList<Uzytkownik, Uzytkownicy>(
                                  record =>
                                  {
                                      // IdKthAlt has no setter and the initializer sets only four
                                      // members, so it stays null here. Every mapped column is
                                      // cast directly, so a DBNull throws.
                                      return new Uzytkownik
                                      {
                                          IdUzytkownika = (System.Guid)record["ID_UZYTKOWNIKA"],
                                          Login = (string)record["LOGIN"],
                                          Imie = (string)record["IMIE"],
                                          Nazwisko = (string)record["NAZWISKO"]
                                      };
                                  });
        }
    }
}
