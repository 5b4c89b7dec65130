/*
 * Maps Organizacja onto dbo.ORGANIZACJE. It sets the key and column names, makes the parent and
 * branch links nullable, maps the full name as varchar(2000), and lists the properties that have
 * no column.
 */
using System.Data.Entity.ModelConfiguration;
using ixroRa.Common.FENTALIN;

namespace ixroRa.Common.Models
{
    public class OrganizacjaTypeConfiguration : EntityTypeConfiguration<Organizacja>
    {
        public OrganizacjaTypeConfiguration()
        {
            HasKey(org => org.IdOrganizacji);
            
            Property(org => org.IdOrganizacji)
                .HasColumnName("ID_ORGANIZACJI")
                .IsRequired();

            // IsOptional lets ID_ORGANIZACJI_PRZODKA and ID_ORGANIZACJI_ODDZIALU hold NULL.
            Property(org => org.IdOrganizacjiPrzodka)
                .HasColumnName("ID_ORGANIZACJI_PRZODKA")
                .IsOptional();

            Property(org => org.IdOrganizacjiOddzialu)
                .HasColumnName("ID_ORGANIZACJI_ODDZIALU")
                .IsOptional();

            // The full name is stored as non-Unicode varchar of at most 2000 characters under the
            // column NAZWA_TREE.
            Property(org => org.NazwaPelna)
                .HasColumnName("NAZWA_TREE")
                .HasColumnType("varchar")
                .HasMaxLength(2000)
                .IsRequired();

            // The MAGAZYN column is bound to MagazynStr, while the Magazyn property is ignored
            // below.
            Property(org => org.MagazynStr)
                .HasColumnName("MAGAZYN")
                .IsRequired();

            Property(org => org.NrTrasy)
                .HasColumnName("NR_TRASY")
                .IsOptional();

            Property(org => org.NrPolki)
                .HasColumnName("NR_POLKI")
                .IsOptional();

            // The ignored properties have no column. EF neither reads nor writes them, so on
            // loaded entities they keep whatever the class gives them.
            Ignore(org => org.IdOrganizacjiPrzodkaStr);
            Ignore(org => org.IdKontrahenta);
            Ignore(org => org.NazwaSkr);
            Ignore(org => org.Magazyn);
            Ignore(org => org.MaPotomkow);
            Ignore(org => org.MaPotomkowStr);
            Ignore(org => org.ZewnetrznyPSD);
            Ignore(org => org.SalonikMarket);
            Ignore(org => org.NIP);
            // Table & Column Mappings
            ToTable("ORGANIZACJE", "dbo");
        }
    }
}
