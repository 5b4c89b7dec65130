using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;
using ixroRa.NET;
using ixroRa.Tests.Db;
using Xunit;

namespace ixroRa.Tests.Dravodor
{
    /// <summary>
    /// WykonajRUA (BramkaNET): statystyka wersji idzie do serwisu IRUA (stubs/IRUA, 127.0.0.1:8793) najwyżej raz dziennie.
    /// </summary>
    public class RUATests
    {
        /// <summary>
        /// The folder where files from the service are counted; IRUA_DANE overrides the temp-folder
        /// default.
        /// </summary>
        static readonly string Katalog = Environment.GetEnvironmentVariable("IRUA_DANE") ?? Path.Combine(Path.GetTempPath(), "ixrora-irua");

        static void UruchomSerwis()
        {
            try
            {
                using (new TcpClient("127.0.0.1", 8793)) { }
            }
            catch (SocketException)
            {
                string skrypt = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/IRUA/start-irua.sh"));
                using (var proces = Process.Start(new ProcessStartInfo("bash", "\"" + skrypt + "\"") { UseShellExecute = false }))
                    proces.WaitForExit();
            }
        }

        [Fact]
        public void WykonajRUAWysylaRazDziennie()
        {
            UruchomSerwis();
            IKonfiguracjaGlobalnaDAL konfig = new KonfiguracjaGlobalnaDAL { ParametryST = BazaTestowa.Parametry(Guid.NewGuid()) };
            konfig.ZapiszParametr("RUA_OBSLUGA", "T");
            konfig.ZapiszParametr("RUA_WEB_SERVICE", "http://127.0.0.1:8793/irua/Service.asmx");
            konfig.ZapiszParametr("RUA_LOGIN", "ixrora");
            konfig.ZapiszParametr("RUA_HASLO", Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("ixrora")));
            konfig.ZapiszParametr("KOLST_WERSJA", "1.0");
            // Yesterday's date makes the first call due. After it the stored date is today, so the
            // second call must not send again.
            konfig.ZapiszParametr("RUA_DATA_WYSLANIA", DateTime.Now.AddDays(-1).DateToStr());
            IBramkaNET bramka = BazaTestowa.Bramka();
            // Ticks give a NIP unique to this run, so Assert.Single picks out this run's file
            // among files left by earlier runs.
            string nip = DateTime.Now.Ticks.ToString();
            string xml = "<RUAServiceParameters><WersjaEXE>2.0.1</WersjaEXE><WersjaSQL>10.11</WersjaSQL><Baza>IXRORA</Baza><NIP>" + nip + "</NIP></RUAServiceParameters>";
            Directory.CreateDirectory(Katalog);
            // The count before the calls lets the test expect exactly one more file, whatever the
            // folder already holds.
            int przed = Directory.GetFiles(Katalog).Length;

            bramka.WykonajRUA(xml);
            bramka.WykonajRUA(xml);

            string[] pliki = Directory.GetFiles(Katalog);
            Assert.Equal(przed + 1, pliki.Length);
            Assert.Equal(DateTime.Now.DateToStr(), konfig.OdczytajParametr("RUA_DATA_WYSLANIA", true));
            Assert.Single(pliki, p => File.ReadAllText(p).Contains("NIP=\"" + nip + "\""));
        }
    }
}
