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
    /// The program's own data access (004 KonfigST/SlownikKontEmailDAL/ContextEF, 005 LogOperacjiWWWDB, 007 wrappers and
    /// ObslugaBlokadAplikacji, EF6 contexts) through System.Data.SqlClient,
    /// against the SQL Server stand-in (stubs/SqlServer, 127.0.0.1,14330) and the MariaDB database of db/,
    /// both started by .ci/start-sql.sh.
    /// </summary>
    public class BazaDanychTests
    {
        private static string Polaczenie()
        {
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
            parametry.SetStr("ID_FIRMY", idFirmy.ToString());
            return parametry;
        }

        private static SqlParameter Par(string nazwa, object wartosc, SqlDbType typ, int rozmiar)
        {
            return new SqlParameter(nazwa, wartosc ?? DBNull.Value) { SqlDbType = typ, Size = rozmiar };
        }

        private static string OdczytajKonfig(SqlCommandWrapper zapytanie, SqlParameter pWartosc)
        {
            zapytanie.ExecuteNonQuery();
            return pWartosc.Value as string;
        }

        [Fact]
        public void KonfigST_ZapisanaWartoscWracaParametremWyjsciowym()
        {
            string wartosc = "Wartość łódź " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var conn = new SqlConnection(Polaczenie()))
            {
                conn.Open();
                var konfig = new ixroRa.Common.Framework.KonfigST(conn);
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
            string kontoTest = "dw." + idFirmy.ToString("N").Substring(0, 8) + "@test.local", kontoZwykle = "x" + kontoTest;
            DodajKontoEmail(idFirmy, kontoTest, "T");
            DodajKontoEmail(idFirmy, kontoZwykle, "N");
            var dw = new ixroRa.Common.Framework.SlownikKontEmailDAL { ParametryST = Parametry(idFirmy) }.EmailListaDW();

            Assert.Contains(kontoTest, dw);
            Assert.DoesNotContain(kontoZwykle, dw);
        }

        /// <summary>
        /// ObiektDB.GetList's path: 004 ContextEF.Query sends "EXEC name @P = @P" through Database.SqlQuery
        /// (sp_executesql) and materialises the procedure's rows.
        /// </summary>
        [Fact]
        public void ContextEF_QueryWywolujeProcedureZParametrami()
        {
            var idFirmy = Guid.NewGuid();
            string konto = "q." + idFirmy.ToString("N").Substring(0, 8) + "@test.local";
            DodajKontoEmail(idFirmy, konto, "T");

            using (var ctx = ixroRa.Common.Framework.ContextEF.Create<ixroRa.Common.Framework.ContextEF>(Polaczenie()))
            {
                var lista = ctx.Query<ixroRa.Common.Framework.SKontoEmail>("dbo.S_KONT_EMAIL_LISTA", new SqlParameter("@P_ID_FIRMY", idFirmy)).ToList();

                Assert.Contains(lista, k => k.Konto_Email == konto && k.Test == "T");
            }
        }

        /// <summary>
        /// The application lock that serialises the contractor update (sp_getapplock's return value): a second
        /// session waits and gives up while the first holds the lock, and gets it once released.
        /// </summary>
        [Fact]
        public void BlokadaAplikacji_DrugaSesjaDostajeJaDopieroPoZwolnieniu()
        {
            string nazwa = "ixroRa_TEST_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var blokady = new ObslugaBlokadAplikacji(true, enumWlascicielBlokady.wbSession);
            using (var pierwsza = new SqlConnection(Polaczenie()))
            using (var druga = new SqlConnection(Polaczenie()))
            {
                pierwsza.Open();
                druga.Open();
                blokady.UtworzBlokadeAplikacji(pierwsza, nazwa, enumTrybBlokady.tbExclusive, 1000);

                var blad = Assert.Throws<ApplicationException>(() => blokady.UtworzBlokadeAplikacji(druga, nazwa, enumTrybBlokady.tbExclusive, 500));
                Assert.StartsWith("Operacja jest w tej chwili wykonywana", blad.Message);

                blokady.ZwolnijBlokadeAplikacji(pierwsza, nazwa);
                blokady.UtworzBlokadeAplikacji(druga, nazwa, enumTrybBlokady.tbExclusive, 500);
                blokady.ZwolnijBlokadeAplikacji(druga, nazwa);
            }
        }

        [Fact]
        public void Transakcja_WycofanieCofaZapisProcedury()
        {
            using (var conn = new SqlConnection(Polaczenie()))
            {
                conn.Open();
                conn.StoredProc("KONFIG_ST_ZAPIS",
                    Par("@P_NAZWA", "TEST_SQL_TRANSAKCJA", SqlDbType.VarChar, 50),
                    Par("@P_GRUPA", "TESTY", SqlDbType.VarChar, 50),
                    Par("@P_WARTOSC", "przed", SqlDbType.VarChar, 256)).ExecuteNonQuery();

                var pWartosc = Par("@P_WARTOSC", null, SqlDbType.VarChar, 256);
                pWartosc.Direction = ParameterDirection.InputOutput;
                var odczyt = conn.StoredProc("KONFIG_ST_ODCZYT",
                    Par("@P_NAZWA", "TEST_SQL_TRANSAKCJA", SqlDbType.VarChar, 50),
                    Par("@P_GRUPA", "TESTY", SqlDbType.VarChar, 50),
                    pWartosc);

                using (SqlTransaction tran = conn.BeginTransaction())
                {
                    var zapis = conn.StoredProc("KONFIG_ST_ZAPIS",
                        Par("@P_NAZWA", "TEST_SQL_TRANSAKCJA", SqlDbType.VarChar, 50),
                        Par("@P_GRUPA", "TESTY", SqlDbType.VarChar, 50),
                        Par("@P_WARTOSC", "w transakcji", SqlDbType.VarChar, 256));
                    zapis.Transaction = tran;
                    zapis.ExecuteNonQuery();

                    odczyt.Transaction = tran;
                    Assert.Equal("w transakcji", OdczytajKonfig(odczyt, pWartosc));
                    tran.Rollback();
                }

                odczyt.Transaction = null;
                Assert.Equal("przed", OdczytajKonfig(odczyt, pWartosc));
            }
        }

        /// <summary>
        /// The asset browse's steps as SrodkiTrwaleDB takes them: the SQL text from SRODKI_TRWALE_PRZEGLAD_SQL
        /// (varchar(max) output) run on an EF context's connection, then the TVP of the chosen ownership types
        /// (UidTVP, dbo.UID_UDT) for SRODKI_TRWALE_PRZEGLAD_TMP on that same session.
        /// </summary>
        [Fact]
        public void PrzegladSrodkowTrwalych_SkladniaSqlITypyWlasnosciNaJednejSesji()
        {
            var pSql = Par("@P_SKLADNIA_SQL_TMP", null, SqlDbType.VarChar, -1);
            pSql.Direction = ParameterDirection.InputOutput;
            new SqlCommandWrapperDB(Polaczenie(), null, "SRODKI_TRWALE_PRZEGLAD_SQL", CommandType.StoredProcedure, pSql).ExecuteNonQuery();

            var typy = new List<Guid> { Guid.NewGuid(), Guid.NewGuid() };
            using (var dbc = new ContextEF(new SqlConnection(Polaczenie()), contextOwnsConnection: true))
            {
                dbc.Database.Connection.Open();
                dbc.Query(pSql.Value.ToString()).ExecuteNonQuery();
                dbc.StoredProc("SRODKI_TRWALE_PRZEGLAD_TMP",
                    new SqlParameter("@P_TAB_TYPY_WLASNOSCI", SqlDbType.Structured)
                    {
                        TypeName = "dbo.UID_UDT",
                        Value = ((ITableValuedParameter)new UidTVP(typy)).Records(),
                    }).ExecuteNonQuery();

                // the session's selection of ownership types that SRODKI_TRWALE_PRZEGLAD filters by
                var wybrane = dbc.Query("SELECT ID FROM TMP_ST_TYPY_WLASNOSCI").GetList(r => r.GetGuid(0));
                Assert.Equal(typy.OrderBy(g => g), wybrane.OrderBy(g => g));
            }
        }

        /// <summary>
        /// The users' operation log: a row saved through EF6 SaveChanges (bigint identity key) and read back
        /// by LogOperacjiWWWDB (EF6 LINQ query).
        /// </summary>
        [Fact]
        public void LogOperacjiWWW_SaveChangesIOdczytLinq()
        {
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
            Assert.True(wpis.IdLogOperacji > 0);

            var lista = new LogOperacjiWWWDB { ParametryST = Parametry(Guid.NewGuid()) }.WczytajLogOperacji(idKthAlt, 7);

            var odczytany = Assert.Single(lista);
            Assert.Equal(wpis.IdLogOperacji, odczytany.IdLogOperacji);
            Assert.Equal(wpis.DataUtworzenia, odczytany.DataUtworzenia);
            Assert.Equal(wpis.Dane, odczytany.Dane);
            Assert.True(odczytany.ZmianaPraw);
        }
    }
}
