/*
 * Maps BadanieTechniczne to the dbo.MGT_BADANIA_TECHNICZNE table for Entity Framework 6. The
 * constructor fixes the key, each property's column name and nullability, and one required link to
 * RodzajBadania. These rules take effect only once an instance is added to a DbModelBuilder's
 * configurations, before the model is built.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.DAL
{
    public class BadanieTechniczneTypeConfiguration : EntityTypeConfiguration<BadanieTechniczne>
    {
        /// <summary>
        /// The key is marked identity, so the database assigns ID_BADANIA_TECHNICZNEGO on insert.
        /// EF leaves it out of the INSERT and copies the generated value into the entity after
        /// SaveChanges.
        /// </summary>
        public BadanieTechniczneTypeConfiguration()
        {
            // Primary key
            this.HasKey(t => t.IdBadaniaTechnicznego);

            // Properties
            this.Property(t => t.IdBadaniaTechnicznego)
                .HasColumnName("ID_BADANIA_TECHNICZNEGO")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity)
                .IsRequired();
            // IdSrodkaTransportu gets only a column here; this class configures no navigation for
            // it.
            this.Property(t => t.IdSrodkaTransportu)
                .HasColumnName("ID_SRODKA_TRANSPORTU")
                .IsRequired();
            this.Property(t => t.IdRodzajuBadania)
                .HasColumnName("ID_RODZAJU_BADANIA")
                .IsRequired();
            this.Property(t => t.DataBadania)
                .HasColumnName("MGTT_DATA_BADANIA")
                .IsRequired();
            this.Property(t => t.WazneDoDnia)
                .HasColumnName("MGTT_WAZNE_DO_DNIA")
                .IsRequired();
            this.Property(t => t.Komentarz)
                .HasColumnName("MGTT_KOMENTARZ")
                .IsRequired();
            // IsOptional makes ID_DOK_ARCHIWUM nullable, so a record can be saved without it;
            // every other column in this mapping is required.
            this.Property(t => t.IdDokArchiwum)
                .HasColumnName("ID_DOK_ARCHIWUM")
                .IsOptional();
            this.Property(t => t.IdUtworzyl)
                .HasColumnName("ID_UTWORZYL")
                .IsRequired();
            this.Property(t => t.DataUtworzenia)
                .HasColumnName("DATA_UTWORZENIA")
                .IsRequired();
            // Table & Column Mappings
            this.HasRequired(t => t.RodzajBadania).WithMany().HasForeignKey(t => t.IdRodzajuBadania);

            // The required RodzajBadania link above reuses IdRodzajuBadania as its foreign key
            // instead of adding a column. Because WithMany() has no argument, RodzajBadania gets
            // no collection back.
            this.ToTable("MGT_BADANIA_TECHNICZNE", "dbo");
        }
    }
}
