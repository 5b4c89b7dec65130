/*
 * Maps KartaDrogowa to dbo.MGT_KARTY_DROGOWE for Entity Framework 6. It fixes an identity key,
 * each property's column name and nullability, and three required many-to-one links to
 * UzytkownikST, OrganizacjaMPK and CelPrzejazdu. Only ID_DOK_ARCHIWUM is nullable. The mapping
 * applies once an instance is added to a DbModelBuilder's configurations.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.DAL
{
    public class KartaDrogowaTypeConfiguration : EntityTypeConfiguration<KartaDrogowa>
    {
        public KartaDrogowaTypeConfiguration()
        {
            // Primary key
            this.HasKey(d => d.IdKartyDrogowej);

            // Properties
            this.Property(d => d.IdKartyDrogowej)
                .HasColumnName("ID_KARTY_DROGOWEJ")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity)
                .IsRequired();
            // IdSrodkaTransportu is mapped as a plain column; unlike the three other ids, it has
            // no navigation configured in this class.
            this.Property(d => d.IdSrodkaTransportu)
                .HasColumnName("ID_SRODKA_TRANSPORTU")
                .IsRequired();
            this.Property(d => d.IdUzytkownikaST)
                .HasColumnName("ID_UZYTKOWNIKA_ST")
                .IsRequired();
            this.Property(d => d.IdOrganizacjiMPK)
                .HasColumnName("ID_ORGANIZACJI_MPK")
                .IsRequired();
            this.Property(d => d.IdCeluPrzejazdu)
                .HasColumnName("ID_CELU_PRZEJAZDU")
                .IsRequired();
            this.Property(d => d.NumerKarty)
                .HasColumnName("MGTD_NUMER_KARTY")
                .IsRequired();
            this.Property(d => d.DataPrzejazdu)
                .HasColumnName("MGTD_DATA_PRZEJAZDU")
                .IsRequired();
            this.Property(d => d.OpisTrasy)
                .HasColumnName("MGTD_OPIS_TRASY")
                .IsRequired();
            // The start and end readings are both required, but the mapping sets no rule between
            // them, so their values are stored as given.
            this.Property(d => d.StanLicznikaNaPoczatek)
                .HasColumnName("MGTD_STAN_LICZNIKA_NA_POCZATEK")
                .IsRequired();
            this.Property(d => d.StanLicznikaNaKoniec)
                .HasColumnName("MGTD_STAN_LICZNIKA_NA_KONIEC")
                .IsRequired();
            this.Property(d => d.IdDokArchiwum)
                .HasColumnName("ID_DOK_ARCHIWUM")
                .IsOptional();
            this.Property(e => e.IdUtworzyl)
                .HasColumnName("ID_UTWORZYL")
                .IsRequired();
            this.Property(e => e.DataUtworzenia)
                .HasColumnName("DATA_UTWORZENIA")
                .IsRequired();
            // Table & Column Mappings
            this.HasRequired(d => d.UzytkownikST).WithMany().HasForeignKey(d => d.IdUzytkownikaST);
            // Each HasRequired names a foreign key property already mapped above, so the
            // relationship reuses that column rather than adding a new one. WithMany() without an
            // argument leaves UzytkownikST, OrganizacjaMPK and CelPrzejazdu with no collection of
            // cards.
            this.HasRequired(d => d.OrganizacjaMPK).WithMany().HasForeignKey(d => d.IdOrganizacjiMPK);
            this.HasRequired(d => d.CelPrzejazdu).WithMany().HasForeignKey(d => d.IdCeluPrzejazdu);

            this.ToTable("MGT_KARTY_DROGOWE", "dbo");
        }
    }
}
