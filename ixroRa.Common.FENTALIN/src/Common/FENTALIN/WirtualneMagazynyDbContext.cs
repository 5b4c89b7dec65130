/*
 * An Entity Framework context exposing WirtualnyMagazyn rows. OnModelCreating calls the base first
 * and then registers WirtualnyMagazynTypeConfiguration, which maps the rows to
 * dbo.WM_WIRTUALNE_MAGAZYNY.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Common;

namespace ixroRa.Common.FENTALIN
{
    public class WirtualneMagazynyDbContext : DbContext
    {
        public DbSet<WirtualnyMagazyn> WirtualneMagazyny { get; set; }

        public WirtualneMagazynyDbContext(string nameOrConnectionString)
          : base(nameOrConnectionString){}

        public WirtualneMagazynyDbContext(DbConnection existingConnection, bool contextOwnsConnection)
          : base(existingConnection, contextOwnsConnection) {}

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            modelBuilder.Configurations.Add(new WirtualnyMagazynTypeConfiguration());
        }
    }
}
