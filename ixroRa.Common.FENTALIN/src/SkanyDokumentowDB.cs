/*
 * Passes a document kind and an XML payload, with the company id from ParametryST, to the
 * ws_DOKUMENTY_SKAN_AKTUALIZUJ stored procedure and runs it without reading results. ParametryST
 * must be set through the ISupportAppParameters setter before the call, as IdFirmy is read from
 * it.
 */
using System.Data;
using System.Data.SqlClient;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.FENTALIN
{
	public sealed class SkanyDokumentowDB : BaseDAL, ISkanyDokumentowDB
	{
		//**************************************************************************************
		// Wszystkie metody publiczne klasy
		// Podział metod ze względu na działanie w ramach warstw dostępu: MVP 1:1, MVP 1:N
		//*************************************************************************************
		#region Warstwa MVP 1:1
		//*** Publiczne:

		void ISkanyDokumentowDB.DokumentySkanAktualizuj(int rodzajDokumentu, string daneXML)
		{	
			var cmd = StoredProc("ws_DOKUMENTY_SKAN_AKTUALIZUJ", 
				Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
				Parameter("@P_RODZAJ_DOK", rodzajDokumentu, SqlDbType.Int),
				Parameter("@P_DANE_XML", daneXML, SqlDbType.Xml));
			cmd.CommandTimeout = rodzajDokumentu == RodzajDokumentuSkan.ARKUSZ_SPISOWY ? 5400 : 300; //90 min lub 5 minut
			cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Supplies the parameters whose IdFirmy goes out with each update.
		/// </summary>
		IParametryAplikacji ISupportAppParameters.ParametryST
		{
			set { ParametryST = value; }
		}
		#endregion
	}
}
