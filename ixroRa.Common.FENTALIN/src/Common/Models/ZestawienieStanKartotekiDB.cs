/*
 * ZestawienieStanKartotekiDane is one row per asset user with contact, location and
 * last-confirmation details, all as text except the id. ZestawienieStanKartotekiDB loads the list
 * from S_UZYTKOWNICY_ST_ZESTAWIENIE_STANU_KARTOTEKI for the company in ParametryST.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace ixroRa.Common.Models
{
	public class ZestawienieStanKartotekiDane
	{
		public System.Guid IdUzytkownikaST { get; set; }
		public string SYNORIX { get; set; }
		public string Imie { get; set; }
		public string Nazwisko { get; set; }
		public string AdresEmail { get; set; }
		public string PustyStan  {get ; set; }
		public string Lokalizacja { get; set; }
		public string DataOstatniegoPotwierdzenia { get; set; }
		public string ZeskanowanoOstatniePotwierdzenie { get; set; }
	}

	/// <summary>
	/// The company id is the only parameter sent, so which users come back is decided entirely by
	/// the stored procedure.
	/// </summary>
	public class ZestawienieStanKartotekiDB : BaseDAL, IZestawienieStanKartotekiDB
	{
		/// <summary>
		/// Wczytanie Zestawienia Stanu Kartoteki
		/// </summary>
		public List<ZestawienieStanKartotekiDane> WczytajZestawienie() => StoredProc("S_UZYTKOWNICY_ST_ZESTAWIENIE_STANU_KARTOTEKI",
																					Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier))
																				 .GetList<ZestawienieStanKartotekiDane>();
	}
}
