/*
 * Reads the rows of one summary from stored procedure POTWIERDZENIA_STANU_SW_ZESTAWIENIE through
 * helpers inherited from BaseDAL. It returns them as a list of
 * ZestawienieStanKartotekiSalonikuPotwierdzenie.
 */
using System.Collections.Generic;
using ixroRa.Common.Utils.DB;
using ixroRa.WinApplication.Models;
using System.Data;
using System.Data.SqlClient;


namespace ixroRa.WinApplication.DAL
{
	public class ZestawienieStanKartotekiSalonikuDB: BaseDAL, IZestawienieStanKartotekiSalonikuDB
	{
        public List<ZestawienieStanKartotekiSalonikuPotwierdzenie> WczytajZestawienie(int idPotwierdzeniaStanuSW)
        {
            // Callers choose only the summary id. The company id passed is whatever
            // ParametryST.IdFirmy holds at call time.
            return StoredProc("POTWIERDZENIA_STANU_SW_ZESTAWIENIE", 
                              Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier), 
                              Parameter("@P_ID_POTWIERDZENIA_STANU_SW", idPotwierdzeniaStanuSW, SqlDbType.Int)
                             ).GetList<ZestawienieStanKartotekiSalonikuPotwierdzenie>();
        }
    } // class
} // namespace
