/*
 * EF6 context over POTWIERDZENIA_STANU_SW, which StanKartotekiSWDB queries without change
 * tracking. It registers only PotwierdzenieStanuSWTypeConfiguration.
 */
using System.Data.Common;
using System.Data.Entity;

namespace ixroRa.Common.FENTALIN
{
    public class StanKartotekiSWPotwierdzeniaDbContext : DbContext
    {
        public DbSet<PotwierdzenieStanuSW> Potwierdzenia { get; set; }

        public StanKartotekiSWPotwierdzeniaDbContext(string nameOrConnectionString) : base(nameOrConnectionString)
        {
        }

        /// <summary>
        /// When contextOwnsConnection is true, disposing the context also disposes
        /// existingConnection.
        /// </summary>
        public StanKartotekiSWPotwierdzeniaDbContext(DbConnection existingConnection, bool contextOwnsConnection)
           : base(existingConnection, contextOwnsConnection) { }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            modelBuilder.Configurations.Add(new PotwierdzenieStanuSWTypeConfiguration());
        }
    }
}
