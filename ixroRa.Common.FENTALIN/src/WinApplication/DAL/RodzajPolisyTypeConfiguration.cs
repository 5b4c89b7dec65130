/*
 * Maps RodzajPolisy to dbo.MGT_RODZAJE_POLIS for Entity Framework 6, with a database-generated key
 * and every other property required. Polisa points to it through IdRodzajuPolisy, as configured in
 * PolisaTypeConfiguration, and no relationship is declared from this side.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.DAL
{
    public class RodzajPolisyTypeConfiguration : EntityTypeConfiguration<RodzajPolisy>
    {
        public RodzajPolisyTypeConfiguration()
        {
            // Primary key
            this.HasKey(r => r.IdRodzajuPolisy);

            // Properties
            this.Property(r => r.IdRodzajuPolisy)
                            .HasColumnName("ID_RODZAJU_POLISY")
                            .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity)
                            .IsRequired();
            // Symbol and Nazwa are only marked required, with no length limit or unique index in
            // this mapping, so as far as EF is concerned two rows may share the same symbol.
            this.Property(r => r.Symbol)
                            .HasColumnName("MGTR_SYMBOL_RODZAJU_POLISY")
                            .IsRequired();
            this.Property(r => r.Nazwa)
                            .HasColumnName("MGTR_NAZWA_RODZAJU_POLISY")
                            .IsRequired();
            this.Property(r => r.IdUtworzyl)
                            .HasColumnName("ID_UTWORZYL")
                            .IsRequired();
            this.Property(r => r.DataUtworzenia)
                            .HasColumnName("DATA_UTWORZENIA")
                            .IsRequired();
            // Table & Column Mappings
            this.ToTable("MGT_RODZAJE_POLIS", "dbo");
        }
    }
}
