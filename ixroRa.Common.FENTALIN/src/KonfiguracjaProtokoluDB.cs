/*
 * Reads the single active protocol configuration for the session company and a given protocol
 * kind. It raises ApplicationException when no row or more than one row comes back.
 */
using System;
using System.Data.SqlClient;

using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public sealed class KonfiguracjaProtokoluDB : ObiektDB, IKonfiguracjaProtokoluDB
    {
        public KonfiguracjaProtokoluDB(ISesjaBazowa sesja) : base(sesja)
        {
        }

        #region Metody

        KonfiguracjaProtokolu IKonfiguracjaProtokoluDB.OdczytajKonfiguracjeProtokolu(Guid idRodzaju)
        {
            var cmd = db.StoredProc("dbo.www_WM_KONFIGURACJA_PROTOKOLOW_REKORD", new SqlParameter[]
            {
                Parametr("@P_ID_FIRMY", _Sesja.Parametry.IdFirmy()),
                Parametr("@P_ID_RODZAJU", idRodzaju)
            });
            KonfiguracjaProtokolu konfigProtokolu = null;

            // The callback runs per row and keeps the first one. A second row throws at once, so
            // no configuration is returned when several are active.
            cmd.ReadAll(record =>
            {
                if (konfigProtokolu == null)
                {
                    konfigProtokolu = new KonfiguracjaProtokolu()
                    {
                        IdKonfiguracjiProtokolu = (Guid)record["ID_KONFIGURACJI_PROTOKOLU"],
                        TrescProtokolu = (string)record["WMK_TRESC_PROTOKOLU"],
                        NazwaGrupy = (string)record["DGR_NAZWA"],
                        NazwaRodzaju = (string)record["SRD_NAZWA"]
                    };
                }
                else
                    throw new ApplicationException($"Odnaleziono więcej niż jedną aktywną konfigurację protokołu.");
            });

            // The message names the kind through its symbol rather than the raw id.
            if (konfigProtokolu == null)
                throw new ApplicationException($"Nie odnaleziono aktywnej konfiguracji protokołu {ProtokolyStale.SymbolRodzaju(idRodzaju)}.");
            else
                return konfigProtokolu;
        }

        #endregion Metody
    } // KonfiguracjaProtokoluDB


}
