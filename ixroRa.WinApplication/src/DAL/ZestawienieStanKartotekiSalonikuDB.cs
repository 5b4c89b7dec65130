/*
 * WczytajZestawienie runs stored procedure POTWIERDZENIA_STANU_SW_ZESTAWIENIE with the session's
 * company id and idPotwierdzeniaStanuSW and maps its rows to
 * ZestawienieStanKartotekiSalonikuPotwierdzenie objects.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Models;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ixroRa.WinApplication.DAL
{
    public class ZestawienieStanKartotekiSalonikuDB : ObiektDB, IZestawienieStanKartotekiSalonikuDB
    {
        public ZestawienieStanKartotekiSalonikuDB(ISesjaBazowa sesja) : base(sesja)
        {
        }

        public List<ZestawienieStanKartotekiSalonikuPotwierdzenie> WczytajZestawienie(int idPotwierdzeniaStanuSW)
        {
            // Parameters carry explicit SQL types: UniqueIdentifier for the company id from
            // Parametry.IdFirmy() and Int for idPotwierdzeniaStanuSW.
            return db.StoredProc("POTWIERDZENIA_STANU_SW_ZESTAWIENIE",
                new SqlParameter[] {
                                Parameter("@P_ID_FIRMY", _Sesja.Parametry.IdFirmy(), System.Data.SqlDbType.UniqueIdentifier),
                                Parameter("@P_ID_POTWIERDZENIA_STANU_SW", idPotwierdzeniaStanuSW, System.Data.SqlDbType.Int)
                }).GetList<ZestawienieStanKartotekiSalonikuPotwierdzenie>();
        }
    }
}
