/*
 * Turns a list of Guids into one-column records (column ID, type uniqueidentifier) to pass as a
 * table-valued parameter. A null list yields an empty list, which BaseDAL.Parameter then sends as
 * null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;

namespace ixroRa.Common.Utils.DB
{
    public class UidTVP : ITableValuedParameter
    {
        private readonly List<Guid> _identifiers;

        public UidTVP(List<Guid> identifiers)
        {
            _identifiers = identifiers;
        }

        List<SqlDataRecord> ITableValuedParameter.Records()
        {
            List<SqlDataRecord> ret = new List<SqlDataRecord>();

            if (_identifiers != null)
            {
                // All records share one schema array, since every row has the same single column.
                SqlMetaData[] tableSchema = { new SqlMetaData("ID", SqlDbType.UniqueIdentifier) };

                foreach (Guid item in _identifiers)
                {
                    SqlDataRecord record = new SqlDataRecord(tableSchema);
                    record.SetGuid(0, item);

                    ret.Add(record);
                }
            }

            return ret;
        }
    }
}
