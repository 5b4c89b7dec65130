/*
 * Reads the characteristics attached to one S element through the www_CHARAKTERYSTYKI_LISTA stored
 * procedure and returns them as a Charakterystyki list. The ISupportAppParameters setter stores
 * the application parameters in ParametryST, but this query takes only the element id and does not
 * read them.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.FENTALIN;

namespace ixroRa.Common.FENTALIN
{
	/// <summary>
	/// Reprezentuje komponent dostępu do danych powiązanych z charakterystykami S elementów.
	/// </summary>
	public sealed class CharakterystykiDB
		: BaseDAL, ICharakterystykiDB, IServiceBazowy, ISupportAppParameters
	{
        #region Implementacja ICharakterystykiDB

        #region WczytajCharakterystyki

        Charakterystyki ICharakterystykiDB.WczytajCharakterystyki(System.Guid idSElementu)
		{
            // No row mapper is passed here, so filling each Charakterystyka from the result
            // columns is left to GetList.
            return StoredProc( "www_CHARAKTERYSTYKI_LISTA", 
                Parameter( "@P_ID_S_ELEMENTU", idSElementu, SqlDbType.UniqueIdentifier ) )
                .GetList<Charakterystyka, Charakterystyki>();
		}

        #endregion WczytajCharakterystyki

        #endregion Implementacja ICharakterystykiDB

		#region ISupportAppParameters

		IParametryAplikacji ISupportAppParameters.ParametryST
		{
			set { ParametryST = value; }
		}

		#endregion ISupportAppParameters
    }
}
