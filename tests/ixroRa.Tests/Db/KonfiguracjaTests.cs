using System;
using ixroRa.Common.Framework;
using Xunit;

namespace ixroRa.Tests.Db
{
    /// <summary>Company options (pc_KONFIG_*) through the program's KonfigDB.</summary>
    public class KonfiguracjaTests
    {
        [Fact]
        public void OpcjaFirmy_BezWlasnegoWpisuDomyslna_PoZapisieWlasna()
        {
            var konfig = new KonfigDB { ParametryST = BazaTestowa.Parametry(Guid.NewGuid()) };

            // a firm without its own rows reads the defaults of 90_config.sql
            Assert.Equal("127.0.0.1", konfig.Odczytaj("SMTP_HOST"));
            Assert.Equal(2525, konfig.OdczytajInteger("SMTP_PORT"));

            konfig.Zapisz("SMTP_HOST", "smtp.firma.test");
            Assert.Equal("smtp.firma.test", konfig.Odczytaj("SMTP_HOST"));

            // another firm still reads the default
            var inna = new KonfigDB { ParametryST = BazaTestowa.Parametry(Guid.NewGuid()) };
            Assert.Equal("127.0.0.1", inna.Odczytaj("SMTP_HOST"));
        }

        [Fact]
        public void OpcjaFirmyPusta_BezKontaPocztyAutomatu()
        {
            var konfig = new KonfigDB { ParametryST = BazaTestowa.Parametry(Guid.NewGuid()) };

            // the firm's own row holds no mailbox address (NULL), so no mail goes out
            konfig.Zapisz(Stale.AUTOMAT_ADRES_EMAIL, null);
            Assert.Null(konfig.AutomatPocztyAdres());
        }

        [Fact]
        public void OpcjaDecimalNieustawiona_Zero()
        {
            var konfig = new KonfigDB { ParametryST = BazaTestowa.Parametry(Guid.NewGuid()) };

            // neither the firm's own row nor a default row of 90_config.sql
            Assert.Equal(0m, konfig.OdczytajDecimal("OPCJA_NIEUSTAWIONA"));
        }
    }
}
