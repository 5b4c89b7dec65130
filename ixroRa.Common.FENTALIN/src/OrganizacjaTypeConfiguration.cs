/*
 * Maps Organizacja onto dbo.ORGANIZACJE. Seven properties become columns, and nine others are
 * ignored, so Entity Framework neither reads nor writes them.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace ixroRa.Common.FENTALIN
{
    public class OrganizacjaTypeConfiguration : EntityTypeConfiguration<Organizacja>
    {
        public OrganizacjaTypeConfiguration()
        {
            HasKey(org => org.IdOrganizacji);
            Property(org => org.IdOrganizacji).HasColumnName("ID_ORGANIZACJI").IsRequired();
            Property(org => org.IdOrganizacjiPrzodka).HasColumnName("ID_ORGANIZACJI_PRZODKA").IsOptional();
            Property(org => org.IdOrganizacjiOddzialu).HasColumnName("ID_ORGANIZACJI_ODDZIALU").IsOptional();
            // NazwaPelna reads column NAZWA_TREE, typed as varchar(2000) rather than the default
            // nvarchar.
            Property(org => org.NazwaPelna).HasColumnName("NAZWA_TREE").HasColumnType("varchar").HasMaxLength(2000).IsRequired();
            // Only MagazynStr is stored; Magazyn is ignored below, as are MaPotomkow and
            // MaPotomkowStr.
            Property(org => org.MagazynStr).HasColumnName("MAGAZYN").IsRequired();
            Property(org => org.NrTrasy).HasColumnName("NR_TRASY").IsOptional();
            Property(org => org.NrPolki).HasColumnName("NR_POLKI").IsOptional();

            // Ignored members keep their default values on entities loaded through
            // OrganizacjeDbContext unless other code fills them.
            Ignore(org => org.IdOrganizacjiPrzodkaStr);
            Ignore(org => org.IdKontrahenta);
            Ignore(org => org.NazwaSkr);
            Ignore(org => org.Magazyn);
            Ignore(org => org.MaPotomkow);
            Ignore(org => org.MaPotomkowStr);
            Ignore(org => org.ZewnetrznyPSD);
            Ignore(org => org.SalonikMarket);
            Ignore(org => org.NIP);

            ToTable("ORGANIZACJE", "dbo");
        }
    }
}
