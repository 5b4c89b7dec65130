/*
 * Maps Polisa to dbo.MGT_POLISY for Entity Framework 6, with a database-generated key and a column
 * name for each property. Required links go to RodzajPolisy and TowarzystwoUbezpieczeniowe through
 * their id columns. ElementPolisyTypeConfiguration points back to this key through its own
 * required link, so element rows depend on a Polisa row existing.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.DAL
{
    public class PolisaTypeConfiguration : EntityTypeConfiguration<Polisa>
    {
        public PolisaTypeConfiguration()
        {
            // Primary key
            this.HasKey(p => p.IdPolisy);

            // Properties
            this.Property(p => p.IdPolisy)
                .HasColumnName("ID_POLISY")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity)
                .IsRequired();
            this.Property(p => p.IdRodzajuPolisy)
                .HasColumnName("ID_RODZAJU_POLISY")
                .IsRequired();
            this.Property(p => p.IdTowarzystwaUbezpieczeniowego)
                .HasColumnName("ID_TOWARZYSTWA_UBEZPIECZENIOWEGO")
                .IsRequired();
            // IdFirmy has no navigation in this class, so it is stored and queried as a plain
            // value.
            this.Property(p => p.IdFirmy)
                .HasColumnName("ID_FIRMY")
                .IsRequired();
            this.Property(p => p.Numer)
                .HasColumnName("MGTP_NUMER_POLISY")
                .IsRequired();
            // The mapping fixes only the names and nullability of OdDnia and DoDnia; it enforces
            // no relation between the two dates.
            this.Property(p => p.OdDnia)
                .HasColumnName("MGTP_OD_DNIA")
                .IsRequired();
            this.Property(p => p.DoDnia)
                .HasColumnName("MGTP_DO_DNIA")
                .IsRequired();
            this.Property(p => p.Skladka)
                .HasColumnName("MGTP_SKLADKA")
                .IsRequired();
            this.Property(p => p.IdDokArchiwum)
                .HasColumnName("ID_DOK_ARCHIWUM")
                .IsOptional();
            this.Property(p => p.IdUtworzyl)
                .HasColumnName("ID_UTWORZYL")
                .IsRequired();
            this.Property(p => p.DataUtworzenia)
                .HasColumnName("DATA_UTWORZENIA")
                .IsRequired();
            // Table & Column Mappings
            this.HasRequired(p => p.RodzajPolisy).WithMany().HasForeignKey(p => p.IdRodzajuPolisy);
            // Both foreign keys reuse the id columns mapped above. WithMany() without an argument
            // gives RodzajPolisy and TowarzystwoUbezpieczeniowe no collection of policies.
            this.HasRequired(p => p.TowarzystwoUbezpieczeniowe).WithMany().HasForeignKey(p => p.IdTowarzystwaUbezpieczeniowego);

            this.ToTable("MGT_POLISY", "dbo");
        }
    }
}
