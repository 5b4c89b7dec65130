using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.Framework
{
    /// <summary>
    /// Wraps one SqlCommand built once and run on a fresh connection per call; the same command
    /// object is reused, so parameters added here persist across calls.
    /// </summary>
    public sealed class SqlCommandWrapper
    {
        private SqlDatabaseWrapper _SqlDatabaseWrapper;
        internal SqlCommand _SqlCommand;

        internal SqlCommandWrapper(SqlDatabaseWrapper databaseWrapper, string commandText, CommandType commandType, params SqlParameter[] parameters)
        {
            _SqlDatabaseWrapper = databaseWrapper;
            // The command is built here without a connection; each Execute method attaches its own
            // connection just before running.
            _SqlCommand = CreateSqlCommand(commandText, commandType, parameters);
        }

        public int CommandTimeout
        {
            set
            {
                // Only a setter is exposed; the value is copied straight onto the underlying
                // command and applies to every later execution.
                _SqlCommand.CommandTimeout = value;
            }
        }

        private SqlCommand CreateSqlCommand(string commandText, CommandType commandType, params SqlParameter[] parameters)
        {
            var command = new SqlCommand();
            command.CommandText = commandText;
            command.CommandType = commandType;

            // Stored procedures always get a return-value parameter first, so it sits at index 0
            // ahead of caller parameters.
            if (commandType == CommandType.StoredProcedure)
            {
                command.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, /*SourceColumn*/null, DataRowVersion.Current, /*SourceColumnNullMapping*/false, /*Value*/null, /*XmlSchemaCollectionDatabase*/"", /*XmlSchemaCollectionOwningSchema*/"", /*XmlSchemaCollectionName*/""));
            }

            // A SqlParameter can belong to only one command, so passing the same instance to a
            // second wrapper throws.
            foreach (var p in parameters)
            {
                command.Parameters.Add(p);
            }

            return command;
        }

        public void ExecuteNonQuery()
        {
            // The connection is opened and disposed per call; nothing is held open between
            // executions.
            using (var conn = new SqlConnection(_SqlDatabaseWrapper.ConnectionString()))
            {
                conn.Open();

                _SqlCommand.Connection = conn;

                _SqlCommand.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar()
        {
            using (var conn = new SqlConnection(_SqlDatabaseWrapper.ConnectionString()))
            {
                conn.Open();

                _SqlCommand.Connection = conn;

                return _SqlCommand.ExecuteScalar();
            }
        }

        public void ExecuteReader(Action<IDataReader> action)
        {
            using (var conn = new SqlConnection(_SqlDatabaseWrapper.ConnectionString()))
            {
                conn.Open();

                _SqlCommand.Connection = conn;

                // The reader must be fully consumed inside the action, because it and the
                // connection are disposed when the action returns.
                using (var reader = _SqlCommand.ExecuteReader())
                {
                    action(reader);
                }
            }
        }

        public void ReadAll(Action<IDataRecord> action)
        {
            ExecuteReader(new Action<IDataReader>(reader =>
                reader.ReadAll(action)));
        }

        public List<T> GetList<T>(Func<IDataRecord, T> getItem)
        {
            // Stays null only if the reader callback never assigns it, so callers get whatever
            // reader.GetList returns.
            List<T> result = default(List<T>);
            ExecuteReader(new Action<IDataReader>(reader =>
                result = reader.GetList(getItem)));
            return result;
        }
        /// <summary>
        /// Pobiera wynik z SQLa do List&gt;T&lt; z pominięciem ObiektDB. Z wykorzystaniem ContextEF i ObjectContext (EntityFramework)
        /// wewnątrz.
        /// </summary>
        /// <typeparam name="T">Klasa do której mapowany jest wynik z SQLa </typeparam>
        public List<T> GetList<T>()
        {
            using (var context = new ContextEF(_SqlDatabaseWrapper.ConnectionString()))
            {
                // The context is initialized before its connection is opened so EF does not run
                // its own database initialization on this connection.
                ContextEF.Initialize<ContextEF>(context);

                // Open the connection
                context.Database.Connection.Open();

                // The connection is closed in finally even if Translate throws, before the context
                // itself is disposed.
                try
                {
                    // Executes the query directly to data base
                    _SqlCommand.Connection = context.Database.Connection as System.Data.SqlClient.SqlConnection;
                    using (var reader = _SqlCommand.ExecuteReader())
                    {
                        // Translate the result into expected classes
                        return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)context).ObjectContext.Translate<T>(reader).ToList();
                    }
                }
                finally
                {
                    // Close the connection
                    context.Database.Connection.Close();
                }
            }
        }
        /// <summary>
        /// Pobiera dane z zapytania do listy. Typ listy podany w argumentach.
        /// Wykorzystywany do pominięcia ObiektuDB podczas pobierania danych z zapytań.
        /// Używana metoda rozszerzająca dla kontekstu EF.
        /// </summary>
        /// <typeparam name="C">
        /// Klasa do której zostaną zmapowane dane z bazy.
        /// </typeparam>
        /// <typeparam name="L">
        /// Typ listy jaki ma zostać zwrócony z metody.
        /// </typeparam>
        public L GetList<C, L>()
            where L : List<C>, new()
        {
            // Copies into a new L so callers get their own list subtype rather than a plain List.
            L result = new L();
            result.AddRange(GetList<C>());
            return result;
        }
        /// <summary>
        /// Pobiera wynik z SQLa do listy C.Używając dostarczonej przez użytkownika metody getItem mapującej z rekordu do klasy C.
        /// </summary>
        /// <typeparam name="C">Klasa do której będą mapowane rekordy jako output zapytania SQL.</typeparam>
        /// <param name="getItem">Metoda mapujące rekord z zapytania do C.</param>
        public L GetList<C, L>(Func<IDataRecord, C> getItem)
            where C : class
            where L : List<C>, new()
        {
            // Result comes from the reader callback; it stays default only if the callback is
            // never run.
            L result = default(L);
            ExecuteReader(new Action<IDataReader>(reader =>
                result = reader.GetList<C, L>(getItem)));
            return result;
        }
        public L GetList<C, L>(IRowMapper<C> rowMapper)
            where C : class
            where L : List<C>, new()
        {
            return GetList<C, L>(rowMapper.MapRow);
        }
        public DataTable GetDataTable()
        {
            DataTable dt = new DataTable();
            // DataTable.Load consumes the whole reader, including any further result sets it
            // advances through.
            ExecuteReader(new Action<IDataReader>(reader => dt.Load(reader))); //Return DataTable
            return dt;
        }
        /// <summary>
        /// Używany do odczytu sql'a z WHERE. Używając metody mapujące getItem z rekordu zapytania do klasy T. Sprawdza czy istnieje tylko jeden rekord i zwraca go.
        /// Jeżeli wiewrsz nie istnieje zwraca null.
        /// </summary>
        /// <typeparam name="T">Klasa do której będzie mapowany rekord zapytania.</typeparam>
        /// <param name="getItem">Metoda mapująca.</param>
        /// <returns></returns>
        public T GetItemOrDefault<T>(Func<IDataRecord, T> getItem) where T : class
        {
            // The null check doubles as the row counter, so a mapper that returns null for the
            // first row lets a second row through without an error.
            T result = default(T);
            ReadAll(new Action<IDataRecord>(record =>
                {
                    if (result == null)
                    {
                        result = getItem(record);
                    }
                    else
                    {
                        throw new ApplicationException("Odczytano więcej niż jeden wiersz.");
                    }
                }));
            return result;
        }
        /// <summary>
        /// Używany do odczytu sql'a z WHERE. Używając metody mapujące getItem z rekordu zapytania do klasy T. Sprawdza czy istnieje tylko jeden rekord i zwraca go.
        /// Jeżeli wiersz nie istnieje GetItem rzuci wyjątkiem. By uniknąć wyjątku użyj GetItemOrDefault.
        /// </summary>
        /// <typeparam name="T">Klasa do której będzie mapowany rekord zapytania.</typeparam>
        /// <param name="getItem">Metoda mapująca.</param>
        /// <returns></returns>
        public T GetItem<T>(Func<IDataRecord, T> getItem) where T : class
        {
            // Zero rows and a mapper returning null are treated the same and both throw.
            T result = GetItemOrDefault(getItem);
            if (result == null)
            {
                throw new ApplicationException("Odczyt nie powiódł się. Ilość wierszy: 0.");
            }
            return result;
        }
        public T GetItem<T>(IRowMapper<T> rowMapper)
            where T : class
        {
            return GetItem(rowMapper.MapRow);
        }
    }
}
