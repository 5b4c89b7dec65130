/*
 * Generic repository over DbSet<TEntity> that shares its context with the non-generic base. Reads
 * through GetAll and Find run at once and return untracked lists, while writes only change the
 * context's pending state. TempTableTypeConfiguration maps an entity to a table whose name starts
 * with '#', the SQL Server naming of temporary tables.
 */
namespace ixroRa.Common.Framework
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    using System.Linq;
    using System.Linq.Expressions;

    public class RepositoryEF<TEntity> : RepositoryEF, IRepository<TEntity>, IRepository
        where TEntity : class
    {
        public RepositoryEF(DbContext context)
            : base(context)
        {
        }

        public TEntity Get<TKey>(TKey id)
        {
            // DbSet.Find checks entities already tracked by the context before querying, and
            // returns null when no row has that key.
            return db.Set<TEntity>().Find(id);
        }

        public IEnumerable<TEntity> GetAll()
        {
            // AsNoTracking means edits to the returned entities are not saved by the context.
            // ToList runs the query immediately.
            return db.Set<TEntity>().AsNoTracking().ToList();
        }

        public IEnumerable<TEntity> Find(Expression<Func<TEntity, bool>> predicate)
        {
            // The predicate is translated to SQL by Entity Framework, so it may only use
            // expressions the provider can translate.
            return db.Set<TEntity>().AsNoTracking().Where(predicate).ToList();
        }

        public void Add(TEntity entity)
        {
            db.Set<TEntity>().Add(entity);
        }

        public void AddRange(IEnumerable<TEntity> entities)
        {
            db.Set<TEntity>().AddRange(entities);
        }

        public void Remove(TEntity entity)
        {
            db.Set<TEntity>().Remove(entity);
        }

        public void RemoveRange(IEnumerable<TEntity> entities)
        {
            db.Set<TEntity>().RemoveRange(entities);
        }
    }

    public class TempTableTypeConfiguration<TEntityType> : EntityTypeConfiguration<TEntityType>
       where TEntityType : class
    {
        public TempTableTypeConfiguration(string tableName)
        {
            // For example, tableName "Pozycje" maps to table "#Pozycje" in schema dbo.
            ToTable(string.Format("#{0}", tableName), "dbo");
        }
    }
}
