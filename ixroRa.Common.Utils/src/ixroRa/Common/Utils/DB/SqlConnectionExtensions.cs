/*
 * Creates command wrappers bound to a caller-owned SqlConnection, which must already be open; the
 * wrapper neither opens nor closes it. If a transaction is active, it must be assigned through
 * Transaction.
 */
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;

namespace ixroRa.Common.Utils.DB
{
    public static class SqlConnectionExtensions
    {
        public static SqlCommandWrapper StoredProc(this SqlConnection conn, string procedureName, params SqlParameter[] parameters)
        {
            return new SqlCommandWrapper(procedureName, CommandType.StoredProcedure, parameters) { Connection = conn };
        }

        public static SqlCommandWrapper Query(this SqlConnection conn, string sql, params SqlParameter[] parameters)
        {
            return new SqlCommandWrapper(sql, CommandType.Text, parameters) { Connection = conn };
        }        
    }
}
