/*
 * Maps PotwierdzenieStanuSW to dbo.POTWIERDZENIA_STANU_SW for
 * StanKartotekiSWPotwierdzeniaDbContext. The ID_FIRMY column is what StanKartotekiSWDB filters
 * every read by.
 */
using System.Data.Entity.ModelConfiguration;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN
{
    public class PotwierdzenieStanuSWTypeConfiguration : EntityTypeConfiguration<PotwierdzenieStanuSW>
    {
        public PotwierdzenieStanuSWTypeConfiguration()
        {
            // No generation option is set on this int key, so EF6's default for a single integer
            // key applies and the column is treated as an identity.
            this.HasKey(p => p.IdPotwierdzeniaStanuSW);

            this.Property(p => p.IdPotwierdzeniaStanuSW)
            .HasColumnName("ID_POTWIERDZENIA_STANU_SW")
            .IsRequired();

            this.Property(p => p.IdFirmy)
                .HasColumnName("ID_FIRMY")
                .IsRequired();

            this.Property(p => p.Nazwa)
            .HasColumnName("PSS_NAZWA")
            .IsRequired();

            this.Property(p => p.Aktywne)
            .HasColumnName("PSS_AKTYWNE")
            .IsRequired();

            this.ToTable("POTWIERDZENIA_STANU_SW", "dbo");
        }
    }
}
