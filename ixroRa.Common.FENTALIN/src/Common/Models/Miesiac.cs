/*
 * Miesiac pairs a month number with its Polish name, and Create builds one for any value from 1 to
 * 12.
 */
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.Models
{
	public class Miesiac 
	{
		public static Miesiac Create(int lp)
		{
			switch (lp)
			{
				case 1: return new Miesiac(1, "Styczeń");
				case 2: return new Miesiac(2, "Luty");
				case 3: return new Miesiac(3, "Marzec");
				case 4: return new Miesiac(4, "Kwiecień");
				case 5: return new Miesiac(5, "Maj");
				case 6: return new Miesiac(6, "Czerwiec");
				case 7: return new Miesiac(7, "Lipiec");
				case 8: return new Miesiac(8, "Sierpień");
				case 9: return new Miesiac(9, "Wrzesień");
				case 10: return new Miesiac(10, "Październik");
				case 11: return new Miesiac(11, "Listopad");
				case 12: return new Miesiac(12, "Grudzień");
				// Any other number, such as 0 or 13, yields null rather than an exception, so the
				// result must be checked.
				default: return null;
			}
		}

		/// <summary>
		/// The constructor accepts any pair without checks; only Create ties each number to its
		/// name.
		/// </summary>
		public Miesiac(int lp, string nazwa)
		{
			Lp = lp;
			Nazwa = nazwa;
		}

		public int Lp { get; }
		public string Nazwa { get; }
	}
}
