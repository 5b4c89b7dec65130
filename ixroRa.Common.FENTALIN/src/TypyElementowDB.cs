/*
 * Reads the element types for the session's company by calling a stored procedure through the
 * inherited GetList helper. The result is returned as a TypyElementow collection, and no
 * row-mapping delegate is passed here, unlike the element group reader.
 */
using System.Data.SqlClient;
using ixroRa.Common.Utils;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;


namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Typy elementów dokumentów archiwum w bazie danych.
    /// </summary>
    public sealed class TypyElementowDB : ObiektDB, ITypyElementowDB
    {
        public TypyElementowDB(ISesjaBazowa sesja) :
            base(sesja)
        {
        }

        #region ITypyElementowDB Members

        TypyElementow ITypyElementowDB.WczytajTypyElementow()
        {
            return GetList<TypElementow, TypyElementow>("dbo.www_S_TYPOW_ELEMENTOW_LISTA",
                 new SqlParameter[] { Parametr("@P_ID_FIRMY", ParametryBazoweExtensions.IdFirmy(_Sesja.Parametry)) });
        }
        #endregion
    }
}
