/*
 * Maps SElementSW onto dbo.S_ELEMENTOW_SW, keyed by the int IdSElementuSW, with the parent id
 * optional and MaPotomkow left out of the model.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace ixroRa.Common.FENTALIN
{
    public class SElementSWTypeConfiguration : EntityTypeConfiguration<SElementSW>
    {
        public SElementSWTypeConfiguration()
        {
            // As a lone int key, IdSElementuSW is treated by Entity Framework convention as
            // database-generated identity, so inserts do not send its value.
            HasKey(e => e.IdSElementuSW);
            Property(e => e.IdSElementuSW).HasColumnName("ID_S_ELEMENTU_SW").IsRequired();
            Property(e => e.IdSElementuSWPrzodka).HasColumnName("ID_S_ELEMENTU_SW_PRZODKA").IsOptional();
            Property(e => e.IdFirmy).HasColumnName("ID_FIRMY").IsRequired();
            Property(e => e.Nazwa).HasColumnName("SESW_NAZWA").IsRequired();
            Property(e => e.NazwaPelna).HasColumnName("SESW_NAZWA_PELNA").IsRequired();

            Ignore(e => e.MaPotomkow);

            ToTable("S_ELEMENTOW_SW", "dbo");
        }
    }
}
