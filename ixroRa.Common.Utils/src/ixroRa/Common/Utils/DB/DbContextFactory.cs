/*
 * Creates opened Entity Framework contexts from the application parameters. It does this by
 * handing a private BaseDAL instance to a subclass, which picks either a single-entity ContextEF
 * or a given DbContext type.
 */
using System.Data.Entity;
using ixroRa.Common.Framework;

namespace ixroRa.Common.Utils.DB
{
    public abstract class DbContextFactory : IDatabaseContextFactory, ISupportAppParameters
    {
        private class ContextDAL : BaseDAL
        {
            public ContextDAL()
            { }
        }

        public IParametryAplikacji ParametryST { protected get; set; }

        public DbContext CreateDbContext()
        {
            // ParametryST must be set before this call, since the temporary DAL only carries it
            // along. The caller disposes the returned context.
            var dal = new ContextDAL() { ParametryST = ParametryST };
            return CreateDbContext(dal);
        }

        protected abstract DbContext CreateDbContext(BaseDAL dal);
    }

    public class DefaultDbContextFactory<TEntity> : DbContextFactory
        where TEntity : class
    {
        protected override DbContext CreateDbContext(BaseDAL dal)
        {
            return dal.DatabaseContextEF<TEntity>();
        }
    }

    public class DbContextFactory<TContext> : DbContextFactory
        where TContext : DbContext
    {
        protected override DbContext CreateDbContext(BaseDAL dal)
        {
            return dal.DatabaseContext<TContext>();
        }
    }
}
