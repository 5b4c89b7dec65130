/*
 * Lists element groups for the current company via the www_SPIS_S_GRUP_ELEMENTOW_LISTA stored
 * procedure, filtered by an element type id. The company id is read from ParametryST, which is
 * filled only through the ISupportAppParameters setter, so that setter has to run before
 * WczytajGrupyElementow is called.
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
	/// Reprezentuje komponent dostępu do danych powiązanych z grupami elementów systemu.
	/// </summary>
	public sealed class GrupyElementowDB
		: BaseDAL, IGrupyElementowDB, IServiceBazowy, ISupportAppParameters
	{
        #region Implementacja IGrupyElementowDB

        #region WczytajGrupyElementow

        GrupyElementow IGrupyElementowDB.WczytajGrupyElementow(System.Guid idSTypuElementu)
		{
            // Each row is mapped by direct casts, so every column must be present and non-NULL; a
            // DBNull value makes its cast throw InvalidCastException.
            return StoredProc( "www_SPIS_S_GRUP_ELEMENTOW_LISTA",
                Parameter( "@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier ),
                Parameter( "@P_ID_S_TYPU_ELEMENTU_FILTR", idSTypuElementu, SqlDbType.UniqueIdentifier ) )
                .GetList<GrupaElementow, GrupyElementow>( record => new GrupaElementow
                    {
                        IdSGrupyElementow = (System.Guid)record["ID_S_GRUPY_ELEMENTOW"],
                        OpisGrupy = (String)record["OPIS_GRUPY"],
                        Symbol = (String)record["SYMBOL"],
                        Nazwa = (String)record["NAZWA"]
                    } );
        }

        #endregion WczytajGrupyElementow

        #endregion Implementacja IGrupyElementowDB

        #region ISupportAppParameters

		IParametryAplikacji ISupportAppParameters.ParametryST
		{
			set { ParametryST = value; }
		}

		#endregion ISupportAppParameters
    }
}
