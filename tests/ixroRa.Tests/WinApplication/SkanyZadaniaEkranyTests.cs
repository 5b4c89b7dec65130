/*
 * Opens screens through Ekran.Otworz for a new firm id, drives the view model inside the callback,
 * and then checks the database. The scan test points KOLSCAN_ARCHIWUM at a temporary folder and
 * undoes this in finally. The task tests insert ZADANIA_AUTO rows for the firm, then check the
 * screen's list or call AutoZadaniaDB directly.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.ViewModels;
using Xunit;
using static ixroRa.Tests.Db.BazaTestowa;

namespace ixroRa.Tests.WinApplication
{
    /// <summary>
    /// KOLScan update and the automatic tasks opened by the host (BramkaNET.WyswietlOkno), each with data of its own: the scan
    /// archive of the KOLScan stand-in in a folder of the test, the tasks in a firm of the test.
    /// </summary>
    [Collection("Okna")]
    public class SkanyZadaniaEkranyTests
    {
        [Fact]
        public void SkanAktualizacja_ZapisujeZeskanowanyProtokol()
        {
            Guid firma = Guid.NewGuid();
            // A random folder name keeps repeated or parallel runs from reading each other's
            // files.
            string archiwum = Path.Combine(Path.GetTempPath(), "kolscan-" + Guid.NewGuid().ToString("N"));
            // The folder segments are the document kind 6, matched by RODZAJ_DOK in the query
            // below, and the number 424242 that the query expects back.
            Directory.CreateDirectory(Path.Combine(archiwum, "6", "424242"));
            File.WriteAllBytes(Path.Combine(archiwum, "6", "424242", "1.jpg"), new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 });
            Environment.SetEnvironmentVariable("KOLSCAN_ARCHIWUM", archiwum);
            try
            {
                string bledy = Ekran.Otworz(firma, Guid.NewGuid(), "Form_SkanAktualizacja", null, okno =>
                {
                    var vm = Ekran.ModelWidoku<SkanAktualizacjaViewModel>(okno); // protocols (6) scanned today
                    vm.Aktualizuj();
                    return vm.Bledy;
                });

                // A clean update is expected to leave an empty error text, not null.
                Assert.Equal(string.Empty, bledy);
                using (var conn = Polaczenie())
                using (var cmd = new SqlCommand("SELECT NUMER_DOKUMENTU FROM DOKUMENTY_SKAN WHERE ID_FIRMY = @p0 AND RODZAJ_DOK = 6", conn))
                {
                    cmd.Parameters.AddWithValue("@p0", firma);
                    Assert.Equal("424242", Convert.ToString(cmd.ExecuteScalar()));
                }
            }
            finally
            {
                // Clearing the process-wide variable and deleting the folder run even when an
                // assertion fails, so later tests do not see this archive.
                Environment.SetEnvironmentVariable("KOLSCAN_ARCHIWUM", null);
                Directory.Delete(archiwum, true);
            }
        }

        [Fact]
        public void AutoZadania_UsunWykonaneZostawiaAktywne()
        {
            Guid firma = Guid.NewGuid();
            // One row each with status T, N and W. The test expects all three on the screen before
            // deletion and only T after it.
            Wykonaj("INSERT INTO ZADANIA_AUTO (ID_FIRMY, ZA_POLECENIE, ZA_DANE, ZA_STATUS) VALUES (@p0, 2, 'a', 'T'), (@p0, 2, 'n', 'N'), (@p0, 2, 'w', 'W')", firma);

            var (przed, po) = Ekran.Otworz(firma, Guid.NewGuid(), "Form_AutoZadania", null, okno =>
            {
                var vm = Ekran.ModelWidoku<AutoZadaniaViewModel>(okno);
                // Sorting keeps the assertion independent of the order the rows come back in.
                string lista = string.Join(",", vm.AutoZadania.Select(z => z.Status).OrderBy(s => s));
                vm.UsunWykonaneZadania();
                return (lista, string.Join(",", vm.AutoZadania.Select(z => z.Status)));
            });

            Assert.Equal("N,T,W", przed);
            Assert.Equal("T", po);
        }

        [Fact]
        public void AutoZadanie_AktywneWykonaneRazIOznaczoneW()
        {
            Guid firma = Guid.NewGuid();
            Wykonaj("INSERT INTO ZADANIA_AUTO (ID_FIRMY, ZA_POLECENIE, ZA_DANE, ZA_STATUS) VALUES (@p0, 2, 'a', 'T')", firma);
            IAutoZadaniaDB dal = new AutoZadaniaDB();
            dal.ParametryST = Parametry(firma);
            int id = dal.WczytajAutoZadania().Single().IdZadaniaAuto;
            int wykonania = 0;

            // The first call finds T, runs the callback and sets W. The second call finds W and
            // skips the callback, so the counter ends at 1.
            dal.WykonajZadanie(id, zadanie => wykonania++);
            Assert.Equal("W", dal.WczytajAutoZadania().Single().Status);
            dal.WykonajZadanie(id, zadanie => wykonania++);

            Assert.Equal(1, wykonania);
        }
    }
}
