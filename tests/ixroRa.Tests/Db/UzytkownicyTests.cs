using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;
using static ixroRa.Tests.Db.BazaTestowa;

namespace ixroRa.Tests.Db
{
    /// <summary>Login check: the password (as the program's MD5 text) and the right to the company are required.</summary>
    public class UzytkownicyTests
    {
        [Fact]
        public void SprawdzenieLogowania_HasloIPrawoDoFirmy()
        {
            Guid firma = Guid.NewGuid(), uzytkownik = Guid.NewGuid();
            string login = "t" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Wykonaj("INSERT INTO UZYTKOWNICY (ID_UZYTKOWNIKA, LOGIN, HASLO) VALUES (@p0, @p1, 'abc')", uzytkownik, login);
            var dal = new Dal(firma);
            Action<string> sprawdz = haslo => dal.StoredProc("www_SPRAWDZ_POPRAWNOSC_LOGOWANIA_TEST",
                Par("@P_ID_FIRMY", firma, SqlDbType.UniqueIdentifier), Par("@P_LOGIN", login, SqlDbType.NVarChar, 30),
                Par("@P_HASLO", haslo, SqlDbType.NVarChar, 256), Par("@P_HASLO_WYMAGANE", "T", SqlDbType.Char, 1)).ExecuteNonQuery();

            Assert.Throws<SqlException>(() => sprawdz("abc")); // no right to the company yet
            dal.StoredProc("ws_AKTUALIZUJ_PRAWA_DO_FIRMY", Par("@P_ID_FIRMY", firma, SqlDbType.UniqueIdentifier),
                Par("@P_ID_UZYTKOWNIKA", uzytkownik, SqlDbType.UniqueIdentifier), Par("@P_AKTYWNA", "T", SqlDbType.Char, 1)).ExecuteNonQuery();
            sprawdz("abc");
            Assert.Throws<SqlException>(() => sprawdz("xyz"));
        }
    }
}
