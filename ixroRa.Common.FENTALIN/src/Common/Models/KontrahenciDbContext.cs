/*
 * Entity Framework context exposing Kontrahent rows. Its model is built in OnModelCreating from
 * three type configurations, which supply table and column names in place of EF naming
 * conventions.
 */
using System.Data.Common;
using System.Data.Entity;
using ixroRa.Common.FENTALIN;

namespace ixroRa.Common.Models
{
    public class KontrahenciDbContext : DbContext
    {
        public DbSet<Kontrahent> Kontrahenci { get; set; }

        public KontrahenciDbContext(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
        }

        /// <summary>
        /// When contextOwnsConnection is true, disposing the context also disposes the passed
        /// connection; when false, the caller must dispose it.
        /// </summary>
        public KontrahenciDbContext(DbConnection existingConnection, bool contextOwnsConnection)
            : base(existingConnection, contextOwnsConnection)
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            // Each configuration must be registered here, before EF builds and caches the model.
            modelBuilder.Configurations.Add(new KontrahentTypeConfiguration());
            modelBuilder.Configurations.Add(new AdresKontrahentaTypeConfiguration());
            modelBuilder.Configurations.Add(new TypKontrahentaTypeConfiguration());

        }

    }

}
