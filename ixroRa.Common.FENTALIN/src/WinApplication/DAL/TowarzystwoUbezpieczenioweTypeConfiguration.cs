/*
 * Maps TowarzystwoUbezpieczeniowe to dbo.S_TOWARZYSTW_UBEZPIECZENIOWYCH for Entity Framework 6. It
 * has a database-generated key and a required link to Kontrahent held in ID_KTH_ALT.
 * PolisaTypeConfiguration points to this key from its own required link.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.DAL
{
    public class TowarzystwoUbezpieczenioweTypeConfiguration : EntityTypeConfiguration<TowarzystwoUbezpieczeniowe>
    {
        public TowarzystwoUbezpieczenioweTypeConfiguration()
        {
            // Primary key
            this.HasKey(stu => stu.IdTowarzystwaUbezpieczeniowego);

            // Properties
            this.Property(stu => stu.IdTowarzystwaUbezpieczeniowego)
                            .HasColumnName("ID_TOWARZYSTWA_UBEZPIECZENIOWEGO")
                            .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity)
                            .IsRequired();
            // IdFirmy has no navigation here and is stored as a plain value.
            this.Property(stu => stu.IdFirmy)
                            .HasColumnName("ID_FIRMY")
                            .IsRequired();
            // IdKthAlt doubles as the foreign key of the required Kontrahent navigation configured
            // below, so the relationship reuses ID_KTH_ALT rather than adding its own column.
            this.Property(stu => stu.IdKthAlt)
                            .HasColumnName("ID_KTH_ALT")
                            .IsRequired();
            this.Property(stu => stu.IdUtworzyl)
                            .HasColumnName("ID_UTWORZYL")
                            .IsRequired();
            this.Property(stu => stu.DataUtworzenia)
                            .HasColumnName("DATA_UTWORZENIA")
                            .IsRequired();

            // Table & Column Mappings
            this.HasRequired(stu => stu.Kontrahent).WithMany().HasForeignKey(stu => stu.IdKthAlt);

            this.ToTable("S_TOWARZYSTW_UBEZPIECZENIOWYCH", "dbo");
        }
    }
}
