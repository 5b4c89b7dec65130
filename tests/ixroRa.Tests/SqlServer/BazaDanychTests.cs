using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using ixroRa.WinApplication.Models;
using Xunit;

namespace ixroRa.Tests.SqlServer
{
    /// <summary>
    /// The program's own data access (004 KonfigST/SlownikKontEmailDAL, 005 LogOperacjiWWWDB, 007 wrappers and
    /// ObslugaBlokadAplikacji, EF6 contexts) through System.Data.SqlClient,
    /// against the SQL Server stand-in (stubs/SqlServer, 127.0.0.1,14330) and the MariaDB database of db/,
    /// both started by .ci/start-sql.sh.
    /// </summary>
    public class BazaDanychTests
    {
        private static string Polaczenie()
        {
            // IXRORA_SQL_PORT and IXRORA_SQL_DB override the port and database; the last argument
            // is an application name built from "test".
            return SqlConnectionHelper.ConnectionString("127.0.0.1," + (Environment.GetEnvironmentVariable("IXRORA_SQL_PORT") ?? "14330"),
                Environment.GetEnvironmentVariable("IXRORA_SQL_DB") ?? "IXRORA", "ixrora", "ixrora", SqlConnectionHelper.ApplicationNameU("test"));
        }

        /// <summary>The parameters the host assigns (SERWER, BAZA, LOGIN_DB, HASLO_DB, ...), as BramkaNET keeps them.</summary>
        private static ParametryAplikacji Parametry(Guid idFirmy)
        {
            var parametry = new ParametryAplikacji();
            parametry.SetStr("SERWER", "127.0.0.1," + (Environment.GetEnvironmentVariable("IXRORA_SQL_PORT") ?? "14330"));
            parametry.SetStr("BAZA", Environment.GetEnvironmentVariable("IXRORA_SQL_DB") ?? "IXRORA");
            parametry.SetStr("LOGIN_DB", "ixrora");
            parametry.SetStr("HASLO_DB", "ixrora");
            parametry.SetStr("UZY_LOGIN", "test");
            // Each caller passes its own company id, so data written under it does not mix with
            // other runs.
            parametry.SetStr("ID_FIRMY", idFirmy.ToString());
            return parametry;
        }

        private static SqlParameter Par(string nazwa, object wartosc, SqlDbType typ, int rozmiar)
        {
            // A null value becomes DBNull.Value, because ADO.NET treats a parameter whose Value is
            // null as not supplied. Type and size are set explicitly.
            return new SqlParameter(nazwa, wartosc ?? DBNull.Value) { SqlDbType = typ, Size = rozmiar };
        }

        [Fact]
        public void KonfigST_ZapisanaWartoscWracaParametremWyjsciowym()
        {
            // A random suffix keeps the value new on each run, and the Polish letters check that
            // non-ASCII characters survive the write and read unchanged.
            string wartosc = "Wartość łódź " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var conn = new SqlConnection(Polaczenie()))
            {
                conn.Open();
                var konfig = new ixroRa.Common.Framework.KonfigST(conn);
                // Write and read use the same connection, which is already open, with the same
                // name and section.
                konfig.Zapis("TEST_SQL_ZAPIS", "TESTY", wartosc);

                Assert.Equal(wartosc, konfig.Odczyt("TEST_SQL_ZAPIS", "TESTY"));
            }
        }

        private static void DodajKontoEmail(Guid idFirmy, string konto, string test)
        {
            using (var conn = new SqlConnection(Polaczenie()))
            {
                conn.Open();
                conn.Query("INSERT INTO S_KONT_EMAIL (KONTO_EMAIL, ID_FIRMY, TEST) VALUES (@konto, @idFirmy, @test)",
                    Par("@konto", konto, SqlDbType.VarChar, 256),
                    new SqlParameter("@idFirmy", idFirmy),
                    Par("@test", test, SqlDbType.Char, 1)).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// BaseDAL's path as 004 SlownikKontEmailDAL takes it: connection from the application's parameters
        /// (SqlCredential login), procedure result materialised by EF (ObjectContext.Translate).
        /// </summary>
        [Fact]
        public void SlownikKontEmail_ListaDWZParametrowAplikacji()
        {
            var idFirmy = Guid.NewGuid();
            // Both addresses belong to one new company; only the one flagged T is expected in the
            // list and the one flagged N is not.
            string kontoTest = "dw." + idFirmy.ToString("N").Substring(0, 8) + "@test.local", kontoZwykle = "x" + kontoTest;
            DodajKontoEmail(idFirmy, kontoTest, "T");
            DodajKontoEmail(idFirmy, kontoZwykle, "N");
            var dw = new ixroRa.Common.Framework.SlownikKontEmailDAL { ParametryST = Parametry(idFirmy) }.EmailListaDW();

            Assert.Contains(kontoTest, dw);
            Assert.DoesNotContain(kontoZwykle, dw);
        }

        /// <summary>
        /// The application lock that serialises the contractor update (sp_getapplock's return value): a second
        /// session waits and gives up while the first holds the lock, and gets it once released.
        /// </summary>
        [Fact]
        public void BlokadaAplikacji_DrugaSesjaDostajeJaDopieroPoZwolnieniu()
        {
            string nazwa = "ixroRa_TEST_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Session-owned application locks stay held by the connection until they are released
            // or the session ends.
            var blokady = new ObslugaBlokadAplikacji(true, enumWlascicielBlokady.wbSession);
            using (var pierwsza = new SqlConnection(Polaczenie()))
            using (var druga = new SqlConnection(Polaczenie()))
            {
                pierwsza.Open();
                druga.Open();
                blokady.UtworzBlokadeAplikacji(pierwsza, nazwa, enumTrybBlokady.tbExclusive, 1000);

                // While the first session holds the lock, the second session's request with a 500
                // wait fails, and the failure surfaces as an ApplicationException with this
                // message.
                var blad = Assert.Throws<ApplicationException>(() => blokady.UtworzBlokadeAplikacji(druga, nazwa, enumTrybBlokady.tbExclusive, 500));
                Assert.StartsWith("Operacja jest w tej chwili wykonywana", blad.Message);

                blokady.ZwolnijBlokadeAplikacji(pierwsza, nazwa);
                // Once released, the same request succeeds. It is then released too, so the lock
                // name is not left held.
                blokady.UtworzBlokadeAplikacji(druga, nazwa, enumTrybBlokady.tbExclusive, 500);
                blokady.ZwolnijBlokadeAplikacji(druga, nazwa);
            }
        }

        /// <summary>
        /// The users' operation log: a row saved through EF6 SaveChanges (bigint identity key) and read back
        /// by LogOperacjiWWWDB (EF6 LINQ query).
        /// </summary>
        [Fact]
        public void LogOperacjiWWW_SaveChangesIOdczytLinq()
        {
            // A null initializer stops EF6 from creating or checking the schema when the context
            // is first used.
            Database.SetInitializer<LogOperacjiWWWDbContext>(null);
            var idKthAlt = Guid.NewGuid();
            var wpis = new LogOperacjiWWW
            {
                IdFirmyInt = 7,
                IdKthAlt = idKthAlt,
                TypOperacji = "L_SK",
                Tresc = "Logowanie",
                DataUtworzenia = new DateTime(2026, 3, 1, 12, 30, 15),
                Dane = "<prawa><prawo>ST</prawo></prawa>",
            };
            using (var dbContext = new LogOperacjiWWWDbContext(new SqlConnection(Polaczenie()), true))
            {
                dbContext.LogOperacjiLista.Add(wpis);
                dbContext.SaveChanges();
            }
            // After SaveChanges the identity key generated by the database is written back into
            // wpis.
            Assert.True(wpis.IdLogOperacji > 0);

            // The parameters carry an unrelated random company id. The lookup goes by idKthAlt,
            // which is new on each run, and company number 7, so only this row can match.
            var lista = new LogOperacjiWWWDB { ParametryST = Parametry(Guid.NewGuid()) }.WczytajLogOperacji(idKthAlt, 7);

            var odczytany = Assert.Single(lista);
            Assert.Equal(wpis.IdLogOperacji, odczytany.IdLogOperacji);
            Assert.Equal(wpis.DataUtworzenia, odczytany.DataUtworzenia);
            Assert.Equal(wpis.Dane, odczytany.Dane);
            // ZmianaPraw is never set on wpis before saving, yet the row read back must report it
            // as true.
            Assert.True(odczytany.ZmianaPraw);
        }
    }
}
