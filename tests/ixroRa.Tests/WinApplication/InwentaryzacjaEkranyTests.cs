/*
 * Tests that open the stock-taking and tax-file screens through the host gateway (Ekran.Otworz).
 * Each test first inserts rows under a new random firm id, then expects exactly those rows back
 * from the screen. Srodek inserts one fixed asset, and DaneEksportu reads the rows that a report
 * hands to the export window. Screens that open that export window get a second reading: the first
 * reading only starts the report and returns a dummy value. The second reading stores the rows in
 * a local variable, which the test asserts after Otworz returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.Mvvm;
using ixroRa.Common.Models;
using ixroRa.WinApplication;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using Xunit;
using static ixroRa.Tests.Db.BazaTestowa;

namespace ixroRa.Tests.WinApplication
{
    /// <summary>
    /// The stock and tax-file screens opened by the host (BramkaNET.WyswietlOkno), each with rows this test made in a firm of
    /// its own: the list they show, the file they write, the summary they hand to Framework.Form_Eksport.
    /// </summary>
    [Collection("Okna")]
    public class InwentaryzacjaEkranyTests
    {
        /// <summary>
        /// Inserts one asset named 'Biurko' with a start value of 1200, taken into stock in January
        /// of the current year. The asset, document element and group ids are always new. A
        /// location or user that is not given goes in as NULL.
        /// </summary>
        private static void Srodek(Guid firma, string numer, Guid? organizacja = null, Guid? uzytkownik = null) =>
            Wykonaj("INSERT INTO SRODKI_TRWALE (ID_SRODKA, ID_FIRMY, ID_ELEMENTU_DOK_ALT, NumerInwentarzowy, Nazwa, IdGrupySr, ID_ORGANIZACJI, ID_UZYTKOWNIKA_ST,"
                  + " DATA_PRZYJECIA_NA_STAN, WartoscPoczatkowa) VALUES (@p0, @p1, @p2, @p3, 'Biurko', @p4, @p5, @p6, @p7, 1200)",
                    Guid.NewGuid(), firma, Guid.NewGuid(), numer, Guid.NewGuid(), organizacja, uzytkownik, new DateTime(DateTime.Today.Year, 1, 10));

        /// <summary>The rows Framework.Form_Eksport was opened with.</summary>
        private static List<T> DaneEksportu<T>(System.Windows.Forms.Form okno) =>
            ((IEnumerable<T>)Ekran.ModelWidoku<EksportViewModel>(okno).Dane).ToList();

        [Fact]
        public void JednolityPlikKontrolnyST_ZapiszXmlZapisujePlikZeSrodkamiFirmy()
        {
            Guid firma = Guid.NewGuid(), uzytkownik = Guid.NewGuid();
            Srodek(firma, "ST/JPK/1");
            // The declaration is stored through the data layer before the screen opens, so the
            // list screen must load it from the database. The assertion later compares the list
            // with jpk.IdJpkST as it stands after ZapiszJpkST.
            var jpk = new JpkST
            {
                IdFirmy = firma, KodFormularza = "JPK_ST_KR (1)", WersjaFormularza = "1-0", WariantFormularza = 1, CelZlozenia = 1,
                RokObrotowyDataOd = new DateTime(DateTime.Today.Year, 1, 1), RokObrotowyDataDo = new DateTime(DateTime.Today.Year, 12, 31),
                KodWaluty = "PLN", KodUrzedu = "1471", IdUtworzyl = uzytkownik
            };
            new JednolityPlikKontrolnyDAL { ParametryST = Parametry(firma) }.ZapiszJpkST(jpk, false);
            // A fresh temp path for each run. The finally block deletes it even when an assertion
            // fails.
            string plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                var lista = Ekran.Otworz(firma, uzytkownik, "Form_JednolityPlikKontrolnyST", null, okno =>
                {
                    // The view model may belong to the form itself or to a nested control;
                    // ModelWidoku searches the control tree depth-first.
                    var vm = Ekran.ModelWidoku<JednolityPlikKontrolnySTListaViewModel>(okno);
                    ((ISupportServices)vm).ServiceContainer.RegisterService(new Ekran.ZapisPliku(plik));
                    // Single throws when the firm has no declaration or more than one, so the test
                    // fails before anything is written.
                    vm.SelectedEntity = vm.EntityList.Single();
                    // Saving goes through the ZapisPliku service registered above, which hands
                    // back plik without showing any dialog.
                    vm.ZapiszXmlJpkST();
                    return vm.EntityList.Select(j => j.IdJpkST).ToList();
                });

                Assert.Equal(new[] { jpk.IdJpkST }, lista);
                var xml = System.Xml.Linq.XDocument.Load(plik);
                // The only asset of this firm is ST/JPK/1, so the XML must list that number and
                // nothing else.
                Assert.Equal(new[] { "ST/JPK/1" }, xml.Descendants("NumerInwentarzowy").Select(n => n.Value));
                Assert.Equal("1471", xml.Descendants("KodUrzedu").Single().Value);
            }
            finally
            {
                File.Delete(plik);
            }
        }

        [Fact]
        public void PotwierdzeniaStanuPSD_KonfiguracjeFirmyOdNajnowszej()
        {
            Guid firma = Guid.NewGuid();
            // The two configurations are inserted earlier day first, so the newest-first order
            // asserted below must come from the screen, not from insertion.
            foreach (var dzien in new[] { new DateTime(2024, 3, 31), new DateTime(2024, 6, 30) })
                Wykonaj("INSERT INTO POTWIERDZENIA_STANU_PSD_KONFIGURACJA (Id_Firmy, Pspk_Stan_Na_Dzien, Id_Utworzyl) VALUES (@p0, @p1, @p2)", firma, dzien, Guid.NewGuid());

            var lista = Ekran.Otworz(firma, Guid.NewGuid(), "Form_PotwierdzeniaStanuPSD", null,
                okno => Ekran.ModelWidoku<PotwierdzeniaStanuPSDListaViewModel>(okno).EntityList.Select(k => k.Pspk_Stan_Na_Dzien).ToList());

            Assert.Equal(new[] { new DateTime(2024, 6, 30), new DateTime(2024, 3, 31) }, lista);
        }

        [Fact]
        public void PotwierdzeniaStanuSW_PotwierdzeniaFirmy()
        {
            Guid firma = Guid.NewGuid();
            // One statement inserts both confirmations: Wiosna inactive (0), then Jesień active
            // (1).
            Wykonaj("INSERT INTO POTWIERDZENIA_STANU_SW (ID_FIRMY, PSS_NAZWA, PSS_AKTYWNE) VALUES (@p0, 'Wiosna', 0), (@p0, 'Jesień', 1)", firma);

            // Each confirmation becomes its name, with " +" appended when it is active. For
            // example, the active Jesień gives "Jesień +".
            var lista = Ekran.Otworz(firma, Guid.NewGuid(), "Form_PotwierdzeniaStanuSW", null,
                okno => Ekran.ModelWidoku<PotwierdzeniaStanuSWViewModel>(okno).Potwierdzenia.Select(p => p.Nazwa + (p.Aktywne ? " +" : "")).ToList());

            Assert.Equal(new[] { "Wiosna", "Jesień +" }, lista);
        }

        [Fact]
        public void ZestawienieStanKartoteki_AktywniUzytkownicyZPustymStanem()
        {
            Guid firma = Guid.NewGuid(), stanowisko = Guid.NewGuid();
            Wykonaj("INSERT INTO STANOWISKA (ID_STANOWISKA, NAZWA) VALUES (@p0, 'Magazynier')", stanowisko);
            // Three users share one position: Nowak is active and has an asset, Kowal is active
            // with none, and Lis is inactive.
            foreach (var (nazwisko, aktywny, srodek) in new[] { ("Nowak", "T", true), ("Kowal", "T", false), ("Lis", "N", false) })
            {
                Guid ust = Guid.NewGuid();
                // @p0 is used twice, so each user is its own ancestor (ID_UZYTKOWNIKA_ST_PRZODKA
                // equals ID_UZYTKOWNIKA_ST).
                Wykonaj("INSERT INTO UZYTKOWNICY_ST (ID_UZYTKOWNIKA_ST, ID_UZYTKOWNIKA_ST_PRZODKA, ID_KTH_ALT, ID_STANOWISKA, ID_FIRMY, AKTYWNY, Imie, Nazwisko)"
                      + " VALUES (@p0, @p0, @p1, @p2, @p3, @p4, 'Jan', @p5)", ust, Guid.NewGuid(), stanowisko, firma, aktywny, nazwisko);
                if (srodek)
                    Srodek(firma, "ST/U/1", uzytkownik: ust);
            }
            List<ZestawienieStanKartotekiDane> zestawienie = null;

            // Two readings: the report window, where Generuj runs, then the export window it
            // opens, from which the rows are copied out.
            Ekran.Otworz(firma, Guid.NewGuid(), "Form_ZestawienieStanKartoteki", null, okno =>
            {
                Ekran.ModelWidoku<ZestawienieStanKartotekiViewModel>(okno).Generuj();
                return 0;
            }, okno => zestawienie = DaneEksportu<ZestawienieStanKartotekiDane>(okno));

            // Lis, marked 'N' in AKTYWNY, must be absent. Kowal, who has no asset, gets PustyStan
            // T, and Nowak, who has one, gets N.
            Assert.Equal(new[] { "Kowal T", "Nowak N" }, zestawienie.Select(z => z.Nazwisko + " " + z.PustyStan));
        }

        [Fact]
        public void ZamknieteLokStElemStNaStanie_LokalizacjeZDataZamknieciaZeSrodkami()
        {
            Guid firma = Guid.NewGuid();
            // Three locations: closed with a past closing date, open with no date, and open with a
            // future closing date.
            foreach (var (nazwa, zamknieta, data) in new[] { ("A zamknięta", "T", (DateTime?)new DateTime(2024, 1, 31)),
                                                           ("B otwarta", "N", null), ("C do zamknięcia", "N", new DateTime(2099, 1, 31)) })
            {
                Guid lok = Guid.NewGuid();
                Wykonaj("INSERT INTO ORGANIZACJE (ID_ORGANIZACJI, ID_FIRMY, Nazwa, NAZWA_TREE, JEDNOSTKA_ZAMKNIETA, DATA_ZAMKNIECIA) VALUES (@p0, @p1, @p2, @p2, @p3, @p4)",
                        lok, firma, nazwa, zamknieta, data);
                // One asset per location, so every location carries a count of 1.
                Srodek(firma, "ST/" + nazwa, lok);
            }
            List<ZamknietaLokStElemStNaStanie> lokalizacje = null;

            Ekran.Otworz(firma, Guid.NewGuid(), "Form_ZamknieteLokStElemStNaStanie", null, okno =>
            {
                Ekran.ModelWidoku<ZamknieteLokStElemStNaStanieViewModel>(okno).Generuj(); // "wszystkie", bez PSD
                return 0;
            }, okno => lokalizacje = DaneEksportu<ZamknietaLokStElemStNaStanie>(okno));

            // Only locations with a closing date appear, both with one asset. B, which has no
            // closing date, is left out.
            Assert.Equal(new[] { "A zamknięta 1", "C do zamknięcia 1" }, lokalizacje.Select(l => l.Lokalizacja + " " + l.IloscST));
        }
    }
}
