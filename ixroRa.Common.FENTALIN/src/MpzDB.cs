/*
 * Loads Mpz lists from stored procedures, mapping each row with MpzRowMapper, and updates one
 * user's rights to an organization code for a range of year and month. Both branch-list methods
 * share one procedure and differ only in trybPracy; the OpiekunaPSD list reads company and user
 * from the session and asks _PrawaDB for ZarzadzaniePSD.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public sealed class MpzRowMapper : IRowMapper<Mpz>
    {
        /// <summary>
        /// Direct casts throw InvalidCastException on DBNull, so all three columns must be
        /// non-null.
        /// </summary>
        public Mpz MapRow(IDataRecord record)
        {
            return new Mpz
            {
                IdOrganizacji = (Guid)record["ID_ORGANIZACJI"],
                Nazwa = (string)record["NAZWA"],
                Kod = (string)record["KOD"],
            };
        }
    }

    public sealed class MpzDB : ObiektDB, IMpzDB, IServiceBazowy {
        /// <summary>
        /// Set from outside through ServiceDependency; only WczytajListeOddzialowOpiekunaPSD uses
        /// it.
        /// </summary>
        [ServiceDependency]
        public IPrawaDB _PrawaDB { get; set; }

        public MpzDB(ISesjaBazowa sesja)
            : base(sesja) {
        }

        MpzLista WczytajOddzialyInternal(Guid idFirmy, Guid idUzytkownika, int trybPracy)
        {
            return db.StoredProc("dbo.www_S_ORGANIZACJI_LOGUJ_DRZEWO_ODDZIALOW",
                      Parametr("@P_ID_FIRMY", idFirmy),
                      Parametr("@P_ID_UZYTKOWNIKA", idUzytkownika),
                      Parametr("@P_TRYB_PRACY", trybPracy)).GetList<Mpz, MpzLista>(new MpzRowMapper());
        }

        internal MpzLista WczytajListeOddzialowDoLogowania(Guid idFirmy, Guid idUzytkownika)
        {
            // Mode 0 here and 1 in WczytajListeOddzialowDoZmianyPraw; the procedure and mapping
            // are otherwise the same.
            return WczytajOddzialyInternal(idFirmy, idUzytkownika, 0);
        }

        internal MpzLista WczytajListeOddzialowDoZmianyPraw(Guid idFirmy, Guid idUzytkownika)
        {
            return WczytajOddzialyInternal(idFirmy, idUzytkownika, 1);
        }

        MpzLista IMpzDB.WczytajListeOddzialowOpiekunaPSD(Guid? idKthAltOpiekunaPSD)
        {
            return db.StoredProc("dbo.www_S_ORGANIZACJI_MPZ_OPIEKUNA_PSD_LISTA",
                      Parametr("@P_ID_FIRMY", (Guid)_Sesja.Parametry[Stale.ID_FIRMY]),
                      Parametr("@P_ID_KTH_ALT_UZYTKOWNIKA", (Guid)_Sesja.Parametry[Stale.ID_KTH_ALT_UZYTKOWNIKA]),
                      Parametr("@P_ID_KTH_ALT_OPIEKUNA_PSD", idKthAltOpiekunaPSD),
                      Parametr("@P_ZESPOL_OPIEKUNOW_PSD", !_PrawaDB.ZarzadzaniePSD)).GetList<Mpz, MpzLista>(new MpzRowMapper());
        }

        void AktualizujPrawa(Guid idFirmy, Guid idUzytkownika, string kod,
            int odRoku, int odMiesiaca, int doRoku, int doMiesiaca)
        {
            IOutParameter zmienionoPraw;
            // Parameters are typed explicitly, with kod declared as varchar(10).
            db.StoredProc("ws_AKTUALIZUJ_PRAWA_DO_ODDZIALOW",
              Parameter("@P_ID_FIRMY", idFirmy, SqlDbType.UniqueIdentifier),
              Parameter("@P_KOD", kod, SqlDbType.VarChar, 10),
              Parameter("@P_ID_UZYTKOWNIKA", idUzytkownika, SqlDbType.UniqueIdentifier),
              Parameter("@P_OD_ROKU", odRoku, SqlDbType.Int),
              Parameter("@P_OD_MIESIACA", odMiesiaca, SqlDbType.Int),
              Parameter("@P_DO_ROKU", doRoku, SqlDbType.Int),
              Parameter("@P_DO_MIESIACA", doMiesiaca, SqlDbType.Int),
              Parameter("@P_ZMIENIONO_PRAW", null, SqlDbType.Int, out zmienionoPraw)
                    ).ExecuteNonQuery();
        }

        public void OdbierzPrawa(Guid idFirmy, Guid idUzytkownika, string kod) {
            // Revokes rights by sending zero for all four year and month values.
            AktualizujPrawa(idFirmy, idUzytkownika, kod, 0, 0, 0, 0);
        }

        public void AktualizujPrawa(Guid idFirmy, Guid idUzytkownika, string kod, DateTime dataOd, DateTime dataDo) {
            // Only year and month are sent; a dataOd on the 15th of month 3 sends month 3, and
            // days and times are dropped.
            AktualizujPrawa(idFirmy, idUzytkownika, kod, dataOd.Year, dataOd.Month, dataDo.Year, dataDo.Month);
        }
    }
}
