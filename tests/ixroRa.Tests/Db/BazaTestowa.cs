using System;
using System.Data.SqlClient;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using ixroRa.NET;

namespace ixroRa.Tests.Db
{
    /// <summary>
    /// The database of db/ behind the SQL Server stand-in (.ci/start-sql.sh: 127.0.0.1,14330, IXRORA, ixrora/ixrora).
    /// Each test works in a firm of its own, so the tests make their own data and need no other.
    /// </summary>
    internal static class BazaTestowa
    {
        internal static string Serwer => "127.0.0.1," + (Environment.GetEnvironmentVariable("IXRORA_SQL_PORT") ?? "14330");
        internal static string Baza => Environment.GetEnvironmentVariable("IXRORA_SQL_DB") ?? "IXRORA";

        internal static ParametryAplikacji Parametry(Guid idFirmy)
        {
            var parametry = new ParametryAplikacji();
            parametry.SetStr(Stale.SERWER, Serwer);
            parametry.SetStr(Stale.BAZA, Baza);
            parametry.SetStr(Stale.LOGIN_DB, "ixrora");
            parametry.SetStr(Stale.HASLO_DB, "ixrora");
            parametry.SetStr(Stale.UZY_LOGIN, "test");
            parametry[Stale.ID_FIRMY] = idFirmy;
            parametry[Stale.ID_UZYTKOWNIKA] = Guid.NewGuid();
            return parametry;
        }

        /// <summary>BramkaNET with the database assigned as the host assigns it (SERWER, BAZA, LOGIN_DB, HASLO_DB).</summary>
        internal static IBramkaNET Bramka()
        {
            IBramkaNET bramka = new BramkaNET();
            bramka.PrzypiszParametrStr(Stale.SERWER, Serwer);
            bramka.PrzypiszParametrStr(Stale.BAZA, Baza);
            bramka.PrzypiszParametrStr(Stale.LOGIN_DB, "ixrora");
            bramka.PrzypiszParametrStr(Stale.HASLO_DB, "ixrora");
            return bramka;
        }

        internal static SqlConnection Polaczenie()
        {
            var conn = new SqlConnection(SqlConnectionHelper.ConnectionString(Serwer, Baza, "ixrora", "ixrora", "U:test"));
            conn.Open();
            return conn;
        }

        /// <summary>Runs a statement with its values as parameters (@p0, @p1, ...).</summary>
        internal static void Wykonaj(string sql, params object[] wartosci)
        {
            using (var conn = Polaczenie())
            using (var cmd = new SqlCommand(sql, conn))
            {
                for (int i = 0; i < wartosci.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, wartosci[i] ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
