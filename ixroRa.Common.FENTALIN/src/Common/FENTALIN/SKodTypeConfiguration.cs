/*
 * Entity Framework mapping of SKod to table dbo.S_KODOW, keyed by ID_KODU, with each of the four
 * mapped columns required; SKodyDbContext registers it.
 */
using System.Data.Entity.ModelConfiguration;

namespace ixroRa.Common.FENTALIN
{
    public class SKodTypeConfiguration : EntityTypeConfiguration<SKod>
    {
        public SKodTypeConfiguration()
        {
            this.HasKey(sk => sk.IdKodu);
            this.Property(sk => sk.IdKodu).HasColumnName("ID_KODU").IsRequired();
            // IdFirmy is persisted here even though SKod excludes it from XML.
            this.Property(sk => sk.IdFirmy).HasColumnName("ID_FIRMY").IsRequired();
            this.Property(sk => sk.Symbol).HasColumnName("SYMBOL").IsRequired();
            this.Property(sk => sk.Nazwa).HasColumnName("NAZWA").IsRequired();
            this.ToTable("S_KODOW", "dbo");
        }
    }
}
