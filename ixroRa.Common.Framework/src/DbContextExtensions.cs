/*
 * Entity Framework DbContext helpers. One creates a SQL Server temporary table whose only column
 * is a primary-key ID. The other makes a tracked entity's pending change drop out of the next
 * save.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data.Entity.Infrastructure;

namespace ixroRa.Common.Framework
{
  public static class DbContextExtensions
  {
    private static String SqlTypeName<T>()
    {
      if (typeof(T) == typeof(Guid)) return "uniqueidentifier";
      if (typeof(T) == typeof(int)) return "int";

      throw new ArgumentOutOfRangeException("Nieobsługiwany typ.");
    }

    /// <summary>
    /// A null name becomes empty, and ']' is doubled so the name stays inside the brackets. Key
    /// types other than Guid or int throw before any SQL runs.
    /// </summary>
    public static void CreateTmpIdList<TKey>(this DbContext context, String tableName)
    {
      context.Database.ExecuteSqlCommand(
        String.Format("CREATE TABLE dbo.[#{0}] (ID {1} NOT NULL PRIMARY KEY)", (tableName ?? String.Empty).Replace("]", "]]"), SqlTypeName<TKey>())
      );
    }

    /// <summary>
    /// An Added entity is detached, so SaveChanges skips it. Modified and Deleted entities become
    /// Unchanged. Any other state is left as it is.
    /// </summary>
    public static void RejectChanges(this DbContext context, Object entity)
    {
      DbEntityEntry entry = context.Entry(entity);
      switch (entry.State)
      {
        case EntityState.Added:
          entry.State = EntityState.Detached;
          break;
        case EntityState.Modified:
        case EntityState.Deleted:
          entry.State = EntityState.Unchanged;
          break;
      }
    }
  }
}
