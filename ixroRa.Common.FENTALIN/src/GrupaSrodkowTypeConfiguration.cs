/*
 * Maps GrupaSrodkow onto the dbo.GRUPY_SRODKOW table for Entity Framework; GrupySrodkowDbContext
 * registers it when building its model.
 */
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public class GrupaSrodkowTypeConfiguration : EntityTypeConfiguration<GrupaSrodkow>
    {
        public GrupaSrodkowTypeConfiguration()
        {
            HasKey(gs => gs.IdGrupySr);
            Property(gs => gs.IdGrupySr).HasColumnName("ID_GRUPY_SR").IsRequired();
            Property(gs => gs.IdGrupySrPrzodka).HasColumnName("ID_GRUPY_SR_PRZODKA").IsOptional();
            // IdGrupySrPrzodkaStr is only a string view of IdGrupySrPrzodka for XML, so it gets no
            // column of its own.
            Ignore(gs => gs.IdGrupySrPrzodkaStr);
            Property(gs => gs.IdFirmy).HasColumnName("ID_FIRMY").IsRequired();
            // Numer and Nazwa are required varchar columns of at most 20 and 70 characters.
            Property(gs => gs.Numer).HasColumnName("NUMER").HasColumnType("varchar").HasMaxLength(20).IsRequired();
            Property(gs => gs.Nazwa).HasColumnName("NAZWA").HasColumnType("varchar").HasMaxLength(70).IsRequired();
            // MaPotomkow, its string form and Ikona have no column here, so entities loaded
            // through EF keep their default values.
            Ignore(gs => gs.MaPotomkow);
            Ignore(gs => gs.MaPotomkowStr);
            Ignore(gs => gs.Ikona);
            ToTable("GRUPY_SRODKOW", "dbo");
        }
    }
}
