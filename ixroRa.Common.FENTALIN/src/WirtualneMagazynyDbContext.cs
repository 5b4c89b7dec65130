/*
 * Entity Framework context that exposes virtual warehouses as one DbSet mapped by
 * WirtualnyMagazynTypeConfiguration; its only constructor takes a connection string or name.
 */
using System.Data.Entity;

namespace ixroRa.Common.FENTALIN
{
    public class WirtualneMagazynyDbContext : DbContext
    {
        public DbSet<WirtualnyMagazyn> WirtualneMagazyny { get; set; }

        public WirtualneMagazynyDbContext(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            // Without this line the entity would fall back to convention-based table and column
            // names.
            modelBuilder.Configurations.Add(new WirtualnyMagazynTypeConfiguration());
        }
    }
}
