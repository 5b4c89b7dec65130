/*
 * Entity Framework context exposing GrupaSrodkow rows, with the column mapping supplied by
 * GrupaSrodkowTypeConfiguration.
 */
using System.Data.Entity;

namespace ixroRa.Common.FENTALIN
{
    public class GrupySrodkowDbContext : DbContext
    {
        public DbSet<GrupaSrodkow> GrupySrodkow { get; set; }

        public GrupySrodkowDbContext(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            // Without this registration EF would use convention-based names instead of the
            // dbo.GRUPY_SRODKOW columns.
            modelBuilder.Configurations.Add(new GrupaSrodkowTypeConfiguration());
        }
    }
}
