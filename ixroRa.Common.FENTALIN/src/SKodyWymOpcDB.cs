/*
 * Lists the SKodWymOpc entries for one group in the session's company through a stored procedure,
 * mapping each row inline.
 */
using System;
using System.Data.SqlClient;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Klasa odpowiedzialna za dostęp do bazy danych w ramach operacji na kodach wymaganych i opcjonalnych.
    /// </summary>
    public sealed class SKodyWymOpcDB : ObiektDB, ISKodyWymOpcDB, IServiceBazowy
    {
        public SKodyWymOpcDB(ISesjaBazowa sesja)
            : base(sesja)
        {
        }

        /// <summary>
        /// idGrupySr is passed unchanged; the company always comes from the session, not from the
        /// caller.
        /// </summary>
        SKodyWymOpc ISKodyWymOpcDB.WczytajKodyWymaganeOpcjonalne(Guid idGrupySr)
        {
            // Every column is cast directly, so DBNull in any of them throws; WYMAGANY and
            // EZAMOWIENIA_ZAPIS arrive as text, and ToBool turns them into the two flags.
            return
                db.StoredProc(
                    "dbo.ws_KODY_WYMAGANE_OPCJONALNE_LISTA",
                    Parametr("@P_ID_FIRMY", _Sesja.Parametry.IdFirmy()),
                    Parametr("@P_ID_GRUPY_SR", idGrupySr))
                  .GetList<SKodWymOpc, SKodyWymOpc>(
                      (record) => new SKodWymOpc {
                          IdKodu = (Guid)record["ID_KODU"],
                          Symbol = (String)record["SK_SYMBOL"],
                          Nazwa = (String)record["SK_NAZWA"],
                          Wymagany = ((string)record["WYMAGANY"]).ToBool(),
                          EZamZapis = ((string)record["EZAMOWIENIA_ZAPIS"]).ToBool()
                      });
        }
    }
}
