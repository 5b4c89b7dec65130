/*
 * Reads the company's financial years by calling S_LATA_OBRACHUNKOWE_LOOKUP with the company id
 * from ParametryST and @P_BRAMKA_NET fixed to true. Each result row is mapped to a
 * RokObrachunkowy.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils.DB;
using System.Collections.Generic;
using System.Data;

namespace ixroRa.Common.Models
{
	/// <summary>
	/// Dostêp do lat obrachunkowych i lat kalendarzowych (wewnêtrzne DAO).
	/// </summary>
	public class LataObrachunkoweDAL : BaseDAL, ILataObrachunkoweDAL
	{
		public List<RokObrachunkowy> RokObrachunkowyLista() => StoredProc("S_LATA_OBRACHUNKOWE_LOOKUP", 
                                                                   Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, System.Data.SqlDbType.UniqueIdentifier),
                                                                   Parameter("@P_BRAMKA_NET", true, System.Data.SqlDbType.Bit)).GetList<RokObrachunkowy>();
	}
}
