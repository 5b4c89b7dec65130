/*
 * Tests procedure-backed reads and writes of several DAL classes, using rows inserted straight
 * into the test database under a fresh firm id. Closed locations are read with a closing-state
 * filter of null, true or false. A JPK_ST header is saved, and its xml is written to a temporary
 * file and parsed. Users are filtered by whether the slip is switched on for their contractor
 * through KontrahenciDB, and the depreciation plan report is read across two years.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using Xunit;
using static ixroRa.Tests.Db.BazaTestowa;

namespace ixroRa.Tests.Db
{
    /// <summary>Rules of db/ procedures read through the program's DAL classes: locations with a closing date
    /// (null closed state = all of them), the JPK_ST file written from its xml column, the custodians' slip read
    /// from their contractor, and the depreciation plan one row per asset, kind and year.</summary>
    public class ProceduryTests
    {
        [Fact]
        public void ZamknieteLokalizacje_TylkoZDataZamkniecia_NullBezFiltraStanu()
        {
            Guid firma = Guid.NewGuid();
            // L1 is closed and L2 open, both with a date; L3 has no date; L4 has a date but no
            // asset. The expected L1 and L2 show that a row needs both a date and an asset.
            foreach (var (nazwa, zamknieta, data) in new[] { ("L1", "T", (DateTime?)new DateTime(2026, 5, 1)), ("L2", "N", new DateTime(2026, 6, 1)),
                                                             ("L3", "N", null), ("L4", "T", new DateTime(2026, 4, 1)) })
            {
                Guid lok = Guid.NewGuid();
                Wykonaj("INSERT INTO ORGANIZACJE (ID_ORGANIZACJI, ID_FIRMY, Nazwa, NAZWA_TREE, JEDNOSTKA_ZAMKNIETA, DATA_ZAMKNIECIA) VALUES (@p0, @p1, @p2, @p2, @p3, @p4)",
                        lok, firma, nazwa, zamknieta, (object)data ?? DBNull.Value);
                if (nazwa != "L4")
                    Wykonaj("INSERT INTO SRODKI_TRWALE (ID_SRODKA, ID_FIRMY, ID_ELEMENTU_DOK_ALT, IdGrupySr, ID_ORGANIZACJI) VALUES (@p0, @p1, @p2, @p3, @p4)",
                            Guid.NewGuid(), firma, Guid.NewGuid(), Guid.NewGuid(), lok);
            }
            IZamknieteLokStElemStNaStanieDB dal = new ZamknieteLokStElemStNaStanieDB { ParametryST = Parametry(firma) };

            Assert.Equal(new[] { "L1", "L2" }, dal.WczytajZamknieteLokStElemStNaStanie("NPSD", null).Select(l => l.Lokalizacja).ToArray());
            // True and false then split the two by the T/N flag.
            Assert.Equal(new[] { "L1" }, dal.WczytajZamknieteLokStElemStNaStanie("NPSD", true).Select(l => l.Lokalizacja).ToArray());
            Assert.Equal(new[] { "L2" }, dal.WczytajZamknieteLokStElemStNaStanie("NPSD", false).Select(l => l.Lokalizacja).ToArray());
        }

        [Fact]
        public void JpkST_ZapisXml_PlikZCalymDokumentem()
        {
            Guid firma = Guid.NewGuid();
            Wykonaj("INSERT INTO SRODKI_TRWALE (ID_SRODKA, ID_FIRMY, ID_ELEMENTU_DOK_ALT, IdGrupySr, NumerInwentarzowy, Nazwa, DATA_PRZYJECIA_NA_STAN) VALUES (@p0, @p1, @p2, @p3, 'INW-1', 'Komputer', '2026-02-01')",
                    Guid.NewGuid(), firma, Guid.NewGuid(), Guid.NewGuid());
            var dal = new JednolityPlikKontrolnyDAL { ParametryST = Parametry(firma) };
            var jpk = new JpkST
            {
                IdFirmy = firma, KodFormularza = "JPK_ST", WersjaFormularza = "1", WariantFormularza = 1, CelZlozenia = 1,
                RokObrotowyDataOd = new DateTime(2026, 1, 1), RokObrotowyDataDo = new DateTime(2026, 12, 31), KodWaluty = "PLN",
                KodUrzedu = "1471", IdUtworzyl = Guid.NewGuid(), PodmiotXML = "<?xml version=\"1.0\"?><Podmiot1><NIP>5250000000</NIP></Podmiot1>"
            };
            // The save must come first, because it fills jpk.IdJpkST, which ZapiszXmlJpkST uses to
            // find the header.
            dal.ZapiszJpkST(jpk, false);
            // GetTempFileName creates the file, and finally deletes it whether or not the asserts
            // pass.
            string plik = System.IO.Path.GetTempFileName();
            try
            {
                dal.ZapiszXmlJpkST(jpk.IdJpkST, plik);

                // Loading succeeds only if PodmiotXML's own declaration did not end up inside the
                // root; the ST elements list the firm's single asset.
                var xml = XDocument.Load(plik);
                Assert.Equal("JPK", xml.Root.Name.LocalName);
                Assert.Equal("5250000000", (string)xml.Root.Element("Podmiot1").Element("NIP"));
                Assert.Equal(new[] { "INW-1" }, xml.Root.Elements("ST").Select(s => (string)s.Element("NumerInwentarzowy")).ToArray());
            }
            finally
            {
                System.IO.File.Delete(plik);
            }
        }

        [Fact]
        public void Obiegowka_FiltrUzytkownikowWgKontrahenta()
        {
            Guid firma = Guid.NewGuid(), stanowisko = Guid.NewGuid(), zObiegowka = Guid.NewGuid(), bezObiegowki = Guid.NewGuid();
            Wykonaj("INSERT INTO STANOWISKA (ID_STANOWISKA, NAZWA) VALUES (@p0, 'Kierownik')", stanowisko);
            // Two contractors, each with one user in the firm under the same position; only the
            // first gets the slip switched on.
            foreach (var (kth, nazwisko) in new[] { (zObiegowka, "Nowak"), (bezObiegowki, "Kowalski") })
            {
                Guid ust = Guid.NewGuid();
                Wykonaj("INSERT INTO KONTRAHENCI (ID_KTH_ALT, NAZWA_SKR) VALUES (@p0, @p1)", kth, nazwisko);
                Wykonaj("INSERT INTO UZYTKOWNICY_ST (ID_UZYTKOWNIKA_ST, ID_UZYTKOWNIKA_ST_PRZODKA, ID_KTH_ALT, ID_STANOWISKA, ID_FIRMY, Nazwisko) VALUES (@p0, @p0, @p1, @p2, @p3, @p4)",
                        ust, kth, stanowisko, firma, nazwisko);
            }
            var parametry = Parametry(firma);
            parametry[Stale.ID_KTH_ALT_UZYTKOWNIKA] = Guid.NewGuid();
            new ixroRa.Common.Models.KontrahenciDB { ParametryST = parametry }.ZmienStanObiegowki(zObiegowka, true);
            IUzytkownicyStDB dal = new UzytkownicyStDB { ParametryST = parametry };

            // Only the third argument varies: true lists the user of the contractor with the slip,
            // and false lists the other one.
            Func<bool, string[]> nazwiska = obiegowka => dal.WczytajUzytkownikowST(null, null, obiegowka, null, null, null, null, false, false, false, 0, int.MaxValue)
                                                            .Select(u => u.Nazwisko).ToArray();
            Assert.Equal(new[] { "Nowak" }, nazwiska(true));
            Assert.Equal(new[] { "Kowalski" }, nazwiska(false));
        }

        [Fact]
        public void PlanAmortyzacji_WierszNaSrodekIRokZMiesiacami()
        {
            Guid firma = Guid.NewGuid(), rodzaj = Guid.NewGuid(), oddzial = Guid.NewGuid(), grupa = Guid.NewGuid(), srodek = Guid.NewGuid();
            Wykonaj("INSERT INTO GRUPY_SRODKOW (ID_GRUPY_SR, ID_FIRMY, NUMER, NAZWA) VALUES (@p0, @p1, '491', 'Komputery')", grupa, firma);
            Wykonaj("INSERT INTO SRODKI_TRWALE (ID_SRODKA, ID_FIRMY, ID_ELEMENTU_DOK_ALT, IdGrupySr, NumerInwentarzowy, Nazwa, ID_ORGANIZACJI_MPZ) VALUES (@p0, @p1, @p2, @p3, 'INW-1', 'Komputer', @p4)",
                    srodek, firma, Guid.NewGuid(), grupa, oddzial);
            // Plan rows for the last two months of one year and the first month of the next, each
            // with a depreciation of 100.
            foreach (var (rok, miesiac) in new[] { (2026, 11), (2026, 12), (2027, 1) })
                Wykonaj("INSERT INTO PLAN_AMORTYZACJI (ID_SRODKA, ID_RODZAJU_AMORT, ROK, MIESIAC, WARTOSC_POCZATKOWA, WARTOSC_AMORT, WARTOSC_UMORZ) VALUES (@p0, @p1, @p2, @p3, 1000, 100, 100)",
                        srodek, rodzaj, rok, miesiac);
            var parametry = Parametry(firma);
            // The branch parameter is set to the asset's ID_ORGANIZACJI_MPZ.
            parametry[Stale.ID_ORGANIZACJI_ODDZIALU] = oddzial;
            var dal = new RaportPlanAmortyzacjiDAL { ParametryST = parametry };

            var plan = dal.RaportPlanAmortyzacjiLista(rodzaj, 2026, 1, 2027, 12, null, true, 3);

            // One row per asset and year, numbered 1 and 2. The first year fills months 11 and 12
            // (100/100); the second fills only month 1, which appears through the ?? fallback, and
            // its month 12 prints empty. Group_Key shows the group number.
            Assert.Equal(new[] { "1 INW-1 2026 100/100 491 Komputery", "2 INW-1 2027 100/ 491 Komputery" },
                         plan.Select(p => $"{p.Lp_Srodka} {p.Numer_Inwentarzowy} {p.Rok:0} {p.Wartosc_Amort_11 ?? p.Wartosc_Amort_01:0}/{p.Wartosc_Amort_12:0} {p.Group_Key} {p.Gs_Nazwa}").ToArray());
        }
    }
}
