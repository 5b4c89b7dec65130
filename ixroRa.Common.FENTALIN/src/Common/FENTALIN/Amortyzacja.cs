/*
 * Maps one accrued depreciation record onto the dbo.PLAN_AMORTYZACJI table for Entity Framework
 * code-first. Amortyzacja holds the values, and AmortyzacjaTypeConfiguration binds each property
 * to a required column. The configuration takes effect only once it is added to a DbModelBuilder.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace ixroRa.Common.FENTALIN
{
	/// <summary>
	/// Zapis naliczonej amortyzacji, dla celów bramki/serwera KTH w przypadku wymagania wyliczania pomostowego.
	/// </summary>
	public class Amortyzacja
	{
		public Guid IdSrodka { get; set; }
		public Guid IdRodzajuAmort { get; set; }
		public int Rok { get; set; }
		public int Miesiac { get; set; }
		public decimal WartoscPoczatkowa { get; set; }
		public decimal WartoscBiezaca { get; set; }
		public decimal WartoscAmort { get; set; }
		public decimal WartoscUmorz { get; set; }
		public decimal DotychczasUmorz { get; set; }
	}

	public class AmortyzacjaTypeConfiguration : EntityTypeConfiguration<Amortyzacja>
	{
		public AmortyzacjaTypeConfiguration()
		{
			// The key is composite: one row per asset, depreciation kind, year and month. The same
			// asset and kind in the same month of another year is a separate row, but a second
			// record for the same four values collides.
			HasKey(amo => new {amo.IdSrodka, amo.IdRodzajuAmort, amo.Rok, amo.Miesiac });

			Property(amo => amo.IdSrodka)
				.HasColumnName("ID_SRODKA")
				.IsRequired();

			Property(amo => amo.IdRodzajuAmort)
				.HasColumnName("ID_RODZAJU_AMORT")
				.IsRequired();

			Property(amo => amo.Rok)
				.HasColumnName("ROK")
				.IsRequired();

			Property(amo => amo.Miesiac)
				.HasColumnName("MIESIAC")
				.IsRequired();

			// All five amounts are required decimals, so none of them can be stored as NULL.
			Property(amo => amo.WartoscPoczatkowa)
				.HasColumnName("WARTOSC_POCZATKOWA")
				.IsRequired();

			Property(amo => amo.WartoscBiezaca)
				.HasColumnName("WARTOSC_BIEZACA")
				.IsRequired();

			Property(amo => amo.WartoscAmort)
				.HasColumnName("WARTOSC_AMORT")
				.IsRequired();

			Property(amo => amo.WartoscUmorz)
				.HasColumnName("WARTOSC_UMORZ")
				.IsRequired();

			Property(amo => amo.DotychczasUmorz)
				.HasColumnName("DOTYCHCZAS_UMORZ")
				.IsRequired();

			// The schema is given explicitly, so the table is looked up in dbo whatever the
			// connection user's default schema is.
			ToTable("PLAN_AMORTYZACJI", "dbo");
		}
	}
}
