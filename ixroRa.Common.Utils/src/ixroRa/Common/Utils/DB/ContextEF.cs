using System.Data.Common;
using System.Data.Entity;

namespace ixroRa.Common.Utils.DB
{
    public class ContextEF : DbContext
    {
        /// <summary>
        /// Runs once per type, so these contexts never try to create or migrate the database.
        /// </summary>
        static ContextEF()
        {
            Database.SetInitializer<ContextEF>(null);
        }

        /// <summary>
        /// External Code First
        /// </summary>
        /// <param name="existingConnection">The connection</param>
        /// <param name="contextOwnsConnection">Whether or not the context owns the connection</param>
        public ContextEF(DbConnection existingConnection, bool contextOwnsConnection)
            : base(existingConnection, contextOwnsConnection)
        { }
    }

    public class ContextEF<T> : DbContext
        where T: class
    {
        static ContextEF()
        {
            Database.SetInitializer<ContextEF<T>>(null);
        }

        /// <summary>
        /// External Code First
        /// </summary>
        /// <param name="existingConnection">The connection</param>
        /// <param name="contextOwnsConnection">Whether or not the context owns the connection</param>
        public ContextEF(DbConnection existingConnection, bool contextOwnsConnection)
            : base(existingConnection, contextOwnsConnection)
        { }

        /// <summary>
        /// Lets one entity type be queried without writing a dedicated context.
        /// </summary>
        public DbSet<T> EntityList { get; set; }
    }      
}
