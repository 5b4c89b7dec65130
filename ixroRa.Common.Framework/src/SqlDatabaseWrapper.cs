/*
 * Command factory bound to one ObiektDB. The connection string is read from that object at call
 * time. StoredProc and Query wrap commands in SqlCommandWrapper, and Session opens a connection
 * for a single callback.
 */
using System;
using System.Security.Principal;

using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using System.Data.Entity;

namespace ixroRa.Common.Framework
{
    public sealed class SqlDatabaseWrapper
    {
        private readonly ObiektDB _ObiektDB;

        public SqlDatabaseWrapper(ObiektDB obiektDB)
        {
            _ObiektDB = obiektDB;
        }

        public string ConnectionString()
        {
            return _ObiektDB.ConnStrObiektuDB();
        }

        public SqlCommandWrapper StoredProc(string procedureName, params SqlParameter[] parameters)
        {
            return new SqlCommandWrapper(this, procedureName, CommandType.StoredProcedure, parameters);
        }

        public SqlCommandWrapper Query(string sql, params SqlParameter[] parameters)
        {
            return new SqlCommandWrapper(this, sql, CommandType.Text, parameters);
        }

        public void Session(Action<SqlConnection> action)
        {
            using (var conn = new SqlConnection(_ObiektDB.ConnStrObiektuDB()))
            {
                conn.Open();
                // The connection is open while the action runs and is disposed when it returns or
                // throws.
                action(conn);
            }
        }
    }
}
