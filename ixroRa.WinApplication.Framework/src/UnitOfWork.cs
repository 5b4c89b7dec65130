/*
 * Wraps an Entity Framework DbContext so callers commit pending changes through one SaveChanges
 * call. The detail variant also exposes a repository built over that same context, so repository
 * work and the commit share a single context.
 */
using System.Data.Entity;

namespace ixroRa.WinApplication.Framework
{
    public abstract class UnitOfWork : IUnitOfWork
    {
        protected DbContext _Context;

        public UnitOfWork(DbContext context)
        {
            _Context = context;
        }

        public void SaveChanges()
        {
            _Context.SaveChanges();
        }
    }

    public class DetailUnitOfWork : UnitOfWork, IDetailUnitOfWork
    {
        public ixroRa.Common.Framework.IRepository Repository { get; private set; }

        public DetailUnitOfWork(DbContext context)
            : base(context)
        {
            // Passing the same context as the base keeps the repository and SaveChanges on one
            // change tracker.
            Repository = new Common.Framework.RepositoryEF(context);
        }
    }

    public interface IDetailUnitOfWork : IUnitOfWork
    {
        ixroRa.Common.Framework.IRepository Repository { get; }
    }

    public interface IUnitOfWork
    {
        void SaveChanges();
    }
}
