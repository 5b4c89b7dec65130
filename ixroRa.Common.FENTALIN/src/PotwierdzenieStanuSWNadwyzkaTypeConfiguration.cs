/*
 * Maps the PotwierdzenieStanuSWNadwyzka entity onto table dbo.POTWIERDZENIA_STANU_SW_NADWYZKI for
 * Entity Framework Code First. It sets explicit column names, a three-part key and a one-to-many
 * link to KodyNadwyzki.
 */
using System.Data.Entity.ModelConfiguration;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Mapowanie relacyjnego modelu bazy danych na obiektowy model biznesowy w Code First.
    /// Konfiguracja koumpozytowa encji PotwierdzenieStanuSWNadwyzka.
    /// </summary>
    public class PotwierdzenieStanuSWNadwyzkaTypeConfiguration
        : EntityTypeConfiguration<PotwierdzenieStanuSWNadwyzka>
    {
        /// <summary>
        /// Konstruktor wykorzystujący Fluent API.
        /// </summary>
        public PotwierdzenieStanuSWNadwyzkaTypeConfiguration()
        {
            // A row is unique only by organisation, confirmation and Lp together, so the same Lp
            // can repeat under another confirmation.
            this.HasKey(n => new { n.IdOrganizacji, n.IdPotwierdzeniaStanuSW, n.Lp });
            
            Property( n=> n.IdOrganizacji).HasColumnName("ID_ORGANIZACJI").IsRequired();
            
            Property( n=> n.IdPotwierdzeniaStanuSW).HasColumnName("ID_POTWIERDZENIA_STANU_SW").IsRequired();
            
            Property( n=> n.Lp).HasColumnName("PSSN_LP").IsRequired();
            
            Property( n=> n.IdSElementuSW).HasColumnName("ID_S_ELEMENTU_SW").IsRequired();
            
            Property( n=> n.KomentarzPartnera).HasColumnName("PSSN_KOMENTARZ_PARTNERA");

            Property( n=> n.KomentarzMR).HasColumnName("PSSN_KOMENTARZ_MR");

            // The codes' foreign key must list the same three values in the same order as HasKey
            // above, or the relation will not match the key.
            HasMany(n => n.KodyNadwyzki).WithRequired().HasForeignKey(k => new { k.IdOrganizacji, k.IdPotwierdzeniaStanuSW, k.Lp});

            // NazwaSW has no column, so queries and saves skip it.
            Ignore( n => n.NazwaSW);

            ToTable("POTWIERDZENIA_STANU_SW_NADWYZKI", "dbo");
        }
    }
}
