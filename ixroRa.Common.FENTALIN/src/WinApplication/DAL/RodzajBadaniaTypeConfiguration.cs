/*
 * Maps RodzajBadania to dbo.MGT_RODZAJE_BADAN for Entity Framework 6. It has a database-generated
 * key and required name and creator columns, and BadanieTechniczneTypeConfiguration references it
 * through IdRodzajuBadania.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.DAL
{
    public class RodzajBadaniaTypeConfiguration : EntityTypeConfiguration<RodzajBadania>
    {
        public RodzajBadaniaTypeConfiguration()
        {
            // Primary key
            this.HasKey(r => r.IdRodzajuBadania);

            // Properties
            this.Property(r => r.IdRodzajuBadania)
                .HasColumnName("ID_RODZAJU_BADANIA")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity)
                .IsRequired();
            // No navigation or collection is declared here. The link from BadanieTechniczne is
            // configured from that side with WithMany() and no collection, so this type holds no
            // list of the rows that point to it.
            this.Property(r => r.Nazwa)
                .HasColumnName("MGTB_NAZWA_RODZAJU_BADANIA")
                .IsRequired();
            this.Property(e => e.IdUtworzyl)
                .HasColumnName("ID_UTWORZYL")
                .IsRequired();
            this.Property(e => e.DataUtworzenia)
                .HasColumnName("DATA_UTWORZENIA")
                .IsRequired();
            // Table & Column Mappings

            this.ToTable("MGT_RODZAJE_BADAN", "dbo");
        }
    }
}
