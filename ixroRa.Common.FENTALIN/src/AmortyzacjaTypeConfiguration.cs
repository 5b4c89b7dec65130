/*
 * Tells Entity Framework how Amortyzacja maps onto dbo.PLAN_AMORTYZACJI: a four-part composite
 * key, plus an explicit column name for each property, all marked required.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace ixroRa.Common.FENTALIN
{
    public class AmortyzacjaTypeConfiguration : EntityTypeConfiguration<Amortyzacja>
    {
        public AmortyzacjaTypeConfiguration()
        {
            // Key order is IdSrodka, IdRodzajuAmort, Rok, Miesiac, so a Find call on this set must
            // pass its key values in this same order.
            HasKey(amo => new {amo.IdSrodka, amo.IdRodzajuAmort, amo.Rok, amo.Miesiac});
            
            Property(amo => amo.IdSrodka).HasColumnName("ID_SRODKA").IsRequired();
            Property(amo => amo.IdRodzajuAmort).HasColumnName("ID_RODZAJU_AMORT").IsRequired();
            Property(amo => amo.Rok).HasColumnName("ROK").IsRequired();
            Property(amo => amo.Miesiac).HasColumnName("MIESIAC").IsRequired();
            // No HasPrecision call is made, so the decimal columns use Entity Framework's default
            // decimal(18,2).
            Property(amo => amo.WartoscPoczatkowa).HasColumnName("WARTOSC_POCZATKOWA").IsRequired();
            Property(amo => amo.WartoscBiezaca).HasColumnName("WARTOSC_BIEZACA").IsRequired();
            Property(amo => amo.WartoscAmort).HasColumnName("WARTOSC_AMORT").IsRequired();
            Property(amo => amo.WartoscUmorz).HasColumnName("WARTOSC_UMORZ").IsRequired();
            Property(amo => amo.DotychczasUmorz).HasColumnName("DOTYCHCZAS_UMORZ").IsRequired();

            ToTable("PLAN_AMORTYZACJI", "dbo");
        }
    }
}
