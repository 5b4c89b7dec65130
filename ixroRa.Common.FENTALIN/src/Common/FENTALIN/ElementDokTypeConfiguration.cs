/*
 * Entity Framework mapping of ElementDok to table dbo.ELEMENTY_DOK. The composite key is
 * IdDokumentu plus IdSrodka, and every property is marked required.
 */
namespace ixroRa.Common.FENTALIN
{
    using System.Data.Entity.ModelConfiguration;

    public class ElementDokTypeConfiguration : EntityTypeConfiguration<ElementDok>
    {
        public ElementDokTypeConfiguration()
        {
            // Primary key
            this.HasKey(ed => new { ed.IdDokumentu, ed.IdSrodka });

            // Properties
            this.Property(ed => ed.IdDokumentu).HasColumnName("ID_DOKUMENTU").IsRequired();
            this.Property(ed => ed.IdSrodka).HasColumnName("ID_SRODKA").IsRequired();
            this.Property(ed => ed.IdElementuDokAlt).HasColumnName("ID_ELEMENTU_DOK_ALT").IsRequired();
            this.Property(ed => ed.IdGrupySr).HasColumnName("ID_GRUPY_SR").IsRequired();
            this.Property(ed => ed.IdTypuWlasnosci).HasColumnName("ID_TYPU_WLASNOSCI").IsRequired();
            // Property and column names differ here: NumerInwentarzowy maps to NUMER_EWIDENCYJNY,
            // and Charakterystyka maps to OPIS.
            this.Property(ed => ed.NumerInwentarzowy).HasColumnName("NUMER_EWIDENCYJNY").IsRequired();
            this.Property(ed => ed.Charakterystyka).HasColumnName("OPIS").IsRequired();

            ToTable("ELEMENTY_DOK", "dbo");
        }
    }
}
