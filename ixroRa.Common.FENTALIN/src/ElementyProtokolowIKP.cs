using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Przekazanie wszystkich ID naraz do SP - aktualizacja wielu protokołów na raz
    /// </summary>
    [Serializable]
    public class ElementyProtokolowIKP : List<ElementProtokoluIKP>, ITableValuedParameter
    {
        #region ITableValuedParameter
        /// <summary>
        /// Streams one row per element into a one-column table-valued parameter of purchase ids.
        /// Rows are built lazily, as the parameter is read.
        /// </summary>
        public IEnumerable<SqlDataRecord> Records()
        {
            SqlMetaData col = new SqlMetaData(ParamID, SqlDbType.UniqueIdentifier);

            foreach (ElementProtokoluIKP p in this)
            {
                SqlDataRecord rec = new SqlDataRecord(col);
                rec.SetGuid(0, p.IdZakupu);
                yield return rec;
            }
        }
        #endregion

        #region Parameter's name
        // The name of the column in the table-valued parameter
        const string ParamID = "ID_ZAKUPU";
        #endregion
    }
}
