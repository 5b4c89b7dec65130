/*
 * Reads organisation units for login, for a rights change, or for a PSD caretaker, and writes a
 * user's branch rights. The login and rights-change listings share WczytajOddzialyInternal and
 * differ only in the work-mode number passed, and each listing maps rows with MpzRowMapper. The
 * caretaker listing reads ParametryST and _PrawaDB, so both must be set before it runs. Revoking
 * and updating rights both go through the private AktualizujPrawa.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Framework;
using IOutParameter = ixroRa.Common.Utils.DB.IOutParameter;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Reprezentuje komponent dostępu do danych powiązanych z organizacją.
    /// </summary>
    public sealed class MpzDB : BaseDAL, IMpzDB, IServiceBazowy, ISupportAppParameters
    {
        #region Usługi

        /// <summary>
        /// Współpracujący komponent uprawnień organizacji.
        /// </summary>
        [ServiceDependency]
        public IPrawaDB _PrawaDB { get; set; }

        #endregion Usługi

        #region Implementacja IMpzDB

        #region WczytajListeOddzialowDoLogowania

        /// <summary>
        /// Shared by the login and rights-change listings; trybPracy is the integer value of a
        /// TrybPracyRodzajelRozszerzonyFasada member, cast by each caller.
        /// </summary>
        private MpzLista WczytajOddzialyInternal(Guid idFirmy, Guid idUzytkownika, Int32 trybPracy)
        {
            return StoredProc( "www_S_ORGANIZACJI_LOGUJ_DRZEWO_ODDZIALOW",
                Parameter( "@P_ID_FIRMY", idFirmy, SqlDbType.UniqueIdentifier ),
                Parameter( "@P_ID_UZYTKOWNIKA", idUzytkownika, SqlDbType.UniqueIdentifier ),
                Parameter( "@P_TRYB_PRACY", trybPracy, SqlDbType.Int ) )
            .GetList<Mpz, MpzLista>( new MpzRowMapper() );
        }

        MpzLista IMpzDB.WczytajListeOddzialowDoLogowania(Guid idFirmy, Guid idUzytkownika)
        {
            return WczytajOddzialyInternal(idFirmy, idUzytkownika, (Int32)Enumy.TrybPracyRodzajelRozszerzonyFasada.Logowanie);
        }

        #endregion WczytajListeOddzialowDoLogowania

        #region WczytajListeOddzialowDoZmianyPraw

        MpzLista IMpzDB.WczytajListeOddzialowDoZmianyPraw(Guid idFirmy, Guid idUzytkownika)
        {
            return WczytajOddzialyInternal(idFirmy, idUzytkownika, (Int32)Enumy.TrybPracyRodzajelRozszerzonyFasada.ZmianaUprawnien);
        }

        #endregion WczytajListeOddzialowDoZmianyPraw

        #region WczytajListeOddzialowOpiekunaPSD

        MpzLista IMpzDB.WczytajListeOddzialowOpiekunaPSD(Guid? idKthAltOpiekunaPSD)
        {
            // Throws ApplicationException before any database call when the logged-in user has no
            // KthAlt id, because the procedure needs that id's value.
            if (!ParametryST.IdKthAltUzytkownika.HasValue)
                throw new ApplicationException(Komunikaty.ZALOGOWANY_UZYTKOWNIK_NIE_MA_POWIAZANIA_Z_SYNORIX);

            // @P_ZESPOL_OPIEKUNOW_PSD receives the negation of _PrawaDB.ZarzadzaniePSD, so it is
            // true exactly when that flag is false.
            return StoredProc( "www_S_ORGANIZACJI_MPZ_OPIEKUNA_PSD_LISTA",
                Parameter( "@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier ),
                Parameter( "@P_ID_KTH_ALT_UZYTKOWNIKA", ParametryST.IdKthAltUzytkownika.Value, SqlDbType.UniqueIdentifier ),
                Parameter( "@P_ID_KTH_ALT_OPIEKUNA_PSD", idKthAltOpiekunaPSD, SqlDbType.UniqueIdentifier ),
                Parameter("@P_ZESPOL_OPIEKUNOW_PSD", !_PrawaDB.ZarzadzaniePSD, SqlDbType.Bit))
            .GetList<Mpz, MpzLista>( new MpzRowMapper() );
        }

        #endregion WczytajListeOddzialowOpiekunaPSD

        #region OdbierzPrawa

        /// <summary>
        /// Common write path for both rights operations: periods arrive as separate year and month
        /// numbers, so any day or time part of a date is dropped before the call.
        /// </summary>
        private void AktualizujPrawa(Guid idFirmy, Guid idUzytkownika, String kod, Int32 odRoku, Int32 odMiesiaca, Int32 doRoku, Int32 doMiesiaca)
        {
            IOutParameter oZmienionoPraw;
            StoredProc( "ws_AKTUALIZUJ_PRAWA_DO_ODDZIALOW",
                Parameter( "@P_ID_FIRMY", idFirmy, SqlDbType.UniqueIdentifier ),
                Parameter( "@P_KOD", kod, SqlDbType.VarChar, 10 ),
                Parameter( "@P_ID_UZYTKOWNIKA", idUzytkownika, SqlDbType.UniqueIdentifier ),
                Parameter( "@P_OD_ROKU", odRoku, SqlDbType.Int ),
                Parameter( "@P_OD_MIESIACA", odMiesiaca, SqlDbType.Int ),
                Parameter( "@P_DO_ROKU", doRoku, SqlDbType.Int ),
                Parameter( "@P_DO_MIESIACA", doMiesiaca, SqlDbType.Int ),
                Parameter( "@P_ZMIENIONO_PRAW", null, SqlDbType.Int, out oZmienionoPraw ) )
            .ExecuteNonQuery();
        }

        void IMpzDB.OdbierzPrawa(Guid idFirmy, Guid idUzytkownika, String kod)
        {
            // Revocation is sent as an update with 0 for every year and month; at this level that
            // zero range is all that tells it apart from AktualizujPrawa.
            AktualizujPrawa(idFirmy, idUzytkownika, kod, 0, 0, 0, 0);
        }

        #endregion OdbierzPrawa

        #region AktualizujPrawa

        void IMpzDB.AktualizujPrawa(Guid idFirmy, Guid idUzytkownika, String kod, DateTime dataOd, DateTime dataDo)
        {
            // Only Year and Month are taken: a dataOd on any day of month 3 of year Y and a dataDo
            // in month 5 of year Y send Y, 3, Y, 5.
            AktualizujPrawa(idFirmy, idUzytkownika, kod, dataOd.Year, dataOd.Month, dataDo.Year, dataDo.Month);
        }

        #endregion AktualizujPrawa

        #endregion Implementacja IMpzDB

        #region ISupportAppParameters

        IParametryAplikacji ISupportAppParameters.ParametryST
        {
            set { ParametryST = value; }
        }

        #endregion ISupportAppParameters
    }
}
