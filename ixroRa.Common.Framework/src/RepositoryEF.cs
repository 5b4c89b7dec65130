/*
 * Repository abstraction over an Entity Framework DbContext. The non-generic form adds or removes
 * any entity through the set for its runtime type. The generic form adds key lookup, queries and
 * bulk add or remove for one entity set. All changes are only staged in the shared context and
 * nothing here calls SaveChanges, so whoever owns the context must save.
 */
using System;
using System.Linq;
using System.Data.Entity;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace ixroRa.Common.Framework
{
  public interface IRepository
  {
    void Add(Object entity);
    void Remove(Object entity);
  }

  public interface IRepository<TEntity> : IRepository where TEntity : class
  {
    TEntity Get<TKey>(TKey id);
    IEnumerable<TEntity> GetAll();
    IEnumerable<TEntity> Find(Expression<Func<TEntity, Boolean>> predicate);
    void Add(TEntity entity);
    void AddRange(IEnumerable<TEntity> entities);
    void Remove(TEntity entity);
    void RemoveRange(IEnumerable<TEntity> entities);
  }

  public class RepositoryEF : IRepository
  {
    protected DbContext db;

    public RepositoryEF(DbContext context)
    {
      db = context;
    }

    public void Add(Object entity)
    {
      // The set is picked from the object's runtime type, so the type must be mapped in the
      // context. A null entity throws.
      db.Set(entity.GetType()).Add(entity);
    }

    public void Remove(Object entity)
    {
      db.Set(entity.GetType()).Remove(entity);
    }
  }

  public class RepositoryEF<TEntity> : RepositoryEF, IRepository<TEntity> where TEntity : class
  {
    public RepositoryEF(DbContext context)
      : base(context)
    { }

    public TEntity Get<TKey>(TKey id)
    {
      // Find checks the entities the context already tracks before querying. It returns null when
      // no row matches, and the result is tracked.
      return db.Set<TEntity>().Find(id);
    }

    public IEnumerable<TEntity> GetAll()
    {
      // The results are loaded at once and are not tracked, so later edits to them are not saved
      // unless they are attached. The whole table is read into memory.
      return db.Set<TEntity>().AsNoTracking().ToList();
    }

    public IEnumerable<TEntity> Find(Expression<Func<TEntity, Boolean>> predicate)
    {
      // Because the predicate is an expression tree, it is translated to SQL rather than run in
      // memory.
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
}
