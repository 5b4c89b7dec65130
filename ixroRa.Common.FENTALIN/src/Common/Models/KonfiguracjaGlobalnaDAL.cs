using ixroRa.Common.Framework;
using ixroRa.Common.Utils.DB;
using System.Data.SqlClient;
using IOutParameter = ixroRa.Common.Utils.DB.IOutParameter;

namespace ixroRa.Common.Models
{
	/// <summary>
	/// Dostêp do parametrów konfiguracyjnych przechowywanych w bazie na poziomie obszaru globalnego (stary system SI, tabela dbo.KONFIGURACJA_SYSTEM)
	/// </summary>
	public class KonfiguracjaGlobalnaDAL : BaseDAL, IKonfiguracjaGlobalnaDAL
	{
		/// <summary>
		/// Reads one global parameter through the stored procedure and returns it from its output
		/// parameter. A null bazaDanych comes from the interface overload, so the choice of
		/// connection for that case rests with Connection.
		/// </summary>
		public string OdczytajParametr(BazaDanych bazaDanych, string nazwa, bool wymagany)
		{
			// The connection is disposed when the block ends, so oStr is read before the block is
			// left.
			using (SqlConnection conn = Connection(bazaDanych))
			{
				// Parametr wyjœciowy
				IOutParameter oStr;

				// Odczyt parametru
				conn.StoredProc(
						 "KONFIG_ST_ODCZYT",
						 Parameter("@P_NAZWA", nazwa, System.Data.SqlDbType.VarChar, 50),
						 Parameter("@P_GRUPA", null, System.Data.SqlDbType.VarChar, 50),    // w nowym podejœciu GRUPA nie jest wykorzystywana i zawsze przyjmuje wartoœæ NULL
						 Parameter("@P_WARTOSC", null, System.Data.SqlDbType.VarChar, 256, out oStr))
					 .ExecuteNonQuery();

				// The cast assumes the output value is a string or null. A database NULL that
				// reaches here as DBNull would make the cast throw.
				string wartosc = (string)oStr.Value;

				// nie odnaleziona wartoœæ parametru
				if (string.IsNullOrEmpty(wartosc) && wymagany)
					throw new System.ApplicationException("Brak parametru " + nazwa + " (KONFIG_ST).");

				// If wymagany is false, a missing value comes back as null or an empty string, so
				// callers have to handle both.
				return wartosc;
			}
		}


		/// <summary>
		/// Explicit interface overload. It passes a null database so the default connection is
		/// used.
		/// </summary>
		string IKonfiguracjaGlobalnaDAL.OdczytajParametr(string nazwa, bool wymagany) => OdczytajParametr(null, nazwa, wymagany);

		/// <summary>
		/// Zapisanie wartoœci parametru.
		/// </summary>
		/// <param name="nazwa">Nazwa parametru.</param>
		/// <param name="wartosc">Wartoœc parametru.</param>
		void IKonfiguracjaGlobalnaDAL.ZapiszParametr(string nazwa, string wartosc) =>
			StoredProc("KONFIG_ST_ZAPIS",
				Parameter("@P_NAZWA", nazwa, System.Data.SqlDbType.VarChar, 50),
				Parameter("@P_GRUPA", null, System.Data.SqlDbType.VarChar, 50),  // w nowym podejœciu GRUPA nie jest wykorzystywana i zawsze przyjmuje wartoœæ NULL
				Parameter("@P_WARTOSC", wartosc, System.Data.SqlDbType.VarChar, 256))
			.ExecuteNonQuery();

		/// <summary>
		/// Write-only by explicit interface, so parameters can be injected without being exposed on
		/// the public type.
		/// </summary>
		Utils.IParametryAplikacji Utils.ISupportAppParameters.ParametryST { set { ParametryST = value; } }
	}
}
