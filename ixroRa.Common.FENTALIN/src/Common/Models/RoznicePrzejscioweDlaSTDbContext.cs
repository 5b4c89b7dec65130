using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.FENTALIN;

namespace ixroRa.Common.Models
{
    /// <summary>
    /// An <see cref="DbContext"/> instance represents a combination of the Unit Of Work and Repository
    /// patterns such that it can be used to query from a database and group together changes that will
    /// then be written back to the store as a unit. 
    /// </summary>
    public class RoznicePrzejscioweDlaSTDbContext : DbContext
    {
        public DbSet<SrodekTrwaly> SrodkiTrwale { get; set; }
        public DbSet<ElementDok> ElementyDok { get; set; }
        public DbSet<Lokalizacja> Lokalizacje { get; set; }
        public DbSet<Organizacja> Organizacje { get; set; }
        public DbSet<Amortyzacja> PlanAmortyzacji { get; set; }
        public DbSet<GrupaSrodkow> GrupySrodkow { get; set; }

        public DbSet<WybranyTypWlasnosci> WybraneTypyWlasnosci { get; set; }
        public DbSet<WybranaOrganizacja> WybraneOrganizacje { get; set; }

        /// <summary>
        /// Constructs a new context instance using the given existing connection to connect to the database.
        /// </summary>
        public RoznicePrzejscioweDlaSTDbContext(DbConnection existingConnection, bool contextOwnsConnection)
            : base(existingConnection, contextOwnsConnection)
        {
        }

        /// <summary>
        /// Configurations registered here map each entity to its table. A DbSet whose type has no
        /// configuration here falls back to default conventions.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            #region mapowanie tabel

            // Asset, element, code and purchase mappings are registered together because the
            // report query joins across them.
            modelBuilder.Configurations.Add(new SrodekTrwalyTypeConfiguration());
            modelBuilder.Configurations.Add(new ElementSTTypeConfiguration());
            modelBuilder.Configurations.Add(new KodSrodkaTypeConfiguration());
            modelBuilder.Configurations.Add(new KodZakupuTypeConfiguration());
            modelBuilder.Configurations.Add(new ElementDokTypeConfiguration());
            modelBuilder.Configurations.Add(new LokalizacjaTypeConfiguration());
            modelBuilder.Configurations.Add(new OrganizacjaTypeConfiguration());
            modelBuilder.Configurations.Add(new AmortyzacjaTypeConfiguration());
            modelBuilder.Configurations.Add(new GrupaSrodkowTypeConfiguration());

            // Selected-value sets map to temp tables named after the source type, TypWlasnosci
            // here, so the name must match what fills them.
            modelBuilder.Configurations.Add(new TempTableTypeConfiguration<WybranyTypWlasnosci>(typeof(TypWlasnosci).Name));
            // Named after Organizacja, so it can only be matched with the organisation temp table
            // filled on the same connection.
            modelBuilder.Configurations.Add(new TempTableTypeConfiguration<WybranaOrganizacja>(typeof(Organizacja).Name));

            #endregion
        }
    }
}
