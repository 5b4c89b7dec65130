using System;
using System.Data.SqlClient;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;
using Xunit;
using static ixroRa.Tests.Db.BazaTestowa;

namespace ixroRa.Tests.Db
{
    /// <summary>Login check (ObslugaLogowaniaDB.LogowanieTestowe): the password (the program's MD5 text) and the right to the company are required.</summary>
    public class UzytkownicyTests
    {
        [Fact]
        public void SprawdzenieLogowania_HasloIPrawoDoFirmy()
        {
            Guid firma = Guid.NewGuid(), uzytkownik = Guid.NewGuid();
            string login = "t" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Wykonaj("INSERT INTO UZYTKOWNICY (ID_UZYTKOWNIKA, LOGIN, HASLO) VALUES (@p0, @p1, @p2)", uzytkownik, login, UzytkiStr.HasloMD5("abc"));
            IObslugaLogowaniaDB logowanie = new ObslugaLogowaniaDB(null) { ParametryST = Parametry(firma) };

            Assert.Throws<SqlException>(() => logowanie.LogowanieTestowe(null, firma, login, "abc", true)); // no right to the company yet
            new FirmyDB { ParametryST = Parametry(firma) }.AktualizujPrawa(firma, uzytkownik, true);
            logowanie.LogowanieTestowe(null, firma, login, "abc", true);
            Assert.Throws<SqlException>(() => logowanie.LogowanieTestowe(null, firma, login, "xyz", true));
            logowanie.LogowanieTestowe(null, firma, login, "xyz", false); // password not required
        }
    }
}
