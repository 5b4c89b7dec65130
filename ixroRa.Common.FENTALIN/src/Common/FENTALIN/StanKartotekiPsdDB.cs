/*
 * Data access for PSD state confirmations, done through stored procedures rather than an EF
 * context. ParametryST supplies the firm and the logged-in user's linked id and is set through the
 * explicit ISupportAppParameters setter, so it must be assigned before any method runs. Listing
 * and creating require that linked id. Selected organizations and confirmations travel as
 * table-valued parameters built by OrganizacjeTVP and PotwierdzeniaStanowPsdTVP. The filtered list
 * is sorted in memory after loading.
 */
using System.Collections.Generic;
using System.Data;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using SortowanePoleEventArgs = ixroRa.Common.Utils.SortowanePoleEventArgs;

namespace ixroRa.Common.FENTALIN
{
    public sealed class StanKartotekiPsdDB : BaseDAL, IStanKartotekiPsdDB, ISupportAppParameters
    {
        /// <summary>
        /// Marked [ServiceDependency] for injection. The filtered listing reads ZarzadzaniePSD from
        /// it, so it must be set before that call.
        /// </summary>
        [ServiceDependency]
        public IPrawaDB _PrawaDB { get; set; }

        /// <summary>
        /// Reads the confirmation configuration for the current firm, with ParametryST.IdFirmy as
        /// the only procedure argument.
        /// </summary>
        List<PotwierdzenieStanuPsdKonfig> IStanKartotekiPsdDB.WczytajKonfiguracjePotwierdzeniaStanowPSD()
        {
            return StoredProc("POTWIERDZENIA_STANU_PSD_KONFIGURACJA_LISTA",
                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier))
                .GetList<PotwierdzenieStanuPsdKonfig>();
        }

        PotwierdzenieStanuPsdLista IStanKartotekiPsdDB.WczytajPotwierdzeniaStanowPSD(StanKartotekiPsdFiltrEventArgs e, SortowanePoleEventArgs parametrySortowania)
        {
            // Throws ApplicationException before any database call when the user has no linked id,
            // because the procedure needs that id as @P_ID_KTH_ALT_UZYTKOWNIKA.
            if (!ParametryST.IdKthAltUzytkownika.HasValue)
                throw new System.ApplicationException(Komunikaty.ZALOGOWANY_UZYTKOWNIK_NIE_MA_POWIAZANIA_Z_SYNORIX);

            var listaPotwierdzeniaStanow = StoredProc("www_POTWIERDZENIA_STANU_PSD_LISTA",
                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_ORGANIZACJI", e.IdOrganizacji, SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_KTH_ALT_UZYTKOWNIKA", ParametryST.IdKthAltUzytkownika.Value, SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_KTH_ALT_OPIEKUNA_PSD", e.IdKthAltOpiekunaPSD, SqlDbType.UniqueIdentifier),
                Parameter("@P_STATUS", (int)e.Status, SqlDbType.Int),
                Parameter("@P_ID_KONTRAHENTA", e.IdKontrahenta, SqlDbType.VarChar, 100),
                Parameter("@P_KTH_NAZWA_SKR", e.NazwaSkr, SqlDbType.VarChar, 30),
                Parameter("@P_NR_TRASY", e.NrTrasy, SqlDbType.Int),
                Parameter("@P_ZESPOL_OPIEKUNOW_PSD", _PrawaDB.ZarzadzaniePSD == false, SqlDbType.Bit),
                Parameter("@P_PUSTY_PSD", e.PustyPSD, SqlDbType.Bit),
                Parameter("@P_ZAMKNIETY_PSD", e.ZamknietyPSD, SqlDbType.Bit),
                Parameter("@P_TAB_ORGANIZACJE", new OrganizacjeTVP(e.WybranePSD), "dbo.ORGANIZACJE_LISTA_UDT"))
                .GetList<PotwierdzenieStanuPsd, PotwierdzenieStanuPsdLista>();

            // Sorting happens on the returned list in memory, so the procedure's row order does
            // not matter and parametrySortowania decides the final order.
            listaPotwierdzeniaStanow.Sort(parametrySortowania);

            return listaPotwierdzeniaStanow;
        }

        /// <summary>
        /// Reloads full data for confirmations already chosen. Only their ids go to the procedure,
        /// so each element needs a non-null IdPotwierdzeniaStanuPSD.
        /// </summary>
        PotwierdzenieStanuPsdLista IStanKartotekiPsdDB.WczytajPotwierdzeniaStanowPSD(PotwierdzenieStanuPsdLista wybranePotwierdzenia)
        {
            return StoredProc("www_POTWIERDZENIA_STANU_PSD_WYBRANE_LISTA",
                Parameter("@P_TAB_POTWIERDZENIA_STANU_PSD", new PotwierdzeniaStanowPsdTVP(wybranePotwierdzenia), "dbo.POTWIERDZENIA_STANU_PSD_LISTA_UDT"))
                .GetList<PotwierdzenieStanuPsd, PotwierdzenieStanuPsdLista>();
        }

        /// <summary>
        /// Creates confirmations for the given organizations in one procedure call on behalf of the
        /// logged-in user. Nothing is returned, so new rows are seen only by listing again.
        /// </summary>
        void IStanKartotekiPsdDB.UtworzPotwierdzeniaStanowPSD(Organizacje psdLista)
        {
            if (!ParametryST.IdKthAltUzytkownika.HasValue)
                throw new System.ApplicationException(Komunikaty.ZALOGOWANY_UZYTKOWNIK_NIE_MA_POWIAZANIA_Z_SYNORIX);

            StoredProc("www_POTWIERDZENIA_STANU_PSD_UTWORZ",
                Parameter("@P_ID_KTH_ALT_UZYTKOWNIKA", ParametryST.IdKthAltUzytkownika.Value, SqlDbType.UniqueIdentifier),
                Parameter("@P_TAB_ORGANIZACJE", new OrganizacjeTVP(psdLista), "dbo.ORGANIZACJE_LISTA_UDT"))
                .ExecuteNonQuery();
        }

        /// <summary>
        /// A setter only, forwarding to BaseDAL. Every method in this class reads ParametryST.
        /// </summary>
        IParametryAplikacji ISupportAppParameters.ParametryST
        {
            set { base.ParametryST = value; }
        }
    }
}
