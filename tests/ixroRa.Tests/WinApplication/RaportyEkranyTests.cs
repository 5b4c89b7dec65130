using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Mvvm;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;
using ixroRa.WinApplication;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.ViewModels;
using Xunit;
using static ixroRa.Tests.Db.BazaTestowa;

namespace ixroRa.Tests.WinApplication
{
    /// <summary>
    /// The depreciation reports and the SW stock summary as the host opens them (BramkaNET.WyswietlOkno), over rows of a firm
    /// of the test's own: the rows each report hands to the export window (Framework.Form_Eksport).
    /// </summary>
    [Collection("Okna")] // one at a time: libgdiplus does not measure text from two threads at once
    public class RaportyEkranyTests
    {
        /// <summary>
        /// An asset of the firm's branch with the depreciation of the first three months of this year (the reports' default
        /// period) in a kind of its own, January and February done; and in a second kind of its own. The first kind's id.
        /// </summary>
        static Guid Amortyzacja(Guid firma, Guid oddzial)
        {
            Guid srodek = Guid.NewGuid(), rodzaj = Guid.NewGuid(), inny = Guid.NewGuid();
            Wykonaj("INSERT INTO ORGANIZACJE (ID_ORGANIZACJI, ID_FIRMY, Nazwa, NAZWA_TREE, Kod) VALUES (@p0, @p1, 'Oddział', 'Firma/Oddział', 'ODD1')", oddzial, firma);
            Wykonaj("INSERT INTO SRODKI_TRWALE (ID_SRODKA, ID_FIRMY, ID_ELEMENTU_DOK_ALT, NumerInwentarzowy, Nazwa, IdGrupySr, ID_ORGANIZACJI, ID_ORGANIZACJI_MPZ)"
                  + " VALUES (@p0, @p1, @p2, 'ST/A/1', 'Biurko', @p3, @p4, @p4)", srodek, firma, Guid.NewGuid(), Guid.NewGuid(), oddzial);
            foreach (var (id, nazwa, kwota) in new[] { (rodzaj, "Bilansowa ", 100m), (inny, "Podatkowa ", 999m) })
            {
                Wykonaj("INSERT INTO S_RODZAJE_AMORT (ID_RODZAJU_AMORT, ID_FIRMY, NAZWA, OPIS) VALUES (@p0, @p1, @p2, 'amortyzacja')", id, firma, nazwa + Guid.NewGuid().ToString("N"));
                for (int miesiac = 1; miesiac <= 3; miesiac++)
                    Wykonaj("INSERT INTO PLAN_AMORTYZACJI (ID_SRODKA, ID_RODZAJU_AMORT, ROK, MIESIAC, WARTOSC_POCZATKOWA, WARTOSC_BIEZACA, WARTOSC_AMORT, WARTOSC_UMORZ, WYKONANA)"
                          + " VALUES (@p0, @p1, @p2, @p3, 3600, @p4, @p5, @p5, @p6)",
                            srodek, id, DateTime.Today.Year, miesiac, 3600 - miesiac * kwota, kwota, miesiac < 3 ? "T" : "N");
            }
            return rodzaj;
        }

        /// <summary>The user picks the depreciation kind (and makes the choices of wybor) and saves; the rows the report hands to the export window.</summary>
        static List<string> Raport(Guid firma, Guid oddzial, string documentType, Guid rodzaj, Action<Form> wybor = null)
        {
            object dane = null;
            Ekran.Otworz(firma, Guid.NewGuid(), documentType, null, okno =>
            {
                // The host passes the user's branch (ID_ORGANIZACJI_ODDZIALU) among its parameters.
                ServiceContainer.Default.GetService<IParametryAplikacjiService>().GetParametry().SetStr(Stale.ID_ORGANIZACJI_ODDZIALU, oddzial.ToString());
                var rodzaje = Ekran.ModelWidoku<RodzajeAmortyzacjiWyborViewModel>(okno);
                rodzaje.RodzajAmortyzacji = rodzaje.RodzajAmortyzacjiLista.Single(r => r.Id_Rodzaju_Amort == rodzaj);
                wybor?.Invoke(okno);
                Ekran.ModelWidoku<RaportParametryViewModel>(okno).Zapisz();
                return true;
            }, eksport => dane = Ekran.ModelWidoku<EksportViewModel>(eksport).Dane);
            Func<decimal?, string> kwota = k => k?.ToString("0.00", CultureInfo.InvariantCulture) ?? "-";
            return ((IEnumerable<RaportPlanAmortyzacjiDane>)dane).Select(r => r.Numer_Inwentarzowy + " " + r.St_Nazwa + " " + r.Rok.ToString(CultureInfo.InvariantCulture) + ": "
                + kwota(r.Wartosc_Amort_01) + " " + kwota(r.Wartosc_Amort_02) + " " + kwota(r.Wartosc_Amort_03) + " " + kwota(r.Wartosc_Amort_04)).ToList();
        }

        [Fact]
        public void RaportPlanAmortyzacji_PlanSrodkaWRodzajuWMiesiacachOkresu()
        {
            Guid firma = Guid.NewGuid(), oddzial = Guid.NewGuid();
            Guid rodzaj = Amortyzacja(firma, oddzial);

            var wiersze = Raport(firma, oddzial, "Form_RaportPlanAmortyzacji", rodzaj);

            Assert.Equal(new[] { "ST/A/1 Biurko " + DateTime.Today.Year + ": 100.00 100.00 100.00 -" }, wiersze);
        }

        [Fact]
        public void RaportWykonanieAmortyzacji_TylkoWykonaneMiesiaceSrodkaWRodzaju()
        {
            Guid firma = Guid.NewGuid(), oddzial = Guid.NewGuid(), zerowy = Guid.NewGuid();
            Guid rodzaj = Amortyzacja(firma, oddzial);
            // A second asset in the kind with nothing depreciated nor written off in its done months.
            Wykonaj("INSERT INTO SRODKI_TRWALE (ID_SRODKA, ID_FIRMY, ID_ELEMENTU_DOK_ALT, NumerInwentarzowy, Nazwa, IdGrupySr, ID_ORGANIZACJI, ID_ORGANIZACJI_MPZ)"
                  + " VALUES (@p0, @p1, @p2, 'ST/A/2', 'Szafa', @p3, @p4, @p4)", zerowy, firma, Guid.NewGuid(), Guid.NewGuid(), oddzial);
            for (int miesiac = 1; miesiac <= 2; miesiac++)
                Wykonaj("INSERT INTO PLAN_AMORTYZACJI (ID_SRODKA, ID_RODZAJU_AMORT, ROK, MIESIAC, WARTOSC_POCZATKOWA, WARTOSC_BIEZACA, WARTOSC_AMORT, WARTOSC_UMORZ, WYKONANA)"
                      + " VALUES (@p0, @p1, @p2, @p3, 0, 0, 0, 0, 'T')", zerowy, rodzaj, DateTime.Today.Year, miesiac);

            var wiersze = Raport(firma, oddzial, "Form_RaportWykonanieAmortyzacji", rodzaj);
            // The user picks "wszystkie środki".
            var wszystkie = Raport(firma, oddzial, "Form_RaportWykonanieAmortyzacji", rodzaj,
                okno => ((DevExpress.XtraEditors.RadioGroup)okno.Controls.Find("rgrUwzgledniajStAmortUmorz", true).Single()).SelectedIndex = 1);

            Assert.Equal(new[] { "ST/A/1 Biurko " + DateTime.Today.Year + ": 100.00 100.00 - -" }, wiersze);
            Assert.Equal(new[] { "ST/A/1 Biurko " + DateTime.Today.Year + ": 100.00 100.00 - -", "ST/A/2 Szafa " + DateTime.Today.Year + ": 0.00 0.00 - -" }, wszystkie);
        }

        [Fact]
        public void ZestawienieStanKartotekiSaloniku_OstatniePotwierdzenieSWZLiczbamiSalonikow()
        {
            Guid firma = Guid.NewGuid();
            var salonik = new[] { Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid() };
            for (int i = 0; i < salonik.Length; i++)
                Wykonaj("INSERT INTO ORGANIZACJE (ID_ORGANIZACJI, ID_FIRMY, Nazwa, NAZWA_TREE) VALUES (@p0, @p1, @p2, @p2)", salonik[i], firma, "Salonik " + (i + 1));
            // An older confirmation with one location, then the latest with three: confirmed and approved, confirmed, neither.
            foreach (var (nazwa, lokalizacje) in new[] { ("Wiosna", new[] { 3 }), ("Jesień", new[] { 0, 1, 2 }) })
            {
                Wykonaj("INSERT INTO POTWIERDZENIA_STANU_SW (ID_FIRMY, PSS_NAZWA, PSS_AKTYWNE) VALUES (@p0, @p1, 1)", firma, nazwa);
                foreach (int i in lokalizacje)
                    Wykonaj("INSERT INTO POTWIERDZENIA_STANU_SW_LOKALIZACJE (ID_ORGANIZACJI, ID_POTWIERDZENIA_STANU_SW, PSSL_AKTYWNE, PSSL_DATA_POTWIERDZENIA, PSSL_DATA_ZATWIERDZENIA)"
                          + " SELECT @p0, p.ID_POTWIERDZENIA_STANU_SW, 1, @p1, @p2 FROM POTWIERDZENIA_STANU_SW p WHERE p.ID_FIRMY = @p3 AND p.PSS_NAZWA = @p4",
                            salonik[i], i < 2 ? (object)new DateTime(2026, 10, 5) : null, i == 0 ? (object)new DateTime(2026, 10, 6) : null, firma, nazwa);
            }

            EksportViewModel eksport = null;
            bool archiwum = Ekran.Otworz(firma, Guid.NewGuid(), "Form_ZestawienieStanKartotekiSaloniku", null, okno =>
            {
                // The report keeps its exports in an archive table: its Archiwum button shows.
                bool widoczny = okno.Controls.Find("btnArchiwum", true).Single().Visible;
                Ekran.ModelWidoku<ZestawienieStanKartotekiSalonikuViewModel>(okno).Generuj();
                return widoczny;
            }, okno => eksport = Ekran.ModelWidoku<EksportViewModel>(okno));

            Assert.Equal("RAPORTY_XLSX_STAN_KARTOTEKI_SW", eksport.TabelaRaportu);
            var zestawienie = ((IEnumerable<ZestawienieStanKartotekiSalonikuDane>)eksport.Dane).Single();
            Assert.Equal(new[] { 3, 2, 1 }, new[] { zestawienie.IloscSalonikow, zestawienie.IloscPotwierdzonych, zestawienie.IloscZatwierdzonych });
            Assert.Equal(new[] { "Salonik 1", "Salonik 2", "Salonik 3" }, zestawienie.Potwierdzenia.Select(p => p.Lokalizacja));
            Assert.True(archiwum, "The Archiwum button of the report stays hidden.");
        }
    }
}
