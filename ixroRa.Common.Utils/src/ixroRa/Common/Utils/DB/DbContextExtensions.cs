/*
 * Extension helpers on DbContext. They undo tracked changes to one entity, map a reader to typed
 * objects, and build SqlCommandWrapperEF commands that run on the context's own connection and
 * transaction. They also create a temporary ID table.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;

namespace ixroRa.Common.Utils.DB
{
    public static class DbContextExtensions
    {
        /// <summary>
        /// Undoes pending changes; setting a modified entity back to Unchanged also restores its
        /// original property values.
        /// </summary>
        public static void RejectChanges(this DbContext context, object entity)
        {
            // Added entities are detached, and Modified or Deleted ones go back to Unchanged.
            // Unchanged and Detached entities stay as they are.
            var objectContext = context.Entry(entity);
            switch (objectContext.State)
            {
                case EntityState.Added: objectContext.State = EntityState.Detached; break;
                case EntityState.Deleted:
                case EntityState.Modified: objectContext.State = EntityState.Unchanged; break;
                default: break;
            }
        }

        internal static List<T> GetList<T>(this DbContext context, DbDataReader reader)
        {
            // Translate maps columns to the properties of T by name; ToList reads the whole
            // current result set before returning.
            return ((IObjectContextAdapter)context).ObjectContext.Translate<T>(reader).ToList();
        }


        #region Stored Proc & Query - Ogólne

        /// <summary>
        /// storedProcedure
        /// </summary>
        public static SqlCommandWrapper StoredProc(this DbContext context, string procedureName, params SqlParameter[] parameters)
        {
            // The wrapper binds to the context's connection and current transaction only when it
            // is executed, not here.
            return new SqlCommandWrapperEF(context, procedureName, CommandType.StoredProcedure, parameters);
        }

        /// <summary>
        /// query
        /// </summary>
        public static SqlCommandWrapper Query(this DbContext context, string sql, params SqlParameter[] parameters)
        {
            return new SqlCommandWrapperEF(context, sql, CommandType.Text, parameters);
        }

        #endregion

        /// <summary>
        /// Only Guid and int keys map to a column type; any other TKey, for example long, throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static string SqlTypeName<TKey>()
        {
            if (typeof(TKey) == typeof(System.Guid))
            {
                return "uniqueidentifier";
            }
            if (typeof(TKey) == typeof(int))
            {
                return "int";
            }
            throw new System.ArgumentOutOfRangeException("Nieobsługiwany typ.");
        }

        public static void CreateTmpIdList<TKey>(this DbContext context, string tableName)
        {
            // Doubling ']' keeps the name inside the bracketed identifier. Example: tableName
            // "ids" with Guid gives CREATE TABLE dbo.[#ids] (ID uniqueidentifier NOT NULL PRIMARY
            // KEY). The '#' makes it a temporary table tied to the connection's session, so it is
            // visible only while that connection stays open.
            context.Database.ExecuteSqlCommand(
                string.Format("CREATE TABLE dbo.[#{0}] (ID {1} NOT NULL PRIMARY KEY)", (tableName ?? "").Replace("]", "]]"), SqlTypeName<TKey>()));
        }        
    }
}
