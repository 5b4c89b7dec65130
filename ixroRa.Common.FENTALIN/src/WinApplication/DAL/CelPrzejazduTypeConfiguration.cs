/*
 * Maps CelPrzejazdu to dbo.MGT_CELE_PRZEJAZDOW for Entity Framework 6, giving each property its
 * column name and marking all of them required. No relationships are configured, so IdFirmy is a
 * plain value column.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.DAL
{
    public class CelPrzejazduTypeConfiguration : EntityTypeConfiguration<CelPrzejazdu>
    {
        /// <summary>
        /// The identity option on the key means the database assigns ID_CELU_PRZEJAZDU on insert.
        /// EF copies that value into the entity after SaveChanges, replacing whatever was set
        /// before.
        /// </summary>
        public CelPrzejazduTypeConfiguration()
        {
            // Primary key
            this.HasKey(c => c.IdCeluPrzejazdu);

            // Properties
            this.Property(c => c.IdCeluPrzejazdu)
                            .HasColumnName("ID_CELU_PRZEJAZDU")
                            .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity)
                            .IsRequired();
            this.Property(c => c.IdFirmy)
                .HasColumnName("ID_FIRMY")
                .IsRequired();
            // For string properties such as these text columns, IsRequired makes EF validation
            // reject a null value on SaveChanges, before any SQL is sent.
            this.Property(c => c.OpisCelu)
                            .HasColumnName("MGTC_OPIS_CELU")
                            .IsRequired();
            this.Property(c => c.KontoKsiegowe)
                            .HasColumnName("MGTC_KONTO_KSIEGOWE")
                            .IsRequired();
            this.Property(c => c.KodMpk)
                            .HasColumnName("MGTC_KOD_MPK")
                            .IsRequired();
            this.Property(c => c.IdUtworzyl)
                            .HasColumnName("ID_UTWORZYL")
                            .IsRequired();
            this.Property(c => c.DataUtworzenia)
                            .HasColumnName("DATA_UTWORZENIA")
                            .IsRequired();

            this.ToTable("MGT_CELE_PRZEJAZDOW", "dbo");
        }
    }
}
