using System;
using System.Collections.Generic;
using System.Text;
using System.Data.Common;
using System.Data.Entity;

using ixroRa.Common.Utils;

namespace ixroRa.Common.Framework
{
    /// <summary>
    /// ContextEF
    /// </summary>
    public class ContextEF : DbContext
    {
        /// <summary>
        /// Konstruktor inicjalizujący dla konwencji
        /// </summary>
        public ContextEF()
        { }

        /// <summary>
        /// Konstruktor inicjalizujący
        /// </summary>
        /// <param name="nameOrConnectionString"></param>
        public ContextEF(string nameOrConnectionString)
            : base(nameOrConnectionString)
        { }

        /// <summary>
        /// Konstruktor inicjalizujący
        /// Tworzy nowy obiekt ObjectContext z określonym obiektem istniejącego połączenia
        /// </summary>
        /// <param name="existingConnection"></param>
        /// <param name="contextOwnsConnection"></param>
        public ContextEF(DbConnection existingConnection, bool contextOwnsConnection)
            : base(existingConnection, contextOwnsConnection)
        { }

        #region Metody statyczne

        /// <summary>
        /// Inicjalizuje context
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="context"></param>
        public static void Initialize<T>(T context)
            where T : DbContext
        {
            // Turns off the database initializer for T, so EF neither creates nor checks the
            // schema. The context argument is used only for type inference.
            Database.SetInitializer<T>(null);
        }

        /// <summary>
        /// W celu uniknięcia wielu problemów z typem T włacznie z obsługą usinga wykorzystując wyrażenie var
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="nameOrConnectionString"></param>
        /// <returns>T</returns>
        public static T Create<T>(string nameOrConnectionString)
            where T : DbContext
        {
            Type t = typeof(T);
            // T must have a public constructor that takes a single string. Without one,
            // GetConstructor returns null and the call throws.
            var context = (T)t.GetConstructor(new Type[] { typeof(string) }).Invoke(new object[] { nameOrConnectionString });
            Initialize(context);
            return context;
        }

        /// <summary>
        /// Czy znaleziono w GAC starsze pliki niż 6.400.420.21404
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static bool OldFileVersionInGAC(out string info)
        {
            string minFileVersion = "6.400.420.21404";
            // sprawdzane
            // EntityFramework.dll ver. 6.400.420.21404 , file ver. 6.4.4.0 (dll w GAC)
            // EntityFramework.SqlServer.dll ver. 6.400.420.21404 , file ver. 6.4.4.0 (dll w GAC)

            // context
            if (VersionHelper.OldFileVersionInGAC(typeof(Database).Assembly, minFileVersion, out info))
                return true;
            // SqlFunctions
            if (VersionHelper.OldFileVersionInGAC(typeof(System.Data.Entity.SqlServer.SqlFunctions).Assembly, minFileVersion, out info))
                return true;
            // nie wykryto
            return false;
        }

        #endregion

        #region Call Stored Procedures

        /// <summary>
        /// Pomocnicza do diagnostyki komenda z zapytaniem
        /// </summary>
        /// <param name="nazwaProcedury"></param>
        /// <param name="paramertyProcedury"></param>
        /// <returns></returns>
        public string StoredProcSql(string nazwaProcedury, params System.Data.SqlClient.SqlParameter[] paramertyProcedury)
        {
            StringBuilder sb = new StringBuilder("EXEC ");
            sb.Append(nazwaProcedury);

            // Builds text in the form "EXEC name" followed by "@p = @p" on each line. Values go
            // only through parameters, never into the SQL text.
            var c = paramertyProcedury.Length;
            for (int i = 0; i < c; i++)
            {
                sb.AppendLine();
                sb.Append(paramertyProcedury[i].ParameterName);
                sb.Append(" = ");
                sb.Append(paramertyProcedury[i].ParameterName); // wykluczenie injection
                if (i < c - 1)
                    sb.Append(",");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Function defining a query for interacting with the context.
        /// </summary>
        /// <typeparam name="C">The type of C.</typeparam>
        /// <param name="nazwaProcedury"></param>
        /// <param name="paramertyProcedury"></param>
        /// <returns>The typed result sets that can be materialized as objects of type C.</returns>
        public IEnumerable<C> Query<C>(string nazwaProcedury, params System.Data.SqlClient.SqlParameter[] paramertyProcedury)
            where C : class, new()
        {
            string sql = StoredProcSql(nazwaProcedury, paramertyProcedury);
            // Execution is deferred: the query runs only when the result is enumerated, and each
            // enumeration runs it again.
            return Database.SqlQuery<C>(sql, paramertyProcedury);
        }

        #endregion
    }
}
