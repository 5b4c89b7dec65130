using System.Runtime.CompilerServices;
using ixroRa.Common.Framework;

namespace ixroRa.Common.Utils
{
	/// <summary>
	/// The lock modes shown are Shared, Update, Exclusive and the intent variants; the numbering is
	/// fixed and must not be reordered.
	/// </summary>
	public enum enumTrybBlokady
	{
		tbShared = 0,
		tbUpdate = 1,
		tbExclusive = 2,
		tbIntentExclusive = 3,
		tbIntentShared = 4,
		/// <summary>
		/// Blokada logiczna nazwy: wyłączna.
		/// </summary>
		Logiczna = tbExclusive
	}
	public enum enumWlascicielBlokady
	{
		/// <summary>
		/// Owner zero, Transaction, means the lock lasts only until the transaction ends; Session
		/// keeps it for the whole connection.
		/// </summary>
		wbTransaction = 0,
		wbSession = 1,
		/// <summary>
		/// Blokady aplikacji trzymane przez połączenie (sesję).
		/// </summary>
		Aplikacja = 2,
		AplikacjaST = 3
	}
}
