using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using DevExpress.Mvvm;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.ViewModels;
using Xunit;
using static ixroRa.Tests.Db.BazaTestowa;

namespace ixroRa.Tests.WinApplication
{
    /// <summary>
    /// The fleet screens as the host opens them (BramkaNET.WyswietlOkno), over vehicles of a firm of the test's own:
    /// the vehicle list, the two fleet reports and the monthly re-posting of transport costs to FK (stubs/FK).
    /// </summary>
    [Collection("Okna")] // one at a time: libgdiplus does not measure text from two threads at once
    public class TransportTests
    {
        /// <summary>A fixed asset of the firm kept as a vehicle; its id.</summary>
        static Guid Pojazd(Guid firma, string numer, string nazwa, string rejestracja)
        {
            Guid id = Guid.NewGuid();
            Wykonaj("INSERT INTO SRODKI_TRWALE (ID_SRODKA, ID_FIRMY, ID_ELEMENTU_DOK_ALT, NumerInwentarzowy, Nazwa, IdGrupySr) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                    id, firma, Guid.NewGuid(), numer, nazwa, Guid.NewGuid());
            Wykonaj("INSERT INTO MGT_SRODKI_TRANSPORTU (ID_SRODKA_TRANSPORTU, ID_UTWORZYL, ID_FIRMY, ID_SRODKA, MGTS_NUMER_REJESTRACYJNY) VALUES (@p0, @p1, @p2, @p0, @p3)",
                    id, Guid.NewGuid(), firma, rejestracja);
            return id;
        }

        /// <summary>The report's Zapisz: the rows it hands to the export window (Framework.Form_Eksport).</summary>
        static object Eksport(RaportParametryViewModel vm)
        {
            var okno = new OknoTestowe();
            ((ISupportServices)vm).ServiceContainer.RegisterService(ServiceKey.MODAL_WINDOW_SERVICE, okno);
            vm.Zapisz();
            Assert.Equal("Framework.Form_Eksport", okno.DocumentType);
            return okno.Parameter;
        }

        [Fact]
        public void SrodkiTransportu_ListaPojazdowFirmy()
        {
            Guid firma = Guid.NewGuid();
            Pojazd(firma, "ST/T/2", "Ciężarówka", "WX 2222");
            Pojazd(firma, "ST/T/1", "Osobowy", "WX 1111");

            var lista = Ekran.Otworz(firma, Guid.NewGuid(), "Form_SrodkiTransportu", null,
                okno => Ekran.ModelWidoku<SrodkiTransportuViewModel>(okno).SrodkiVM.EntityList
                            .Select(s => s.NumerInwentarzowy + " " + s.Nazwa + " " + s.NumerRejestracyjny).ToList());

            Assert.Equal(new[] { "ST/T/1 Osobowy WX 1111", "ST/T/2 Ciężarówka WX 2222" }, lista);
        }

        [Fact]
        public void RaportBadaniaTechniczne_BadaniaPojazdowFirmyWazneWPrzedziale()
        {
            Guid firma = Guid.NewGuid();
            Guid pojazd = Pojazd(firma, "ST/B/1", "Osobowy", "WB 1111");
            string rodzaj = "Okresowe " + Guid.NewGuid().ToString("N");
            Wykonaj("INSERT INTO MGT_RODZAJE_BADAN (MGTB_NAZWA_RODZAJU_BADANIA, ID_UTWORZYL) VALUES (@p0, @p1)", rodzaj, Guid.NewGuid());
            foreach (var wazneDo in new[] { new DateTime(2026, 5, 31), new DateTime(2027, 5, 31) })
                Wykonaj("INSERT INTO MGT_BADANIA_TECHNICZNE (ID_SRODKA_TRANSPORTU, ID_RODZAJU_BADANIA, MGTT_DATA_BADANIA, MGTT_WAZNE_DO_DNIA, ID_UTWORZYL)"
                      + " SELECT @p0, r.ID_RODZAJU_BADANIA, @p1, @p2, @p3 FROM MGT_RODZAJE_BADAN r WHERE r.MGTB_NAZWA_RODZAJU_BADANIA = @p4",
                        pojazd, wazneDo.AddYears(-1), wazneDo, Guid.NewGuid(), rodzaj);

            var wiersze = Ekran.Otworz(firma, Guid.NewGuid(), "Form_RaportBadaniaTechniczne", null, okno =>
            {
                var vm = Ekran.ModelWidoku<RaportBadaniaTechniczneViewModel>(okno);
                vm.DataWaznosciOd = new DateTime(2026, 1, 1);
                vm.DataWaznosciDo = new DateTime(2026, 12, 31);
                return ((IEnumerable)Eksport(vm)).Cast<BadanieTechniczneDaneRaportu>()
                    .Select(b => b.NumerInwentarzowy + " " + b.NumerRejestracyjnyKod.Numer + " " + b.NazwaRodzajuBadania + " " + b.BadanieTechniczne.WazneDoDnia.ToString("yyyy-MM-dd")).ToList();
            });

            Assert.Equal(new[] { "ST/B/1 WB 1111 " + rodzaj + " 2026-05-31" }, wiersze);
        }

        [Fact]
        public void RaportPolisyUbezpieczeniowe_PolisyPojazdowFirmyWygasajaceWPrzedziale()
        {
            Guid firma = Guid.NewGuid();
            Guid pojazd = Pojazd(firma, "ST/P/1", "Osobowy", "WP 1111");
            string symbol = "OC" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Wykonaj("INSERT INTO MGT_RODZAJE_POLIS (MGTR_SYMBOL_RODZAJU_POLISY, MGTR_NAZWA_RODZAJU_POLISY, ID_UTWORZYL) VALUES (@p0, 'Odpowiedzialność cywilna', @p1)",
                    symbol, Guid.NewGuid());
            Guid ubezpieczyciel = Guid.NewGuid();
            Wykonaj("INSERT INTO KONTRAHENCI (ID_KTH_ALT, NAZWA_SKR) VALUES (@p0, 'Ubezpieczyciel')", ubezpieczyciel);
            Wykonaj("INSERT INTO S_TOWARZYSTW_UBEZPIECZENIOWYCH (ID_FIRMY, ID_KTH_ALT, ID_UTWORZYL) VALUES (@p0, @p1, @p2)", firma, ubezpieczyciel, Guid.NewGuid());
            foreach (var (numer, doDnia) in new[] { ("POL/1", new DateTime(2026, 3, 31)), ("POL/2", new DateTime(2027, 3, 31)) })
            {
                Wykonaj("INSERT INTO MGT_POLISY (ID_RODZAJU_POLISY, ID_TOWARZYSTWA_UBEZPIECZENIOWEGO, ID_FIRMY, MGTP_NUMER_POLISY, MGTP_OD_DNIA, MGTP_DO_DNIA, MGTP_SKLADKA, ID_UTWORZYL)"
                      + " SELECT r.ID_RODZAJU_POLISY, t.ID_TOWARZYSTWA_UBEZPIECZENIOWEGO, @p0, @p1, @p2, @p3, 1200, @p4 FROM MGT_RODZAJE_POLIS r, S_TOWARZYSTW_UBEZPIECZENIOWYCH t"
                      + " WHERE r.MGTR_SYMBOL_RODZAJU_POLISY = @p5 AND t.ID_KTH_ALT = @p6",
                        firma, numer, doDnia.AddYears(-1).AddDays(1), doDnia, Guid.NewGuid(), symbol, ubezpieczyciel);
                Wykonaj("INSERT INTO MGT_POLISY_ELEM (ID_POLISY, ID_SRODKA_TRANSPORTU, ID_UTWORZYL) SELECT p.ID_POLISY, @p0, @p1 FROM MGT_POLISY p WHERE p.ID_FIRMY = @p2 AND p.MGTP_NUMER_POLISY = @p3",
                        pojazd, Guid.NewGuid(), firma, numer);
            }

            var wiersze = Ekran.Otworz(firma, Guid.NewGuid(), "Form_RaportPolisyUbezpieczeniowe", null, okno =>
            {
                var vm = Ekran.ModelWidoku<RaportPolisyUbezpieczenioweViewModel>(okno);
                vm.WygasaOd = new DateTime(2026, 1, 1);
                vm.WygasaDo = new DateTime(2026, 12, 31);
                return ((IEnumerable)Eksport(vm)).Cast<ElementPolisyDaneRaportu>()
                    .Select(p => p.NumerInwentarzowy + " " + p.NumerRejestracyjnyKod.Numer + " " + p.SymbolRodzajuPolisy + " " + p.Polisa.Numer + " " + p.Polisa.DoDnia.ToString("yyyy-MM-dd")).ToList();
            });

            Assert.Equal(new[] { "ST/P/1 WP 1111 " + symbol + " POL/1 2026-03-31" }, wiersze);
        }

        /// <summary>Records what the view model opens in the modal window service.</summary>
        class OknoTestowe : IWindowService
        {
            public string DocumentType;
            public object Parameter;

            public void Show(string documentType, object viewModel, object parameter, object parentViewModel)
            {
                DocumentType = documentType;
                Parameter = parameter;
            }

            public string Title { get; set; }
            public bool IsWindowAlive { get { return false; } }
            public DXWindowState WindowState { get; set; }
            public void Activate() { }
            public void Restore() { }
            public void Hide() { }
            public void Close() { }
        }
    }
}
