/*
 * Runs login-related stored procedures through the ObiektDB base: a test login, a password change,
 * a version check, a page-access check, a login lookup and a partner login update. Each method
 * sets the inherited ParametryDodatkowe and BazaDanych properties before its call, so values left
 * by an earlier call on the same instance do not carry over.
 */
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using IOutParameter = ixroRa.Common.Framework.IOutParameter;

namespace ixroRa.Common.FENTALIN
{
    public sealed class ObslugaLogowaniaDB : ObiektDB, IObslugaLogowaniaDB
    {
        public ObslugaLogowaniaDB(ISesjaBazowa sesja)
            : base(sesja)
        {
        }

        void IObslugaLogowaniaDB.LogowanieTestowe(BazaDanych bazaDanych, System.Guid idFirmy, string login, string haslo, bool hasloWymagane)
        {
            // Unlike the other methods, this one takes the target database from the caller instead
            // of resetting it to null.
            ParametryDodatkowe = SqlConnectionHelper.ApplicationNameU(login);
            BazaDanych = bazaDanych;
            // The password goes through UzytkiStr.HasloMD5 and the bool goes through
            // WyroznikTN.ToChar before sending.
            Wykonaj("dbo.www_SPRAWDZ_POPRAWNOSC_LOGOWANIA_TEST", false,
                Parametr("@P_ID_FIRMY", idFirmy),
                Parametr("@P_LOGIN", login),
                Parametr("@P_HASLO", UzytkiStr.HasloMD5(haslo)),
                Parametr("@P_HASLO_WYMAGANE", WyroznikTN.ToChar(hasloWymagane)));
        }

        void IObslugaLogowaniaDB.ZmienHaslo(string login, string haslo, string hasloNowe)
        {
            ParametryDodatkowe = SqlConnectionHelper.ApplicationNameU(login);
            BazaDanych = null;
            // The firm comes from ParametryST.IdFirmy. The old and new passwords both go through
            // UzytkiStr.HasloMD5, so they reach the procedure in the same form.
            Wykonaj("dbo.www_ZMIEN_HASLO", 
                Parametr("@P_ID_FIRMY", ParametryST.IdFirmy),
                Parametr("@P_LOGIN", login),
                Parametr("@P_HASLO", UzytkiStr.HasloMD5(haslo)),
                Parametr("@P_HASLO_NOWE", UzytkiStr.HasloMD5(hasloNowe)));
        }

        void IObslugaLogowaniaDB.SprawdzWersje()
        {
            ParametryDodatkowe = null;
            BazaDanych = null;

            db.StoredProc("www_SPRAWDZ_WERSJE",
                Parameter("@P_WEB_SITE_WERSJA", ObslugaWersji.WersjaProgramu, SqlDbType.VarChar, 256)
            ).ExecuteNonQuery();
        }

        void IObslugaLogowaniaDB.SprawdzPoprawnoscLogowania(string strona)
        {
            ParametryDodatkowe = null;
            BazaDanych = null;

            // The page name, limited to 70 characters, is sent with the firm, the user and the
            // context user taken from the session; no result is read back.
            db.StoredProc("www_SPRAWDZ_POPRAWNOSC_LOGOWANIA",
                Parameter("@P_STRONA", strona, SqlDbType.VarChar, 70),
                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_UZYTKOWNIKA", ParametryST.IdUzytkownika, SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_UZYTKOWNIKA_KONTEKST", _Sesja.Parametry.IdUzytkownikaKontekst(), SqlDbType.UniqueIdentifier)
            ).ExecuteNonQuery();
        }

        void IObslugaLogowaniaDB.LoginWA()
        {
            ParametryDodatkowe = null;
            BazaDanych = null;

            IOutParameter paramIdUzytkownika;

            db.StoredProc("ws_LOGIN_WA",
                Parameter("@P_LOGIN", ParametryST.LoginUzytkownika, SqlDbType.VarChar, 30),
                Parameter("@P_ID_UZYTKOWNIKA", null, SqlDbType.UniqueIdentifier, out paramIdUzytkownika)
            ).ExecuteNonQuery();
        }

        string IObslugaLogowaniaDB.AktualizujLoginPartnera(string login, string synorixPartnera)
        {
            SerweryBazyIXRORA serwery = new SerweryBazyIXRORA();

            // The server and database are resolved for the fixed firm StaleST.ID_FIRMY_DORDEREN,
            // whatever firm the session belongs to.
            BazaDanych bazaDanych = serwery.BazaDanychDlaIdentyfikatoraFirmy(StaleST.ID_FIRMY_DORDEREN.ToString(), RodzajIdentyfikatoraFirmy.IdFirmy, out FirmaIXRORA firma);

            ParametryDodatkowe = string.Empty;
            BazaDanych = new BazaDanych(bazaDanych.Serwer, bazaDanych.Baza);

            db.StoredProc("www_S_UZYTKOWNICY_ST_AKTUALIZUJ_PARTNERA",
                Parameter("@P_ID_FIRMY", StaleST.ID_FIRMY_DORDEREN, SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_KONTRAHENTA", synorixPartnera, SqlDbType.VarChar, 100),
                Parameter("@P_LOGIN", login, SqlDbType.VarChar, 30, out IOutParameter paramLogin)
            ).ExecuteNonQuery();

            // @P_LOGIN is sent in and read back. The method returns the value the procedure leaves
            // there, not the argument. A null or whitespace value is raised as an
            // ApplicationException.
            if (string.IsNullOrWhiteSpace((string)paramLogin.Value))
                throw new System.ApplicationException("Aktualizacja loginu partnera nie powiodła się.");

            return (string)paramLogin.Value;
        }
    }
}
