/*
 * Entity Framework context that runs over a connection passed in by the caller. Whether it closes
 * that connection depends on contextOwnsConnection. Table and column names come from
 * TypWlasnosciTypeConfiguration, which OnModelCreating registers.
 */
namespace ixroRa.Common.FENTALIN
{
    using System.Data.Common;
    using System.Data.Entity;

    public class TypyWlasnosciDbContext : DbContext
    {
        public DbSet<TypWlasnosci> TypyWlasnosci { get; set; }

        public TypyWlasnosciDbContext(DbConnection existingConnection, bool contextOwnsConnection) : base(existingConnection, contextOwnsConnection) { }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            modelBuilder.Configurations.Add(new TypWlasnosciTypeConfiguration());
        }
    }
}
