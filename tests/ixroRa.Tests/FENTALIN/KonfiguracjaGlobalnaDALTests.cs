using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;
using Xunit;

namespace ixroRa.Tests.FENTALIN
{
    /// <summary>
    /// Odczyt konfiguracji globalnej (KONFIG_ST), na którym opiera się start programu; przez zastępczy SQL Server
    /// (.ci/start-sql.sh: 127.0.0.1,14330, baza IXRORA).
    /// </summary>
    public class KonfiguracjaGlobalnaDALTests
    {
        private static IKonfiguracjaGlobalnaDAL Dal()
        {
            var p = new ParametryAplikacji();
            p.SetStr(Stale.SERWER, "127.0.0.1,14330");
            p.SetStr(Stale.BAZA, "IXRORA");
            p.SetStr(Stale.LOGIN_DB, "ixrora");
            p.SetStr(Stale.HASLO_DB, "ixrora");
            return new KonfiguracjaGlobalnaDAL { ParametryST = p };
        }

        [Fact]
        public void OdczytujeParametr()
        {
            Assert.Equal("127.0.0.1", Dal().OdczytajParametr("KOLEX_SERWER", true));
        }

        [Fact]
        public void BrakWymaganegoParametruToBlad()
        {
            var dal = Dal();
            // With the second argument false, a missing key gives null or empty; with true it
            // throws ApplicationException.
            Assert.True(string.IsNullOrEmpty(dal.OdczytajParametr("NIE_MA_TAKIEGO", false)));
            Assert.Throws<ApplicationException>(() => dal.OdczytajParametr("NIE_MA_TAKIEGO", true));
        }
    }
}
