/*
 * Maps RejestrSzkod to dbo.MGT_REJESTR_SZKOD for Entity Framework 6, naming a column for each
 * property and marking all but ID_DOK_ARCHIWUM as required. No navigation is configured, so
 * IdSrodkaTransportu is a plain value column with no relationship declared in this class.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.DAL
{
    public class RejestrSzkodTypeConfiguration : EntityTypeConfiguration<RejestrSzkod>
    {
        public RejestrSzkodTypeConfiguration()
        {
            // Primary key
            this.HasKey(z => z.IdSzkody);

            // Properties
            this.Property(z => z.IdSzkody)
                .HasColumnName("ID_SZKODY")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity)
                .IsRequired();
            this.Property(z => z.IdSrodkaTransportu)
                .HasColumnName("ID_SRODKA_TRANSPORTU")
                .IsRequired();
            this.Property(z => z.DataSzkody)
                .HasColumnName("MGTZ_DATA_SZKODY")
                .IsRequired();
            this.Property(z => z.OpisSzkody)
                .HasColumnName("MGTZ_OPIS_SZKODY")
                .IsRequired();
            // The mapping sets no precision for WartoscSzkody, so if it is a decimal, EF6 maps it
            // with its default decimal(18,2) column type.
            this.Property(z => z.WartoscSzkody)
                .HasColumnName("MGTZ_WARTOSC_SZKODY")
                .IsRequired();
            this.Property(z => z.IdDokArchiwum)
                .HasColumnName("ID_DOK_ARCHIWUM")
                .IsOptional();
            this.Property(z => z.IdUtworzyl)
                .HasColumnName("ID_UTWORZYL")
                .IsRequired();
            this.Property(z => z.DataUtworzenia)
                .HasColumnName("DATA_UTWORZENIA")
                .IsRequired();

            this.ToTable("MGT_REJESTR_SZKOD", "dbo");
        }
    }
}
