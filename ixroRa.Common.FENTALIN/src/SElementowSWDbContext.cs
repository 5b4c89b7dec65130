/*
 * An Entity Framework context exposing the SElementySW set, with its model built solely from
 * SElementSWTypeConfiguration. SElementowSWDB opens it for each query inside a using block.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;


namespace ixroRa.Common.FENTALIN
{
    public class SElementowSWDbContext : DbContext
    {
        public DbSet<SElementSW> SElementySW { get; set; }

        public SElementowSWDbContext(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            modelBuilder.Configurations.Add(new SElementSWTypeConfiguration());
        }
    }
}
