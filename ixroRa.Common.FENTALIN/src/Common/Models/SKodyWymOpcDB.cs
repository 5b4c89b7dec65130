/*
 * Loads the codes for one group by calling ws_KODY_WYMAGANE_OPCJONALNE_LISTA with the company id
 * from ParametryST and the given idGrupySr. It builds one SKodWymOpc per returned row inside an
 * SKodyWymOpc collection.
 */
using System;
using System.Data;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.Models
{
    public sealed class SKodyWymOpcDB : BaseDAL, ISKodyWymOpcDB
    {
        SKodyWymOpc ISKodyWymOpcDB.WczytajKodyWymaganeOpcjonalne(Guid idGrupySr)
        {
            // All five columns are cast directly, so none may be DBNull. WYMAGANY and
            // EZAMOWIENIA_ZAPIS are character flags that ToBool turns into booleans.
            return StoredProc("ws_KODY_WYMAGANE_OPCJONALNE_LISTA", 
                               Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                               Parameter("@P_ID_GRUPY_SR", idGrupySr, SqlDbType.UniqueIdentifier))
             .GetList<SKodWymOpc, SKodyWymOpc>(r => new SKodWymOpc
                           {
                               IdKodu = (Guid)r["ID_KODU"],
                               Symbol = (string)r["SK_SYMBOL"],
                               Nazwa = (string)r["SK_NAZWA"],
                               Wymagany = ((string)r["WYMAGANY"]).ToBool(),
                               EZamZapis = ((string)r["EZAMOWIENIA_ZAPIS"]).ToBool()
                           });
        }

        #region ixroRa.Common.Utils.ISupportAppParameters

        /// <summary>
        /// Stores the supplied parameter set in the inherited ParametryST, which supplies the
        /// IdFirmy used above.
        /// </summary>
        IParametryAplikacji ISupportAppParameters.ParametryST
        {
            set { ParametryST = value; }
        }
        #endregion
    }
}
