/*
 * EF6 context for fixed assets and document elements. OnModelCreating registers five type
 * configurations. EF6 builds the model once per context type and caches it, so these registrations
 * run on the first use of the context, not for each instance.
 */
using System.Data.Common;
using System.Data.Entity;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN
{
    public class SrodkiTrwaleDbContext : DbContext
    {
        public DbSet<SrodekTrwaly> SrodkiTrwale { get; set; }

        public DbSet<ElementDok> ElementyDok { get; set; }

        public SrodkiTrwaleDbContext(string nameOrConnectionString) : base(nameOrConnectionString)
        {
        }

        /// <summary>
        /// contextOwnsConnection decides whether disposing the context also disposes
        /// existingConnection. Pass false to keep using the shared connection after the context is
        /// gone.
        /// </summary>
        public SrodkiTrwaleDbContext(DbConnection existingConnection, bool contextOwnsConnection)
            : base(existingConnection, contextOwnsConnection) { }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            modelBuilder.Configurations.Add(new SrodekTrwalyTypeConfiguration());
            modelBuilder.Configurations.Add(new ElementSTTypeConfiguration());
            modelBuilder.Configurations.Add(new KodSrodkaTypeConfiguration());
            modelBuilder.Configurations.Add(new KodZakupuTypeConfiguration());
            modelBuilder.Configurations.Add(new ElementDokTypeConfiguration());
        }
    }
}
