/*
 * Runs the RAPORT_ELEMENTY_ST stored procedure for the current firm with location filters and a
 * list of SKod values, returning either a raw DataTable for export or typed rows for display.
 */
using ixroRa.Common.Models;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils.DB;
using ixroRa.WinApplication.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ixroRa.WinApplication.DAL
{
    public class RaportElementySTDB : BaseDAL, IRaportElementySTDB
    {
        /// <summary>
        /// An explicit interface implementation, so it can be reached only through
        /// IRaportElementySTDB; the caller must cast the object result according to export.
        /// </summary>
        object IRaportElementySTDB.Generuj(bool export, string nrGs, Guid? idOrganizacji, bool lokPodrzedne, bool lokInneElem, int lokZewnetrzne, string lokSYNORIX, List<SKod> sKody)
        {
            // sKody is sent as a table-valued parameter of type dbo.S_KODOW_UDT built by SKodyTVP,
            // and nrGs and lokSYNORIX are declared as VarChar of size 20 and 100.
            SqlCommandWrapper scw = StoredProc("RAPORT_ELEMENTY_ST",
                                               Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                               Parameter("@P_GS_NUMER", nrGs, SqlDbType.VarChar, 20),
                                               Parameter("@P_LOK_ID_ORGANIZACJI", idOrganizacji, SqlDbType.UniqueIdentifier),
                                               Parameter("@P_LOK_PODRZEDNE", lokPodrzedne, SqlDbType.Bit),
                                               Parameter("@P_LOK_INNE_ELEM", lokInneElem, SqlDbType.Bit),
                                               Parameter("@P_LOK_ZEWNETRZNE", lokZewnetrzne, SqlDbType.Int),
                                               Parameter("@P_LOK_ID_KONTRAHENTA", lokSYNORIX, SqlDbType.VarChar, 100),
                                               Parameter("@P_TAB_S_KODOW", new SKodyTVP(sKody), "dbo.S_KODOW_UDT"));

            // The cast to object gives both branches of the conditional a common type.
            return export ? scw.GetDataTable() : (object)scw.GetList<RaportElementySTDane>();
        }
    }
}
