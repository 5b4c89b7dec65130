/*
 * A command wrapper that runs on a DbContext's connection. Before every execution, InitCommand
 * copies the context's current connection and transaction onto the command, so SQL issued here
 * joins any transaction begun through the context. The connection is neither opened nor closed
 * here, so it must already be open, as it is for contexts from BaseDAL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Xml;

namespace ixroRa.Common.Utils.DB
{
    public sealed class SqlCommandWrapperEF : SqlCommandWrapper
    {
        private readonly DbContext _DbContext;

        public SqlCommandWrapperEF(DbContext context, string commandText, CommandType commandType, params SqlParameter[] parameters)
            : base(commandText, commandType, parameters)
        {
            _DbContext = context;
        }

        private void InitCommand()
        {
            _SqlCommand.Connection = (SqlConnection)_DbContext.Database.Connection;

            var tran = _DbContext.Database.CurrentTransaction;
            // With no current transaction, tran is null and the command's transaction is cleared.
            // Reading it again on each call picks up a transaction started after the wrapper was
            // created.
            _SqlCommand.Transaction = (SqlTransaction)tran?.UnderlyingTransaction;
        }

        #region override

        /// <inheritdoc/>
        public override void ExecuteNonQuery()
        {
            InitCommand();
            base.ExecuteNonQuery();
        }

        /// <inheritdoc/>
        public override object ExecuteScalar()
        {
            InitCommand();
            return base.ExecuteScalar();
        }

        /// <inheritdoc/>
        public override void ExecuteReader(Action<IDataReader> action)
        {
            InitCommand();
            base.ExecuteReader(action);
        }

        /// <inheritdoc/>
        public override void ExecuteXmlReader(Action<XmlReader> action)
        {
            InitCommand();
            base.ExecuteXmlReader(action);
        }

        /// <inheritdoc/>
        public override List<T> GetList<T>()
        {
            // Maps rows with this context's ObjectContext instead of creating a separate ContextEF
            // as the base does.
            InitCommand();
            using (DbDataReader dr = _SqlCommand.ExecuteReader())
                return _DbContext.GetList<T>(dr);
        }        
        
        /// <inheritdoc/>
        public override List<T> GetList<T>(Func<IDataRecord, T> getItem)
        {
            InitCommand();
            return base.GetList(getItem);
        }

        /// <inheritdoc/>
        public override L GetList<C, L>(Func<IDataRecord, C> getItem)
        {
            InitCommand();
            return base.GetList<C, L>(getItem);
        }

        /// <inheritdoc/>
        public override DataTable GetDataTable()
        {
            InitCommand();
            return base.GetDataTable();
        }

        #endregion
    }
}
