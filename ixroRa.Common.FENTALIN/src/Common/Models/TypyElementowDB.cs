/*
 * Reads the element-type list for the current company through one stored procedure, with the
 * company id taken from ParametryST as set through ISupportAppParameters.
 */
using System.Data;
using System.Data.SqlClient;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.Models
{
    public sealed class TypyElementowDB : BaseDAL, ITypyElementowDB, IServiceBazowy, ISupportAppParameters
    {
        TypyElementow ITypyElementowDB.WczytajTypyElementow()
        {
            // No filter other than the company id is sent, and the result is collected as
            // TypElementow items in a TypyElementow list.
            return this.StoredProc("www_S_TYPOW_ELEMENTOW_LISTA",
                                        this.Parameter("@P_ID_FIRMY", this.ParametryST.IdFirmy, SqlDbType.UniqueIdentifier)
                                      ).GetList<TypElementow, TypyElementow>();
        }

        IParametryAplikacji ISupportAppParameters.ParametryST
        {
            set { base.ParametryST = value; }
        }
    }
}
