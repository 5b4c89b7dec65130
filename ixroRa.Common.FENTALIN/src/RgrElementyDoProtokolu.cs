/*
 * Builds the caption for the button that adds selected items to a protocol, based on the active
 * tab and the number of selected items.
 */
namespace ixroRa.Common.FENTALIN
{
	public static class RgrElementyDoProtokolu
	{
		public static string Opis(EnumIndeksZakladkiWM enumIndeksZakladkiWM, int ilosc)
		{
			switch (enumIndeksZakladkiWM)
			{
			case EnumIndeksZakladkiWM.eizWirtualnyMagazyn:
				return $"Dodaj wybrane elementy WM ( {ilosc} )";
			case EnumIndeksZakladkiWM.eizKartoteka:
				return $"Dodaj wybrane elementy ST ( {ilosc} )";
			case EnumIndeksZakladkiWM.eizWyposazenie:
				return $"Dodaj wybrane wyposażenie ( {ilosc} )";
			// Other tabs, such as the protocols tab itself, have no add action and get an empty
			// caption.
			default:
				return string.Empty;
			}
		}
	}
}
