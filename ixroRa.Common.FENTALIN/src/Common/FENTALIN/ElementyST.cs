/*
 * ElementyST is a list of ElementST with a lazy projection of their assigned users and a set of
 * property-name constants.
 */
using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
	/// <summary>
	/// Elementy ST (komputery itp.).
	/// </summary>
	public class ElementyST : List<ElementST>
	{
		public ElementyST() { }

		public ElementyST(IEnumerable<ElementST> elementyST) : base (elementyST)
		{ }

		/// <summary>
		/// Łatwa generacja listy użytkowników ST.
		/// </summary>
		public IEnumerable<UzytkownikSTBazowy> UzytkownicyST()
		{
			// This runs lazily on each enumeration. Elements whose user is Guid.Empty are skipped,
			// and one UzytkownikSTBazowy is yielded per element, so a user assigned to three
			// elements appears three times.
			foreach (var element in this)
			{
				if (element.IdUzytkownikaST != Guid.Empty)
					yield return new UzytkownikSTBazowy() { IdUzytkownikaST = element.IdUzytkownikaST, Imie = element.ImieUzytkownikaElementuST, Nazwisko = element.NazwiskoUzytkownikaElementuST };
			}
		}

		/// <summary>
		/// nameof ties these strings to ElementST's property names.
		/// </summary>
		public static readonly string ID_ZAKUPU = nameof(ElementST.IdZakupu);
		public static readonly string ID_UZYTKOWNIKA_ST = nameof(ElementST.IdUzytkownikaST);
		public static readonly string ID_PROTOKOLU = nameof(ElementST.IdProtokolu);
		public static readonly string KE_WERSJA_WIERSZA = "KeWersjaWiersza";
	}
}
