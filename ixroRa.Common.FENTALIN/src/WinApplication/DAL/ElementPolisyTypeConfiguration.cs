/*
 * Maps ElementPolisy, the rows that join Polisa and SrodekTransportu, to dbo.MGT_POLISY_ELEM for
 * Entity Framework 6. The composite key allows one row per IdPolisy and IdSrodkaTransportu pair,
 * so a duplicate pair is rejected. Two required navigations tie each row to both sides.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.DAL
{
    public class ElementPolisyTypeConfiguration : EntityTypeConfiguration<ElementPolisy>
    {
        /// <summary>
        /// Neither key column is identity-generated, so both values must be set before insert. The
        /// order in the anonymous type is the key order, so Find takes IdPolisy first: Find(5, 12)
        /// looks up policy 5 with IdSrodkaTransportu 12.
        /// </summary>
        public ElementPolisyTypeConfiguration()
        {
            // Primary key
            this.HasKey(e => new { e.IdPolisy, e.IdSrodkaTransportu });

            // Properties
            this.Property(e => e.IdPolisy)
                .HasColumnName("ID_POLISY")
                .IsRequired();
            this.Property(e => e.IdSrodkaTransportu)
                .HasColumnName("ID_SRODKA_TRANSPORTU")
                .IsRequired();
            this.Property(e => e.IdDokArchiwum)
                .HasColumnName("ID_DOK_ARCHIWUM")
                .IsOptional();
            this.Property(e => e.IdUtworzyl)
                .HasColumnName("ID_UTWORZYL")
                .IsRequired();
            this.Property(e => e.DataUtworzenia)
                .HasColumnName("DATA_UTWORZENIA")
                .IsRequired();
            // Table & Column Mappings
            this.HasRequired(e => e.Polisa).WithMany().HasForeignKey(e => e.IdPolisy);
            // Both navigations reuse the key columns as foreign keys, so no extra columns are
            // added. WithMany() without an argument gives Polisa and SrodekTransportu no
            // collection of elements.
            this.HasRequired(e => e.SrodekTransportu).WithMany().HasForeignKey(e => e.IdSrodkaTransportu);

            this.ToTable("MGT_POLISY_ELEM", "dbo");
        }
    }
}
