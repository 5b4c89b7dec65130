namespace ixroRa.Common.Framework
{
    using System.Data.Entity;

    /// <summary>
    /// Adds and removes entities of any type on a shared DbContext, choosing the set from the
    /// entity's runtime type. Nothing reaches the database until the context saves.
    /// </summary>
    public class RepositoryEF : IRepository
    {
        /// <summary>
        /// Kept protected so the generic subclass works on the same context.
        /// </summary>
        protected DbContext db;

        public RepositoryEF(DbContext context)
        {
            db = context;
        }

        public void Add(object entity)
        {
            db.Set(entity.GetType()).Add(entity);
        }

        public void Remove(object entity)
        {
            db.Set(entity.GetType()).Remove(entity);
        }
    }
}
