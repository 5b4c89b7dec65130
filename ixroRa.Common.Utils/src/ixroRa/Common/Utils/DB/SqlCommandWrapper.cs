/*
 * Wraps a SqlCommand with helpers that read scalars, readers, XML, DataTables, typed lists or
 * single rows. The base class runs on whatever open Connection and Transaction were assigned to
 * it. Subclasses override the virtual members to supply a connection first. Non-virtual helpers
 * such as ReadAll, GetItem and the IRowMapper overloads call those virtual members, so a
 * subclass's connection handling applies to them as well.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml;

namespace ixroRa.Common.Utils.DB
{
    public class SqlCommandWrapper
    {
        protected readonly SqlCommand _SqlCommand;

        internal SqlCommandWrapper(string commandText, CommandType commandType, params SqlParameter[] parameters)
        {
            _SqlCommand = new SqlCommand()
            {
                CommandText = commandText,
                CommandType = commandType
            };

            // Stored procedures get an int @RETURN_VALUE parameter at index 0, so after execution
            // Parameters["@RETURN_VALUE"].Value holds the procedure's return code.
            if (commandType == CommandType.StoredProcedure)
                _SqlCommand.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, "", "", ""));

            // Parameters are added in the order given. A SqlParameter that already belongs to
            // another command's collection cannot be added again.
            foreach (var parameter in parameters)
                _SqlCommand.Parameters.Add(parameter);
        }

        public int CommandTimeout
        { set { _SqlCommand.CommandTimeout = value; } }

        internal SqlConnection Connection
        { set { _SqlCommand.Connection = value; } }

        public SqlTransaction Transaction
        { set { _SqlCommand.Transaction = value; } }

        public SqlParameterCollection Parameters
        { get { return _SqlCommand.Parameters; } }

        public virtual void ExecuteNonQuery()
        {
            _SqlCommand.ExecuteNonQuery();
        }

        public virtual object ExecuteScalar()
        {
            return _SqlCommand.ExecuteScalar();
        }

        public virtual void ExecuteReader(Action<IDataReader> action)
        {
            // The reader is disposed as soon as action returns, so action must consume the rows
            // itself and must not keep the reader.
            using (IDataReader reader = _SqlCommand.ExecuteReader())
                action(reader);
        }

        public virtual void ExecuteXmlReader(Action<XmlReader> action)
        {
            using (XmlReader reader = _SqlCommand.ExecuteXmlReader())
                action(reader);
        }

        public virtual List<T> GetList<T>()
        {
            return _SqlCommand.GetList<T>();
        }

        public virtual List<T> GetList<T>(Func<IDataRecord, T> getItem)
        {
            return _SqlCommand.GetList(getItem);
        }

        public L GetList<C, L>() where L : List<C>, new()
        {
            // Copies the result of the virtual GetList<C> into a new L, so the list subclass
            // receives the same rows.
            L list = new L();
            list.AddRange(GetList<C>());

            return list;
        }

        public virtual L GetList<C, L>(Func<IDataRecord, C> getItem) where L : List<C>, new()
        {
            return _SqlCommand.GetList<C, L>(getItem);
        }

        public virtual DataTable GetDataTable()
        {
            DataTable ret = new DataTable();
            using (IDataReader reader = _SqlCommand.ExecuteReader())
                ret.Load(reader);

            return ret;
        }

        public List<T> GetList<T>(IRowMapper<T> rowMapper)
        {
            return GetList<T>(rowMapper.MapRow);
        }

        public L GetList<C, L>(IRowMapper<C> rowMapper) where L : List<C>, new()
        {
            return GetList<C, L>(rowMapper.MapRow);
        }

        public void ReadAll(Action<IDataRecord> action)
        {
            ExecuteReader(reader => reader.ReadAll(action));
        }

        public T GetItemOrDefault<T>(Func<IDataRecord, T> getItem)
        {
            var list = GetList(getItem);
            // More than one row throws, and zero rows yield default(T).
            if (list.Count > 1)
                throw new ApplicationException("Odczytano więcej niż jeden wiersz.");

            return list.SingleOrDefault();
        }

        public T GetItem<T>(Func<IDataRecord, T> getItem)
        {
            T ret = GetItemOrDefault(getItem);

            // For a reference type, default(T) (no row, or a mapper that returned null) is turned
            // into an exception.
            if (ret == null)
                throw new ApplicationException("Odczyt nie powiódł się. Ilość wierszy: 0.");

            return ret;
        }

        public T GetItem<T>(IRowMapper<T> rowMapper)
        {
            return GetItem(rowMapper.MapRow);
        }

    }
}
