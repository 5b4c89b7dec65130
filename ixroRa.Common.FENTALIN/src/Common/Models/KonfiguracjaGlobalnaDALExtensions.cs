using Dravodor.Wspolne;
using ixroRa.Common.Utils.DB;
using System;
using System.Security.Cryptography;

namespace ixroRa.Common.Models
{
	/// <summary>
	/// Metody separowane z KonfiguracjaGlobalnaDAL /DAO jako rozszerzenia lub metody statyczne.
	/// </summary>
	public static class KonfiguracjaGlobalnaDALExtensions
	{
		/// <summary>
		/// Optional parameter, so the result can be null when it is absent. Trim removes the
		/// padding that fixed-width storage may add.
		/// </summary>
		public static string KOLExSerwer(this IKonfiguracjaGlobalnaDAL dal) => dal.OdczytajParametr("KOLEX_SERWER", false)?.Trim();
	}
}
