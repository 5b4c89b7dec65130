/*
 * Lists the current company's email accounts through a stored procedure and derives from them the
 * accounts flagged in Test.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Linq;

using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.Framework
{
    public class SlownikKontEmailDAL : BaseDAL, ISlownikKontEmailDAL, IServiceBazowy, ISupportAppParameters
    {
        public List<SKontoEmail> EmailLista()
        {
            ixroRa.Common.Utils.DB.SqlCommandWrapper cmd = StoredProc("S_KONT_EMAIL_LISTA",
                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier));
            return cmd.GetList<SKontoEmail>();
        }

        public List<string> EmailListaDW()
        {
            // Each call queries the database again and keeps only accounts whose Test flag
            // converts to true.
            return EmailLista().Where(dw => WyroznikTN.ToBool(dw.Test)).Select(dw => dw.Konto_Email).ToList();
        }

        /// <summary>
        /// Hosts inject application parameters through this explicit interface setter.
        /// </summary>
        IParametryAplikacji ISupportAppParameters.ParametryST { set { ParametryST = value; } }
    }
}
