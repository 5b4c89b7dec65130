/*
 * Base for data-access services. Each instance holds a session, a target database and extra
 * switcher parameters, and ConnDB turns them into a connection string on every call. Plain ADO.NET
 * work goes through the SqlDatabaseWrapper in db, which opens a fresh connection per Session. The
 * Wykonaj overloads add an optional transaction that commits on success and rolls back and
 * rethrows on any exception. EF helpers build contexts from the same connection string, and the
 * Parameter overloads create typed SqlParameters that map null to DBNull.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.Framework
{
    public class ObiektDB : ServiceBazowy
    {
        private string _ParametryDodatkowe;

        /// <summary>
        /// Created once per instance with a back-reference to this object. The wrapper therefore
        /// reads the current BazaDanych and ParametryDodatkowe each time it needs a connection
        /// string.
        /// </summary>
        protected SqlDatabaseWrapper db { get; }

        public ObiektDB() : base()
        {
            db = new SqlDatabaseWrapper(this);
        }

        /// <summary>
        /// Every constructor chains down to the parameterless one, so db is set before Sesja,
        /// BazaDanych or ParametryDodatkowe.
        /// </summary>
        public ObiektDB(ISesjaBazowa sesja) : this()
        {
            Sesja = sesja;
        }

        protected BazaDanych BazaDanych { get; set; }

        public ObiektDB(ISesjaBazowa sesja, BazaDanych bazaDanych) : this(sesja)
        {
            BazaDanych = bazaDanych;
        }

        /// <summary>
        /// Parametry dodatkowe do switchera połączenia w konfigu.
        /// </summary>
        protected string ParametryDodatkowe
        {
            get
            {
                return _ParametryDodatkowe;
            }
            set
            {
                _ParametryDodatkowe = value;
            }
        }

        public ObiektDB(ISesjaBazowa sesja, BazaDanych bazaDanych, string parametryDodatkowe) : this(sesja, bazaDanych)
        {
            _ParametryDodatkowe = parametryDodatkowe;
        }

        #region Connection

        internal string ConnStrObiektuDB()
        {
            // Recomputed on every call, so changing BazaDanych or ParametryDodatkowe after
            // construction affects all later connections and contexts.
            return ConnDB.ConnectionStringBazy(ParametryST, BazaDanych, _ParametryDodatkowe);
        }

        protected SqlConnection ConnObiektuDB()
        {
            String ConnStr = ConnStrObiektuDB();
            // Returned unopened; the caller must open and dispose it.
            return new SqlConnection(ConnStr);
        }

        #endregion

        public static Nullable<T> AsNullable<T>(object value) where T : struct
        {
            // Only DBNull.Value gives an empty result. Any other value must be exactly a boxed T,
            // so a bigint column read as AsNullable<int> throws InvalidCastException.
            return (value != DBNull.Value) ? new Nullable<T>((T)value) : new Nullable<T>();
        }

        public static string AsString(object value)
        {
            // DBNull becomes string.Empty rather than null, so a database NULL looks the same as
            // an empty string.
            return (value != DBNull.Value) ? (string)value : string.Empty;
        }

        /// <summary>
        /// Do parametrów, dzieje się konwersja null na DbNull.
        /// </summary>
        /// <param name="nazwa"></param>
        /// <param name="wartosc"></param>
        /// <returns></returns>
        protected SqlParameter Parametr(string nazwa, object wartosc)
        {
            return new SqlParameter(nazwa, wartosc ?? DBNull.Value);
        }

        protected SqlCommand UtworzSP(string nazwaProcedury, params SqlParameter[] paramertyProcedury)
        {
            // Only the inner command is kept. It carries the @RETURN_VALUE parameter and the given
            // parameters but no connection; Wykonaj assigns the connection later.
            return db.StoredProc(nazwaProcedury, paramertyProcedury)._SqlCommand;
        }

        protected void Wykonaj(Action<SqlConnection> operacja)
        {
            // The connection is already open when operacja runs, and it is disposed when operacja
            // returns or throws.
            db.Session(operacja);
        }

        protected void Wykonaj(Action<SqlTransaction> operacja)
        {
            Wykonaj(conn =>
            {
                // Commit runs only when operacja returns normally. Any exception rolls the
                // transaction back and is rethrown unchanged, after which the transaction and then
                // the connection are disposed.
                using (SqlTransaction transakcja = conn.BeginTransaction())
                {
                    try
                    {
                        operacja(transakcja);
                        transakcja.Commit();
                    }
                    catch
                    {
                        transakcja.Rollback();
                        throw;
                    }
                }
            });
        }

        protected void Wykonaj(SqlCommand sp, bool obslugaTransakcji)
        {
            if (obslugaTransakcji)
            {
                Wykonaj(transakcja =>
                {
                    // SqlCommand requires both its Connection and its Transaction to match an open
                    // transaction before it can execute inside it.
                    sp.Connection = transakcja.Connection;
                    sp.Transaction = transakcja;
                    sp.ExecuteNonQuery();
                });
            }
            else
            {
                Wykonaj(conn =>
                {
                    sp.Connection = conn;
                    sp.ExecuteNonQuery();
                });
            }
        }

        protected void Wykonaj(SqlCommand sp)
        {
            // The default path is transactional, so a single procedure call commits or rolls back
            // as a unit.
            Wykonaj(sp, true);
        }

        /// <summary>
        /// Wykonaj w ramach istniejącej transakcji!
        /// </summary>
        protected void Wykonaj(SqlTransaction transakcja, SqlCommand sp)
        {
            //Jeżeli nie ma transakcji to wykonaj normalnie.
            if (transakcja == null)
            {
                // With no transaction supplied, the command runs on its own connection in its own
                // transaction, which commits independently of the caller.
                Wykonaj(sp);
                return;
            }

            // Here the caller owns commit and rollback; this method only binds the command to the
            // caller's connection and transaction.
            sp.Connection = transakcja.Connection;
            sp.Transaction = transakcja;

            sp.ExecuteNonQuery();
        }

        protected void Wykonaj(string nazwaProcedury, params SqlParameter[] paramertyProcedury)
        {
            Wykonaj(UtworzSP(nazwaProcedury, paramertyProcedury));
        }

        protected void Wykonaj(string nazwaProcedury, bool obslugaTransakcji, params SqlParameter[] paramertyProcedury)
        {
            Wykonaj(UtworzSP(nazwaProcedury, paramertyProcedury), obslugaTransakcji);
        }

        protected void Wykonaj(string nazwaProcedury, bool obslugaTransakcji, int timeout, params SqlParameter[] paramertyProcedury)
        {
            SqlCommand sql = UtworzSP(nazwaProcedury, paramertyProcedury);
            // CommandTimeout is in seconds, so 300 lets the procedure run for up to five minutes
            // before ADO.NET cancels it.
            sql.CommandTimeout = timeout;
            Wykonaj(sql, obslugaTransakcji);
        }

        // Moduł EF

        // Metoda utworzenia kontekstu EF
        protected T Context<T>() where T : System.Data.Entity.DbContext
        {
            // The EF context uses the same connection string as the ADO.NET paths, so both reach
            // the same database.
            return ContextEF.Create<T>(ConnStrObiektuDB());
        }

        /// <summary>
        /// Usuwa encję przez nowy kontekst EF typu T.
        /// </summary>
        protected bool Usun<T>(object entity) where T : System.Data.Entity.DbContext
        {
            using (T context = Context<T>())
            {
                // The entity set is chosen by the runtime type of the entity, not by a generic
                // argument.
                var dbSet = context.Set(entity.GetType());
                // Attaching first lets a detached instance be deleted without loading it, because
                // the DELETE is built from the attached values.
                dbSet.Attach(entity);
                dbSet.Remove(entity);
                context.SaveChanges();
                // True is returned only after SaveChanges succeeds; failures surface as
                // exceptions, never as false.
                return true;
            }
        }

        protected List<T> GetList<T>(string nazwaProcedury, params SqlParameter[] paramertyProcedury) where T : class, new()
        {
            using (var context = this.Context<ContextEF>())
            {
                // ToList runs inside the using block, so results are materialised while the
                // context is still open.
                return context.Query<T>(nazwaProcedury, paramertyProcedury).ToList();
            }
        }

        protected L GetList<C, L>(string nazwaProcedury, params SqlParameter[] paramertyProcedury)
            where C : class, new()
            where L : List<C>, new()
        {
            // L is created with new(), so callers can receive a derived list type instead of
            // List<C>.
            L result = new L();

            using (var context = this.Context<ContextEF>())
            {
                result.AddRange(context.Query<C>(nazwaProcedury, paramertyProcedury));
            }

            return result;
        }

        protected SqlParameter Parameter(
            string parameterName,
            object value,
            SqlDbType dbType)
        {
            // Null becomes DBNull.Value, so the parameter is still sent to the procedure.
            return new SqlParameter(parameterName, value ?? DBNull.Value)
            {
                SqlDbType = dbType
            };
        }

        protected SqlParameter Parameter(
            string parameterName,
            object value,
            SqlDbType dbType,
            out IOutParameter pOut)
        {
            SqlParameter result = Parameter(parameterName, value, dbType);
            // InputOutput sends the value and also receives the procedure's output. pOut wraps
            // this same SqlParameter, so the returned value can be read after execution.
            result.Direction = ParameterDirection.InputOutput;
            pOut = new SqlParameterWrapper(result);
            return result;
        }

        protected SqlParameter Parameter(
            string parameterName,
            object value,
            SqlDbType dbType,
            int size)
        {
            return new SqlParameter(parameterName, value ?? DBNull.Value)
            {
                SqlDbType = dbType,
                Size = size
            };
        }

        protected SqlParameter Parameter(
            string parameterName,
            object value,
            SqlDbType dbType,
            int size,
            out IOutParameter pOut)
        {
            SqlParameter result = Parameter(parameterName, value, dbType, size);
            result.Direction = ParameterDirection.InputOutput;
            pOut = new SqlParameterWrapper(result);
            return result;
        }

        protected SqlParameter Parameter(
            string parameterName,
            object value,
            SqlDbType dbType,
            byte precision,
            byte scale)
        {
            return new SqlParameter(parameterName, value ?? DBNull.Value)
            {
                SqlDbType = dbType,
                Precision = precision,
                Scale = scale
            };
        }

        protected SqlParameter Parameter(
            string parameterName,
            object value,
            SqlDbType dbType,
            byte precision,
            byte scale,
            out IOutParameter pOut)
        {
            SqlParameter result = Parameter(parameterName, value, dbType, precision, scale);
            result.Direction = ParameterDirection.InputOutput;
            pOut = new SqlParameterWrapper(result);
            return result;
        }

        protected SqlParameter Parameter(string parameterName, ITableValuedParameter value, string typeName)
        {
            var result = new SqlParameter(parameterName, SqlDbType.Structured);
            result.TypeName = typeName;

            if (value != null)
            {
                // An empty collection is replaced by null because ADO.NET throws on an
                // SqlDataRecord enumeration with no rows. A null collection leaves Value unset.
                result.Value = (value.Count == 0) ? null : value.Records();
            }

            return result;
        }

        protected SqlParameter Parameter(string parameterName, List<Microsoft.SqlServer.Server.SqlDataRecord> value, string typeName)
        {
            return new SqlParameter(parameterName, SqlDbType.Structured)
            {
                TypeName = typeName,
                Value = (value.Count == 0) ? null : value
            };
        }
    }
}
