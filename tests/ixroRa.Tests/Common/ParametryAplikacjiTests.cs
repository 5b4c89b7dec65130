/*
 * Tests how the connection settings held in ParametryAplikacji become SQL Server connection
 * strings. When a password is set, SqlConnectionHelper must leave the user id and password out of
 * the string and hand the login through a SqlCredential. When the password is null, the login
 * stays in the string and no credential is made. ConnDB.ConnectionStringBazy instead puts both the
 * login and the password into the string. The first and third tests also expect the application
 * name to be the user login after "U:".
 */
using System;
using System.Data.SqlClient;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using Xunit;

namespace ixroRa.Tests.Common
{
    public class ParametryAplikacjiTests
    {
        // As the host assigns them through BramkaNET.PrzypiszParametrStr.
        private static ParametryAplikacji Parametry(string haslo)
        {
            var p = new ParametryAplikacji();
            p.SetStr(Stale.SERWER, "127.0.0.1,14330");
            p.SetStr(Stale.BAZA, "ixroRa");
            p.SetStr(Stale.LOGIN_DB, "sa");
            p.SetStr(Stale.HASLO_DB, haslo);
            p.SetStr(Stale.UZY_LOGIN, "jkowalski");
            return p;
        }

        [Fact]
        public void ConnectionString_PasswordGoesThroughCredential()
        {
            var p = Parametry("tajne");
            var cs = new SqlConnectionStringBuilder(SqlConnectionHelper.ConnectionString(p));
            Assert.Equal("127.0.0.1,14330", cs.DataSource);
            Assert.Equal("ixroRa", cs.InitialCatalog);
            Assert.Equal("U:jkowalski", cs.ApplicationName);
            // SqlConnectionStringBuilder reports a key that is absent from the string as an empty
            // string, so these two asserts prove the login and password were left out.
            Assert.Equal(string.Empty, cs.UserID);
            Assert.Equal(string.Empty, cs.Password);
            SqlCredential credential = SqlConnectionHelper.Credential(p);
            Assert.Equal("sa", credential.UserId);
        }

        [Fact]
        public void ConnectionString_WithoutPassword_HasNoCredential()
        {
            var p = Parametry(null);
            Assert.Null(SqlConnectionHelper.Credential(p));
            Assert.Equal("sa", new SqlConnectionStringBuilder(SqlConnectionHelper.ConnectionString(p)).UserID);
        }

        [Fact]
        public void ConnDB_PutsLoginAndPasswordIntoTheString()
        {
            var cs = new SqlConnectionStringBuilder(ConnDB.ConnectionStringBazy(Parametry("tajne"), null, null));
            Assert.Equal("sa", cs.UserID);
            Assert.Equal("tajne", cs.Password);
            Assert.Equal("U:jkowalski", cs.ApplicationName);
        }
    }
}
