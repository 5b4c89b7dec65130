/*
 * A command wrapper that needs no connection managed by the caller. Each execution opens a new
 * SqlConnection from the stored connection string and credential, points the command at it, runs
 * the base logic and disposes the connection. Because the connection closes when the call ends,
 * results must be read completely inside the call. That is why readers are consumed through
 * callbacks and lists are built before returning. One instance can be executed repeatedly, each
 * time on a fresh connection.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace ixroRa.Common.Utils.DB
{
    public sealed class SqlCommandWrapperDB : SqlCommandWrapper
    {
        private readonly String _ConnectionString;
        private readonly SqlCredential _SqlCredential;

        public SqlCommandWrapperDB(String connectionString, SqlCredential credential, string commandText, CommandType commandType, params SqlParameter[] parameters)
            : base(commandText, commandType, parameters)
        {
            _ConnectionString = connectionString;
            _SqlCredential = credential;
        }

        #region override

        /// <inheritdoc/>
        public override void ExecuteNonQuery()
        {
            // Open must happen before the command is given the connection and executed; the using
            // block closes it even if execution throws.
            using (var conn = new SqlConnection(_ConnectionString, _SqlCredential))
            {
                conn.Open();
                _SqlCommand.Connection = conn;
                base.ExecuteNonQuery();
            }
        }

        /// <inheritdoc/>
        public override Object ExecuteScalar()
        {
            // The scalar is read before the connection is disposed, so the returned value stays
            // valid after return.
            using (var conn = new SqlConnection(_ConnectionString, _SqlCredential))
            {
                conn.Open();
                _SqlCommand.Connection = conn;
                return base.ExecuteScalar();
            }
        }

        /// <inheritdoc/>
        public override void ExecuteReader(Action<IDataReader> action)
        {
            // action runs while the connection is still open; the reader is disposed in the base
            // call, and then the connection is disposed here.
            using (var conn = new SqlConnection(_ConnectionString, _SqlCredential))
            {
                conn.Open();
                _SqlCommand.Connection = conn;
                base.ExecuteReader(action);
            }
        }

        /// <inheritdoc/>
        public override void ExecuteXmlReader(Action<System.Xml.XmlReader> action)
        {
            using (var conn = new SqlConnection(_ConnectionString, _SqlCredential))
            {
                conn.Open();
                _SqlCommand.Connection = conn;
                base.ExecuteXmlReader(action);
            }
        }

        /// <inheritdoc/>
        public override System.Collections.Generic.List<T> GetList<T>()
        {
            // The base GetList<T> builds a temporary ContextEF on this connection without owning
            // it, so this using block is what closes the connection.
            using (var conn = new SqlConnection(_ConnectionString, _SqlCredential))
            {
                conn.Open();
                _SqlCommand.Connection = conn;
                return base.GetList<T>();
            }
        }

        /// <inheritdoc/>
        public override System.Collections.Generic.List<T> GetList<T>(Func<IDataRecord, T> getItem)
        {
            using (var conn = new SqlConnection(_ConnectionString, _SqlCredential))
            {
                conn.Open();
                _SqlCommand.Connection = conn;
                return base.GetList(getItem);
            }
        }

        /// <inheritdoc/>
        public override L GetList<C, L>(Func<IDataRecord, C> getItem)
        {
            using (var conn = new SqlConnection(_ConnectionString, _SqlCredential))
            {
                conn.Open();
                _SqlCommand.Connection = conn;
                return base.GetList<C, L>(getItem);
            }
        }

        /// <inheritdoc/>
        public override System.Data.DataTable GetDataTable()
        {
            using (var conn = new SqlConnection(_ConnectionString, _SqlCredential))
            {
                conn.Open();
                _SqlCommand.Connection = conn;
                return base.GetDataTable();
            }
        }

        #endregion
    }
}
