/*
 * Maps PotwierdzenieStanuPsd to dbo.POTWIERDZENIA_STANU_PSD for StanKartotekiPsdDbContext, which
 * registers it in OnModelCreating. Only the key, organization, number, dates and scan flag are
 * configured explicitly, and the other read/write properties fall to EF6 conventions.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN
{
    public class PotwierdzenieStanuPsdTypeConfiguration : EntityTypeConfiguration<PotwierdzenieStanuPsd>
    {
        public PotwierdzenieStanuPsdTypeConfiguration()
        {
            HasKey(p => p.IdPotwierdzeniaStanuPSD);

            // The database generates the key as an identity, so EF reads it back after an insert
            // instead of sending it. The bigint type matches the column the TVP sends.
            Property(p => p.IdPotwierdzeniaStanuPSD)
            .HasColumnName("ID_POTWIERDZENIA_STANU_PSD")
            .HasColumnType("bigint")
            .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)
            .IsRequired();

            Property(p => p.IdOrganizacji)
            .HasColumnName("ID_ORGANIZACJI")
            .IsRequired();

            Property(p => p.NumerPotwierdzenia)
            .HasColumnName("PSP_NUMER_POTWIERDZENIA")
            .IsRequired();

            Property(p => p.DataUtworzenia)
            .HasColumnName("PSP_DATA_UTWORZENIA")
            .IsRequired();

            Property(p => p.DataPotwierdzenia)
            .HasColumnName("PSP_DATA_POTWIERDZENIA")
            .IsOptional();

            Property(p => p.Zeskanowany)
            .HasColumnName("PSP_ZESKANOWANY")
            .IsRequired();

            // Elementy has no column, so EF neither loads nor saves the items and they must be
            // filled by other code.
            Ignore(p => p.Elementy);

            ToTable("POTWIERDZENIA_STANU_PSD", "dbo");
        }
    }
}
