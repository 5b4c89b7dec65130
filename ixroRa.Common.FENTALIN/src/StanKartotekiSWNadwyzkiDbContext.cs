/*
 * An Entity Framework context over the surplus rows and SElementSW records, opened by a connection
 * string or its name. OnModelCreating registers the Code First mappings for surpluses, their codes
 * and SElementSW, so the model uses their table and column names.
 */
using System.Data.Entity;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Model DbContext.
    /// </summary>
    public class StanKartotekiSWNadwyzkiDbContext
        : DbContext
    {
        public DbSet<PotwierdzenieStanuSWNadwyzka> Nadwyzki { get; set; }

        public DbSet<SElementSW> SElementySW { get; set; }

        public StanKartotekiSWNadwyzkiDbContext(string nameOrConnectionString)
            :base(nameOrConnectionString)
        {
        }

        /// <param name="modelBuilder">ModelBuilder</param>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            // Konfiguracje klas Code First
            modelBuilder.Configurations.Add(new PotwierdzenieStanuSWNadwyzkaTypeConfiguration());
            // The code mapping is registered here because the surplus mapping's KodyNadwyzki
            // relation points at that entity.
            modelBuilder.Configurations.Add(new PotwierdzenieStanuSWKodTypeConfiguration());
            modelBuilder.Configurations.Add(new SElementSWTypeConfiguration());
        }
    }
}
