/*
 * Contracts for table-valued parameters given as SqlDataRecord rows, and for output parameters
 * exposing their value.
 */
using System.Collections.Generic;
using Microsoft.SqlServer.Server;

namespace ixroRa.Common.Utils.DB
{
    public interface ITableValuedParameter
    {
        List<SqlDataRecord> Records();
    }


    public interface IOutParameter
    {
        object Value { get; }
    }
}
