/*
 * Maps Lokalizacja onto dbo.LOKALIZACJA, keyed by the single column IdLokalizacjiAlt.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace ixroRa.Common.FENTALIN
{
    public class LokalizacjaTypeConfiguration : EntityTypeConfiguration<Lokalizacja>
    {
        public LokalizacjaTypeConfiguration()
        {
            HasKey(lok => lok.IdLokalizacjiAlt);
            Property(lok => lok.IdLokalizacjiAlt).HasColumnName("ID_LOKALIZACJI_ALT").IsRequired();
            Property(lok => lok.IdOrganizacji).HasColumnName("ID_ORGANIZACJI").IsRequired();
            Property(lok => lok.IdSrodka).HasColumnName("ID_SRODKA").IsRequired();
            // This is the only optional column: IdZakupu is Guid?, so a null value is stored as
            // NULL.
            Property(lok => lok.IdZakupu).HasColumnName("ID_ZAKUPU").IsOptional();
            // STATUS is a fixed-length char(1) rather than nvarchar, and it is never NULL.
            Property(lok => lok.Status).HasColumnName("STATUS").HasColumnType("char").HasMaxLength(1).IsFixedLength().IsRequired();

            ToTable("LOKALIZACJA", "dbo");
        }
    }
}
