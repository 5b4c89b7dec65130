/*
 * Maps Kontrahent to dbo.KONTRAHENCI for Entity Framework. IdKthAlt is the key and several
 * properties get explicit column names. Adresy is a required one-to-many relation on IdKthAlt, and
 * Typy is a many-to-many relation through dbo.TYP_KTH.
 */
using System.Data.Entity.ModelConfiguration;
using ixroRa.Common.FENTALIN;

namespace ixroRa.Common.Models
{
    public class KontrahentTypeConfiguration : EntityTypeConfiguration<Kontrahent>
    {
        public KontrahentTypeConfiguration()
        {
            HasKey(k => k.IdKthAlt);
            Property(k => k.IdKthAlt).HasColumnName("ID_KTH_ALT").IsRequired();
            Property(k => k.IdKontrahenta).HasColumnName("ID_KONTRAHENTA").IsRequired().HasMaxLength(100);
            Property(k => k.Nazwa).HasColumnName("NAZWA_SKR");
            Property(k => k.NazwaPelna).HasColumnName("NAZWA_PELNA_1");            
            // Obiegowka gets no column; the stored OBIEGOWKA value is read and written through
            // ObiegowkaStr.
            Ignore(k => k.Obiegowka);
            Property(k => k.ObiegowkaStr).HasColumnName("OBIEGOWKA");
            
            HasMany(k => k.Adresy).WithRequired().HasForeignKey(a => a.IdKthAlt);
            // The TYP_KTH link table pairs ID_KTH_ALT with IU_TYPU_KTH. KontrahenciDB filters
            // searches through this relation.
            HasMany(k => k.Typy).WithMany()
                .Map(kt =>
                     {
                         kt.MapLeftKey("ID_KTH_ALT");
                         kt.MapRightKey("IU_TYPU_KTH");
                         kt.ToTable("TYP_KTH", "dbo");
                     });
            
            ToTable("KONTRAHENCI", "dbo");   
        }
    }
}
