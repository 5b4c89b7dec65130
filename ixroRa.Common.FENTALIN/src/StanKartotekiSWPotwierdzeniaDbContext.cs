/*
 * Entity Framework context that exposes confirmations as one DbSet, mapped through
 * PotwierdzenieStanuSWTypeConfiguration.
 */
using System.Data.Common;
using System.Data.Entity;

namespace ixroRa.Common.FENTALIN
{
    public class StanKartotekiSWPotwierdzeniaDbContext : DbContext
    {
        public DbSet<PotwierdzenieStanuSW> Potwierdzenia { get; set; }

        public StanKartotekiSWPotwierdzeniaDbContext(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
        }

        /// <summary>
        /// When contextOwnsConnection is true, the context disposes the given connection along with
        /// itself; when false, the caller keeps ownership.
        /// </summary>
        public StanKartotekiSWPotwierdzeniaDbContext(DbConnection existingConnection, bool contextOwnsConnection)
            : base(existingConnection, contextOwnsConnection)
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Entity Framework runs this when it first builds the model and caches the result per
            // context type, so the mapping is added once, not per instance.
            base.OnModelCreating(modelBuilder);

            // Utrwalanie
            modelBuilder.Configurations.Add(new PotwierdzenieStanuSWTypeConfiguration());
        }
    }
}
