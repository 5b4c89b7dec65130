/*
 * Builds the investment report by running the RAPORT_INWESTYCJE stored procedure and returning its
 * result as a DataTable, exposed through IListSource. The company comes from the inherited
 * ParametryST, and the organisation, flags and date range come from the caller.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.Models
{
    public class InwestycjeDAL : BaseDAL, IInwestycjeDAL
    {
        public IListSource RaportInwestycje(Guid? idOrganizacji, bool podrzedneLok, bool elementyInwest, bool? statusInwest, DateTime? dataOtwarciaLokOd, DateTime? dataOtwarciaLokDo)
        {
            // @P_ID_INWESTYCJI is always sent as null here. The boolean flags travel as
            // one-character values from ToChar, and the nullable statusInwest goes through
            // ToNullableChar.
            return StoredProc("RAPORT_INWESTYCJE",
                               Parameter("@P_ID_INWESTYCJI", null, SqlDbType.UniqueIdentifier),
                               Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                               Parameter("@P_ID_ORGANIZACJI", idOrganizacji, SqlDbType.UniqueIdentifier),
                               Parameter("@P_POKAZ_ELEMENTY", elementyInwest.ToChar(), SqlDbType.Char, 1),
                               Parameter("@P_POKAZ_OTWARTE", statusInwest.ToNullableChar(), SqlDbType.Char, 1),
                               Parameter("@P_UWZGLEDNIAJ_PODRZEDNE_LOK", podrzedneLok.ToChar(), SqlDbType.Char, 1), 
                               Parameter("@P_DATA_OTWARCIA_LOK_OD", dataOtwarciaLokOd, SqlDbType.DateTime), 
                               Parameter("@P_DATA_OTWARCIA_LOK_DO", dataOtwarciaLokDo, SqlDbType.DateTime))
                 .GetDataTable();
        }
    }
}
