/*
 * Entity Framework context for the code dictionary, created either from a connection name or
 * string or from an existing connection whose disposal it may own.
 */
using System.Data.Common;
using System.Data.Entity;

namespace ixroRa.Common.FENTALIN
{
    public class SKodyDbContext : DbContext
    {
        public SKodyDbContext(string nameOrConnectionString) : base(nameOrConnectionString) { }

        public SKodyDbContext(DbConnection existingConnection, bool contextOwnsConnection) : base(existingConnection, contextOwnsConnection)
        {
        }

        /// <summary>
        /// Registers the SKod mapping and excludes the derived SKodWymOpc, so the model does not
        /// treat it as a mapped subtype of SKod.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            modelBuilder.Configurations.Add(new SKodTypeConfiguration());
            modelBuilder.Ignore<SKodWymOpc>();
        }
    }
}
