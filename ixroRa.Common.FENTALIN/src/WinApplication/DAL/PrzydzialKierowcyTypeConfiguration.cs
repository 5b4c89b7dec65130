/*
 * Maps PrzydzialKierowcy to dbo.MGT_PRZYDZIAL_KIEROWCY for Entity Framework 6. It has a
 * database-generated key, a required link to UzytkownikST through IdUzytkownikaST, and a date
 * range in which only the end can be empty.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.DAL
{
    public class PrzydzialKierowcyTypeConfiguration : EntityTypeConfiguration<PrzydzialKierowcy>
    {
        /// <summary>
        /// The identity option means the database assigns ID_PRZYDZIALU_KIEROWCY on insert, and EF
        /// writes the generated value back into the entity after SaveChanges.
        /// </summary>
        public PrzydzialKierowcyTypeConfiguration()
        {
            // Primary key
            this.HasKey(k => k.IdPrzydzialuKierowcy);

            // Properties
            this.Property(k => k.IdPrzydzialuKierowcy)
                            .HasColumnName("ID_PRZYDZIALU_KIEROWCY")
                            .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity)
                            .IsRequired();
            // IdSrodkaTransportu has only a column mapping here, with no navigation configured in
            // this class.
            this.Property(k => k.IdSrodkaTransportu)
                            .HasColumnName("ID_SRODKA_TRANSPORTU")
                            .IsRequired();
            this.Property(k => k.IdUzytkownikaST)
                            .HasColumnName("ID_UZYTKOWNIKA_ST")
                            .IsRequired();
            this.Property(k => k.OdDnia)
                            .HasColumnName("MGTK_OD_DNIA")
                            .IsRequired();
            // IsOptional makes MGTK_DO_DNIA nullable, so a row can be stored with a start date and
            // no end date; OdDnia, by contrast, must be set.
            this.Property(k => k.DoDnia)
                            .HasColumnName("MGTK_DO_DNIA")
                            .IsOptional();
            this.Property(k => k.IdUtworzyl)
                            .HasColumnName("ID_UTWORZYL")
                            .IsRequired();
            this.Property(k => k.DataUtworzenia)
                            .HasColumnName("DATA_UTWORZENIA")
                            .IsRequired();

            // Table & Column Mappings
            this.HasRequired(k => k.UzytkownikST).WithMany().HasForeignKey(k => k.IdUzytkownikaST);

            this.ToTable("MGT_PRZYDZIAL_KIEROWCY", "dbo");
        }
    }
}
