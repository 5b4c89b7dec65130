/*
 * Maps ElementDok onto dbo.ELEMENTY_DOK with a composite key of document and item ids, and marks
 * every property required.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace ixroRa.Common.FENTALIN
{
    public class ElementDokTypeConfiguration : EntityTypeConfiguration<ElementDok>
    {
        public ElementDokTypeConfiguration()
        {
            // IdElementuDokAlt is not part of the key, so a given document can hold a given
            // IdSrodka only once.
            HasKey(ed => new {ed.IdDokumentu, ed.IdSrodka});
            Property(ed => ed.IdDokumentu).HasColumnName("ID_DOKUMENTU").IsRequired();
            Property(ed => ed.IdSrodka).HasColumnName("ID_SRODKA").IsRequired();
            Property(ed => ed.IdElementuDokAlt).HasColumnName("ID_ELEMENTU_DOK_ALT").IsRequired();
            Property(ed => ed.IdGrupySr).HasColumnName("ID_GRUPY_SR").IsRequired();
            Property(ed => ed.IdTypuWlasnosci).HasColumnName("ID_TYPU_WLASNOSCI").IsRequired();
            // The property names differ from the column names here. Both string columns are
            // non-nullable.
            Property(ed => ed.NumerInwentarzowy).HasColumnName("NUMER_EWIDENCYJNY").IsRequired();
            Property(ed => ed.Charakterystyka).HasColumnName("OPIS").IsRequired();

            ToTable("ELEMENTY_DOK", "dbo");
        }
    }
}
