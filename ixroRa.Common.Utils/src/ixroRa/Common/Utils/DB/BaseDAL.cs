/*
 * Base for data-access classes, where every connection is built from the ParametryST settings
 * through SqlConnectionHelper and can be pointed at another BazaDanych. StoredProc and Query
 * return SqlCommandWrapperDB objects, which open their own connection for each execution.
 * Connection and the DatabaseContext methods hand out connections or Entity Framework contexts
 * that are already open, and the caller must dispose them. Dodaj, Edytuj and Usun each run in a
 * fresh DbContext of the given type and undo tracked changes when they fail. The Parameter
 * overloads build SqlParameter objects, turning null into DBNull.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using ixroRa.Common.Framework;
using Microsoft.SqlServer.Server;

namespace ixroRa.Common.Utils.DB
{
    public abstract class BaseDAL
    {
        /// <summary>
        /// Must be set, through the constructor or this setter, before any method below runs,
        /// because every connection string and credential is read from it.
        /// </summary>
        public IParametryAplikacji ParametryST { protected get; set; }

        public BaseDAL()
        { }

        public BaseDAL(IParametryAplikacji parametryST)
            : this()
        {
            ParametryST = parametryST;
        }
        
        #region Operacje na połączeniu - SqlCommand

        /// <summary>
        /// storedProcedure
        /// </summary>
        public SqlCommandWrapper StoredProc(string procedureName, params SqlParameter[] parameters)
        {
            // The wrapper only stores the connection string and credential; a new connection is
            // opened and disposed for each Execute or GetList call on it.
            string connString = SqlConnectionHelper.ConnectionString(ParametryST);
            SqlCredential credential = SqlConnectionHelper.Credential(ParametryST);

            return new SqlCommandWrapperDB(connString, credential, procedureName, CommandType.StoredProcedure, parameters);
        }

        /// <summary>
        /// query
        /// </summary>
        public SqlCommandWrapper Query(string sql, params SqlParameter[] parameters)
        {
            // Same as StoredProc but with CommandType.Text, so sql is sent as written and the
            // parameters bind by name.
            string connString = SqlConnectionHelper.ConnectionString(ParametryST);
            SqlCredential credential = SqlConnectionHelper.Credential(ParametryST);

            return new SqlCommandWrapperDB(connString, credential, sql, CommandType.Text, parameters);
        }

        #endregion

        #region Operacje na połączeniu - SqlConnection

        /// <summary>
        /// Nowe połączenie
        /// </summary>
        /// <param name="database">Parm database do którego ma nastąpić połączenie</param>
        private SqlConnection DatabaseConnection(BazaDanych database)
        {
            // A null database makes SqlConnectionHelper fall back to the server and database held
            // in ParametryST.
            string connString = SqlConnectionHelper.ConnectionString(ParametryST, database);
            SqlCredential credential = SqlConnectionHelper.Credential(ParametryST);

            return new SqlConnection(connString, credential);
        }

        /// <summary>
        /// Wywołuje dispose
        /// </summary>
        protected SqlConnection Connection(BazaDanych database = null)
        {
            SqlConnection conn = DatabaseConnection(database);

            // The connection is returned open and belongs to the caller. If Open throws, it is
            // disposed here before the exception is rethrown, so an unopened connection is not
            // left behind.
            try
            {
                conn.Open();
            }
            catch
            {
                conn.Dispose();
                throw;
            }
            
            return conn;
        }

        #endregion

        #region Operacje na połączeniu - DbContext
        
        /// <summary>
        /// Nowe połączenie do kontekstu Entity Framework
        /// </summary>
        private void OpenDatabaseContext(DbContext context)
        {
            // Opening explicitly keeps the connection open for the context's whole life, so later
            // commands and temporary tables share one session. On failure the context is disposed
            // before rethrowing.
            try
            {
                context.Database.Connection.Open();
            }
            catch
            {
                context.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Wywołuje dispose
        /// </summary>
        public ContextEF DatabaseContext(BazaDanych database = null)
        {
            var conn = DatabaseConnection(database);
            // contextOwnsConnection true means that disposing the returned context also disposes
            // conn.
            var context = new ContextEF(conn, contextOwnsConnection: true);
            OpenDatabaseContext(context);

            return context;            
        }

        /// <summary>
        /// Zwraca konkretny Database Context
        /// </summary>
        public TContext DatabaseContext<TContext>(BazaDanych database = null)
            where TContext : DbContext
        {
            var conn = DatabaseConnection(database);
            // Turning off the initializer stops Entity Framework from trying to create or check
            // the database schema for TContext.
            Database.SetInitializer<TContext>(null);
            // TContext needs a public constructor that accepts the connection and a bool; true is
            // passed as that second argument.
            TContext context = (TContext)Activator.CreateInstance(typeof(TContext), conn, true);
            OpenDatabaseContext(context);
            
            return context;
        }

        public ContextEF<TEntity> DatabaseContextEF<TEntity>(BazaDanych database = null)
            where TEntity: class
        {
            var conn = DatabaseConnection(database);
            var context = new ContextEF<TEntity>(conn, contextOwnsConnection: true);
            OpenDatabaseContext(context);

            return context;
        }

        #endregion

        #region Pomocnicze

        protected bool FindTable(string tableName)
        {
            // dbo.fn_FIND_TABLE must return a bit, because the scalar result is unboxed straight
            // to bool.
            var wrapper = Query("SELECT dbo.fn_FIND_TABLE(@tableName)", Parameter("@tableName", tableName, SqlDbType.NVarChar));
            return (bool)wrapper.ExecuteScalar();
        }

        /// <summary>
        /// Konwersja na nullable
        /// </summary>
        public static T? AsNullable<T>(object value) where T: struct
        {
            // value must be DBNull or a boxed T. Example: a boxed int 5 with T=int gives 5 as
            // int?, while a boxed long with T=int throws InvalidCastException.
            return value == DBNull.Value ? null : (T?)value;
        }

        /// <summary>
        /// Konwersja null na String.Empty
        /// </summary>
        public static String AsString(object value)
        {
            // A C# null passes through as null; only DBNull becomes String.Empty.
            return value == DBNull.Value ? String.Empty : (String)value;
        }

        /// <summary>
        /// Implementacja domyślna
        /// </summary>
        private bool Zapisz<T>(object entity, bool dodaj, Func<bool> beforeZapis, Action<Exception> onException)
            where T: DbContext
        {
            // Stays true when no beforeZapis is given, so the save then runs unconditionally.
            bool zapisano = true;

            using (T context = DatabaseContext<T>())
            {
                // The DbSet is chosen by the entity's runtime type. Attach marks the entity
                // Unchanged, so for Edytuj only changes made after this point, for example inside
                // beforeZapis, are picked up by SaveChanges.
                if (dodaj)
                    context.Set(entity.GetType()).Add(entity);
                else
                    context.Set(entity.GetType()).Attach(entity);

                // Exceptions thrown by beforeZapis are caught here too. With no onException
                // handler the exception is rethrown after changes are undone; with a handler, the
                // handler receives it and the method returns false.
                try
                {
                    if (beforeZapis != null)
                        zapisano = beforeZapis();

                    if (zapisano)
                        context.SaveChanges();
                }
                catch (Exception ex)
                {
                    context.RejectChanges(entity); 

                    if (onException == null) throw;
                    onException(ex);

                    zapisano = false;
                }

                // Reached when beforeZapis returned false or an exception was handled; the tracked
                // changes to entity are rolled back before the context is disposed.
                if (zapisano == false)
                {
                    context.RejectChanges(entity);  
                }
            }

            return zapisano;
        }

        /// <summary>
        /// Dodaje do baz danych
        /// </summary>
        protected bool Dodaj<T>(object entity, Func<bool> beforeZapis, Action<Exception> onException)
            where T : DbContext
        {
            return Zapisz<T>(entity, true, beforeZapis, onException);
        }

        /// <summary>
        /// Zapisuje zmiany w bazie danych
        /// </summary>
        protected bool Edytuj<T>(object entity, Func<bool> beforeZapis, Action<Exception> onException)
            where T : DbContext
        {
            return Zapisz<T>(entity, false, beforeZapis, onException);
        }

        /// <summary>
        /// Usuwa z bazy danych
        /// </summary>
        protected bool Usun<T>(object entity, Action<Exception> onException)
            where T : DbContext
        {
            // Attach followed by Remove leaves the entity Deleted; if the save fails,
            // RejectChanges returns it to Unchanged.
            using (var context = DatabaseContext<T>())
            {
                var dbSet = context.Set(entity.GetType());

                dbSet.Attach(entity);
                dbSet.Remove(entity);

                try
                {
                    context.SaveChanges();
                    return true;
                }
                catch (Exception ex)
                {
                    context.RejectChanges(entity);

                    if (onException == null) throw;
                    onException(ex);

                    return false;
                }
            }
        }

        protected SqlParameter Parameter(string parameterName, object value, SqlDbType dbType)
        {
            // A null value becomes DBNull.Value, so SQL NULL is sent. SqlDbType is set explicitly
            // instead of being inferred from the value.
            return new SqlParameter(parameterName, value ?? DBNull.Value) { SqlDbType = dbType };
        }

        protected SqlParameter Parameter(string parameterName, object value, SqlDbType dbType, out IOutParameter pOut)
        {
            var parameter = Parameter(parameterName, value, dbType);
            // InputOutput lets the server write a value back. pOut wraps this same parameter
            // object, so reading its Value after execution gives the returned value.
            parameter.Direction = ParameterDirection.InputOutput;
            pOut = new SqlParameterWrapper(parameter);

            return parameter;
        }

        protected SqlParameter Parameter(string parameterName, object value, SqlDbType dbType, int size)
        {
            return new SqlParameter(parameterName, value ?? DBNull.Value)
            {
                SqlDbType = dbType,
                Size = size
            };
        }

        protected SqlParameter Parameter(string parameterName, object value, SqlDbType dbType, int size, out IOutParameter pOut)
        {
            var parameter = Parameter(parameterName, value, dbType, size);
            parameter.Direction = ParameterDirection.InputOutput;
            pOut = new SqlParameterWrapper(parameter);

            return parameter;
        }

        protected SqlParameter Parameter(string parameterName, object value, SqlDbType dbType, byte precision, byte scale)
        {
            return new SqlParameter(parameterName, value ?? DBNull.Value)
            {
                SqlDbType = dbType,
                Precision = precision,
                Scale = scale
            };
        }

        protected SqlParameter Parameter(string parameterName, object value, SqlDbType dbType, byte precision, byte scale, out IOutParameter pOut)
        {
            var parameter = Parameter(parameterName, value, dbType, precision, scale);
            parameter.Direction = ParameterDirection.InputOutput;
            pOut = new SqlParameterWrapper(parameter);

            return parameter;
        }

        protected SqlParameter Parameter(string parameterName, List<SqlDataRecord> value, string typeName)
        {
            // SqlClient does not accept an empty SqlDataRecord list for a structured parameter, so
            // an empty list is turned into null, which is sent as an empty table.
            if (value != null && value.Count == 0) value = null;

            return new SqlParameter(parameterName, SqlDbType.Structured)
            {
                TypeName = typeName,
                Value = value
            };
        }

        protected SqlParameter Parameter(string parameterName, ITableValuedParameter value, string typeName)
        {
            // value must not be null, because its Records are read here.
            return Parameter(parameterName, value.Records(), typeName);
        }

        #endregion
    }
}
