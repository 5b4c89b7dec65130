/*
 * ZamknietaLokStElemStNaStanie is one report row for a closed location, with its counts of assets
 * and asset elements. ZamknieteLokStElemStNaStanieDB fills a list of these rows from
 * RAPORT_ZAMKNIETE_PSD_ST_ELEM_ST_NA_STANIE for the company in ParametryST.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ixroRa.Common.Models
{
	public class ZamknietaLokStElemStNaStanie
	{
		public string Oddzial { get; set; }
		public string Lokalizacja { get; set; }
		public string Adres { get; set; }
		public string SYNORIX { get; set; }
		/// <summary>
		/// The closing date is held as text, so the rows carry it already formatted rather than as
		/// a DateTime.
		/// </summary>
		public string DataZamkniecia { get; set; }
		public string NrTrasy { get; set; }
		public string NrPolki { get; set; }
		public int IloscST { get; set; }
		public int IloscElementowST { get; set; }
	}

	public class ZamknieteLokStElemStNaStanieDB : BaseDAL, IZamknieteLokStElemStNaStanieDB
	{
		/// <summary>
		/// filtrPSD is sent as varchar(5). The nullable jednostkaZamknieta goes through
		/// WyroznikTN.ToDbChar into a char(1) parameter, and the company id is taken from
		/// ParametryST at call time.
		/// </summary>
		public List<ZamknietaLokStElemStNaStanie> WczytajZamknieteLokStElemStNaStanie(string filtrPSD, bool? jednostkaZamknieta) =>
																						StoredProc("RAPORT_ZAMKNIETE_PSD_ST_ELEM_ST_NA_STANIE",
																							Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
																							Parameter("@P_ZEWNETRZNY_PSD", filtrPSD, SqlDbType.VarChar, 5),
																							Parameter("@P_JEDNOSTKA_ZAMKNIETA", WyroznikTN.ToDbChar(jednostkaZamknieta), SqlDbType.Char, 1))
																						.GetList<ZamknietaLokStElemStNaStanie>();
	}
}
