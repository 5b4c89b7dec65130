/*
 * EF6 context that exposes PSD state confirmations as the Potwierdzenia set, mapped by the
 * configuration registered in OnModelCreating. Items are not mapped, so entities loaded through it
 * have an empty Elementy.
 */
using System.Data.Entity;

namespace ixroRa.Common.FENTALIN
{
    public class StanKartotekiPsdDbContext : DbContext
    {
        public DbSet<PotwierdzenieStanuPsd> Potwierdzenia { get; set; }

        public StanKartotekiPsdDbContext(string nameOrConnectionString) : base(nameOrConnectionString)
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            modelBuilder.Configurations.Add(new PotwierdzenieStanuPsdTypeConfiguration());
        }
    }
}
