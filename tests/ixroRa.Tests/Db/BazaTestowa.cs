using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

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

        internal static SqlConnection Polaczenie()
        {
            var conn = new SqlConnection(SqlConnectionHelper.ConnectionString(Serwer, Baza, "ixrora", "ixrora", "U:test"));
            conn.Open();
            return conn;
        }

        /// <summary>The program's DAL base (007 BaseDAL) for a firm: StoredProc builds the wrapper the DAL classes use.</summary>
        internal sealed class Dal : BaseDAL
        {
            internal Dal(Guid idFirmy) : base(Parametry(idFirmy)) { }
        }

        internal static SqlParameter Par(string nazwa, object wartosc, SqlDbType typ, int rozmiar = 0)
        {
            var p = new SqlParameter(nazwa, wartosc ?? DBNull.Value) { SqlDbType = typ };
            if (rozmiar != 0) p.Size = rozmiar;
            return p;
        }

        internal static SqlParameter Wyj(string nazwa, SqlDbType typ, int rozmiar = 0)
        {
            var p = Par(nazwa, null, typ, rozmiar);
            p.Direction = ParameterDirection.InputOutput;
            return p;
        }

        /// <summary>A table-valued parameter of one uniqueidentifier column (e.g. ORGANIZACJE_LISTA_UDT); none: NULL.</summary>
        internal static SqlParameter Lista(string nazwa, string typ, string kolumna, params Guid[] id)
        {
            var rekordy = new List<SqlDataRecord>();
            foreach (var g in id)
            {
                var r = new SqlDataRecord(new SqlMetaData(kolumna, SqlDbType.UniqueIdentifier));
                r.SetGuid(0, g);
                rekordy.Add(r);
            }
            return new SqlParameter(nazwa, SqlDbType.Structured) { TypeName = typ, Value = rekordy.Count == 0 ? null : rekordy };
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
