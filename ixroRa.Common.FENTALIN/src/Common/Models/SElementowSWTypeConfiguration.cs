using System.Data.SqlClient;
using System.Data.Entity.ModelConfiguration;
using System.Data.Common;
using System.Data.Entity;

namespace ixroRa.Common.Models
{
    /// <summary>
    /// Konfiguracja mapowania rekordów słownika elementów firmy do tabel bazy danych.
    /// </summary>
    public class SElementSWTypeConfiguration : EntityTypeConfiguration<SElementSW>
    {
        /// <summary>
        /// Inicjalizuje nową instancję klasy <see cref="SElementSWTypeConfiguration"/>.
        /// </summary>
        public SElementSWTypeConfiguration()
        {
            // Primary Key
            HasKey(e => e.IdSElementuSW);

            // Properties
            Property(e => e.IdSElementuSW)
                .HasColumnName("ID_S_ELEMENTU_SW")
                .IsRequired();

            Property(e => e.IdSElementuSWPrzodka)
                .HasColumnName("ID_S_ELEMENTU_SW_PRZODKA")
                .IsOptional();

            Property(e => e.IdFirmy)
                .HasColumnName("ID_FIRMY")
                .IsRequired();

            Property(e => e.Nazwa)
                .HasColumnName("SESW_NAZWA")
                .IsRequired();

            Property(e => e.NazwaPelna)
                .HasColumnName("SESW_NAZWA_PELNA")
                .IsRequired();

            // MaPotomkow has no column and is filled only by the stored procedure path, so it
            // stays false when loaded through EF.
            Ignore(e => e.MaPotomkow);

            // Table & Column Mappings
            ToTable("S_ELEMENTOW_SW", "dbo");
        }
    }

    /// <summary>
    /// Kontekst bazy danych używany dla elementów słownika środków trwałych.
    /// </summary>
    public class SElementowSWDbContext : DbContext
    {
        public DbSet<SElementSW> SElementySW { get; set; }

        /// <summary>
        /// Only the constructor taking an existing connection is provided, so the caller decides
        /// who owns and closes the connection.
        /// </summary>
        public SElementowSWDbContext(DbConnection existingConnection, bool contextOwnsConnection)
            : base(existingConnection, contextOwnsConnection)
        { }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            modelBuilder.Configurations.Add(new SElementSWTypeConfiguration());
        }
    }


}
