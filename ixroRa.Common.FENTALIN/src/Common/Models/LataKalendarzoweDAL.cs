using ixroRa.Common.Framework;

namespace ixroRa.Common.Models
{
	/// <summary>
	/// Dostêp do lat obrachunkowych i lat kalendarzowych (wewnêtrzne DAO).
	/// </summary>
	public class LataKalendarzoweDAL : ILataKalendarzoweDAL
	{
		/// <summary>
		/// Always returns 12 entries in order, index 0 holding month 1. Every entry is non-null
		/// because only 1-12 are passed.
		/// </summary>
		public Miesiac[] MiesiacLista() => new[]
		{
			Miesiac.Create(1),
			Miesiac.Create(2),
			Miesiac.Create(3),
			Miesiac.Create(4),
			Miesiac.Create(5),
			Miesiac.Create(6),
			Miesiac.Create(7),
			Miesiac.Create(8),
			Miesiac.Create(9),
			Miesiac.Create(10),
			Miesiac.Create(11),
			Miesiac.Create(12)
		};
	}
}
