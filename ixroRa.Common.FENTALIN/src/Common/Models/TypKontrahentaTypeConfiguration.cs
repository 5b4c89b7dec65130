/*
 * Maps TypKontrahenta to dbo.S_TYP_KTH, keyed by IuTypuKth, with a required OPIS column.
 */
using System.Data.Entity.ModelConfiguration;
using ixroRa.Common.FENTALIN;

namespace ixroRa.Common.Models
{
    public class TypKontrahentaTypeConfiguration : EntityTypeConfiguration<TypKontrahenta>
    {
        public TypKontrahentaTypeConfiguration()
        {
            // The key property IuTypuKth maps to the column IU_TYPU_KTH, and neither the key nor
            // the description may be null.
            HasKey(t => t.IuTypuKth);
            Property(t => t.IuTypuKth)
                .HasColumnName("IU_TYPU_KTH")
                .IsRequired();
            Property(t => t.Opis)
                .HasColumnName("OPIS")
                .IsRequired();

            // Table & Column Mappings
            ToTable("S_TYP_KTH", "dbo");
        }
    }
}
