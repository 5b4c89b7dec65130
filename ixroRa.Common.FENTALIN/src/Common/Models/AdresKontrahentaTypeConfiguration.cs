/*
 * Maps the address entity onto table dbo.ADRESY for Entity Framework, naming each column and
 * stating which columns may not be null.
 */
using System.Data.Entity.ModelConfiguration;
using ixroRa.Common.FENTALIN;

namespace ixroRa.Common.Models
{
    public class AdresKontrahentaTypeConfiguration : EntityTypeConfiguration<AdresKontrahenta>
    {
        public AdresKontrahentaTypeConfiguration()
        {
            // The key is composite, so two rows with the same IdKthAlt must differ in IdTypAdresu.
            HasKey(a => new { a.IdKthAlt, a.IdTypAdresu });
            Property(a => a.IdKthAlt)
                .HasColumnName("ID_KTH_ALT")
                .IsRequired();
            Property(a => a.IdTypAdresu)
                .HasColumnName("ID_TYP_ADRESU")
                .IsRequired();
            Property(a => a.Adres1)
                .HasColumnName("ADRES_1")
                .IsRequired();
            // KodPocztowy and Miasto have no IsRequired call, so they map as nullable columns.
            Property(a => a.KodPocztowy)
                .HasColumnName("KOD_POCZT");
            Property(a => a.Miasto)
                .HasColumnName("MIASTO");

            // Table & Column Mappings
            ToTable("ADRESY", "dbo");
        }
    }
}
