/*
 * Drives the fleet screens end to end over the test database. Each test seeds rows for a fresh
 * firm id with Wykonaj, opens a form through Ekran.Otworz, sets the view model's inputs inside the
 * callback and asserts on what comes back. Srodek builds the fixed-asset rows the screens read,
 * and Pojazd adds the vehicle row on top of them. The re-posting test also talks to an FK HTTP
 * service through Fk: it seeds a cost document there before the screen runs and reads the
 * turnovers afterwards. Random ids and suffixes keep each test's rows apart from other rows in the
 * same tables.
 */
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
        /// <summary>A fixed asset of the firm with its registration number, on the document element that gives its inventory number; its id.</summary>
        static Guid Srodek(Guid firma, string numer, string nazwa, string rejestracja)
        {
            // element links the asset to its document element, and grupa is written to both tables
            // so the two rows agree; the document and ownership-type ids are fresh and point at no
            // other row here.
            Guid id = Guid.NewGuid(), element = Guid.NewGuid(), grupa = Guid.NewGuid();
            Wykonaj("INSERT INTO SRODKI_TRWALE (ID_SRODKA, ID_FIRMY, ID_ELEMENTU_DOK_ALT, NumerInwentarzowy, Nazwa, NumerRejestracyjny, IdGrupySr) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    id, firma, element, numer, nazwa, rejestracja, grupa);
            // The element is linked back through both ID_SRODKA and ID_ELEMENTU_DOK_ALT, and it
            // carries the same inventory number as NUMER_EWIDENCYJNY.
            Wykonaj("INSERT INTO ELEMENTY_DOK (ID_DOKUMENTU, ID_SRODKA, ID_ELEMENTU_DOK_ALT, ID_GRUPY_SR, ID_TYPU_WLASNOSCI, NUMER_EWIDENCYJNY) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                    Guid.NewGuid(), id, element, grupa, Guid.NewGuid(), numer);
            return id;
        }

        /// <summary>A fixed asset of the firm kept as a vehicle; its id.</summary>
        static Guid Pojazd(Guid firma, string numer, string nazwa, string rejestracja)
        {
            Guid id = Srodek(firma, numer, nazwa, rejestracja);
            // The vehicle row reuses the asset's id as its key, so an asset without this row is a
            // plain fixed asset and not part of the fleet.
            Wykonaj("INSERT INTO MGT_SRODKI_TRANSPORTU (ID_SRODKA_TRANSPORTU, ID_UTWORZYL) VALUES (@p0, @p1)", id, Guid.NewGuid());
            return id;
        }

        [Fact]
        public void SrodkiTransportu_ListaPojazdowFirmy()
        {
            Guid firma = Guid.NewGuid();
            // Vehicle 2 goes in before vehicle 1, so the order expected below is not the insertion
            // order.
            Pojazd(firma, "ST/T/2", "Ciężarówka", "WX 2222");
            Pojazd(firma, "ST/T/1", "Osobowy", "WX 1111");
            // This one is only an asset, with no vehicle row, so it is missing from the list until
            // the user adds it with Dodaj.
            Srodek(firma, "ST/T/3", "Dostawczy", "WX 3333");

            // The first lambda acts on the opened window and returns the list. The second answers
            // the prompt that Dodaj opens by typing the inventory number and pressing OK.
            var lista = Ekran.Otworz(firma, Guid.NewGuid(), "Form_SrodkiTransportu", null, okno =>
            {
                // The user adds the third asset with Dodaj, giving its inventory number.
                var vm = Ekran.ModelWidoku<SrodkiTransportuViewModel>(okno).SrodkiVM;
                vm.Dodaj();
                return vm.EntityList.Select(s => s.NumerInwentarzowy + " " + s.Nazwa + " " + s.NumerRejestracyjny).ToList();
            }, pytanie =>
            {
                pytanie.Controls["edbTekst"].Text = "ST/T/3";
                ((DevExpress.XtraEditors.SimpleButton)pytanie.Controls["btnOK"]).PerformClick();
            });

            // Three rows: the two seeded vehicles plus the asset added by its inventory number.
            Assert.Equal(new[] { "ST/T/1 Osobowy WX 1111", "ST/T/2 Ciężarówka WX 2222", "ST/T/3 Dostawczy WX 3333" }, lista);
        }

        [Fact]
        public void RaportBadaniaTechniczne_BadaniaPojazdowFirmyWazneWPrzedziale()
        {
            Guid firma = Guid.NewGuid();
            Guid pojazd = Pojazd(firma, "ST/B/1", "Osobowy", "WB 1111");
            // The type name is unique, so the INSERT ... SELECT below matches exactly one type
            // row; a name shared with another row would add one inspection per matching type.
            string rodzaj = "Okresowe " + Guid.NewGuid().ToString("N");
            Wykonaj("INSERT INTO MGT_RODZAJE_BADAN (MGTB_NAZWA_RODZAJU_BADANIA, ID_UTWORZYL) VALUES (@p0, @p1)", rodzaj, Guid.NewGuid());
            // Two inspections a year apart, each done one year before it expires; only the first
            // expiry falls inside the range set on the screen.
            foreach (var wazneDo in new[] { new DateTime(2026, 5, 31), new DateTime(2027, 5, 31) })
                Wykonaj("INSERT INTO MGT_BADANIA_TECHNICZNE (ID_SRODKA_TRANSPORTU, ID_RODZAJU_BADANIA, MGTT_DATA_BADANIA, MGTT_WAZNE_DO_DNIA, ID_UTWORZYL)"
                      + " SELECT @p0, r.ID_RODZAJU_BADANIA, @p1, @p2, @p3 FROM MGT_RODZAJE_BADAN r WHERE r.MGTB_NAZWA_RODZAJU_BADANIA = @p4",
                        pojazd, wazneDo.AddYears(-1), wazneDo, Guid.NewGuid(), rodzaj);

            // Filled by the export window's callback with the rows the report hands to it.
            object dane = null;
            Ekran.Otworz(firma, Guid.NewGuid(), "Form_RaportBadaniaTechniczne", null, okno =>
            {
                // The user gives the range and saves: the rows go to the export window.
                var vm = Ekran.ModelWidoku<RaportBadaniaTechniczneViewModel>(okno);
                vm.DataWaznosciOd = new DateTime(2026, 1, 1);
                vm.DataWaznosciDo = new DateTime(2026, 12, 31);
                vm.Zapisz();
                return true;
            }, eksport => dane = Ekran.ModelWidoku<EksportViewModel>(eksport).Dane);

            // Each row is flattened to inventory number, registration, type name and expiry, so a
            // single string comparison checks all four.
            var wiersze = ((IEnumerable)dane).Cast<BadanieTechniczneDaneRaportu>()
                .Select(b => b.NumerInwentarzowy + " " + b.NumerRejestracyjnyKod.Numer + " " + b.NazwaRodzajuBadania + " " + b.BadanieTechniczne.WazneDoDnia.ToString("yyyy-MM-dd"));
            // A single row, because the later inspection expires outside the range and is left
            // out.
            Assert.Equal(new[] { "ST/B/1 WB 1111 " + rodzaj + " 2026-05-31" }, wiersze);
        }

        [Fact]
        public void RaportPolisyUbezpieczeniowe_PolisyPojazdowFirmyWygasajaceWPrzedziale()
        {
            Guid firma = Guid.NewGuid();
            Guid pojazd = Pojazd(firma, "ST/P/1", "Osobowy", "WP 1111");
            // Eight hex characters of a fresh GUID make the symbol distinct, so each INSERT ...
            // SELECT keyed on it picks one policy type.
            string symbol = "OC" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Wykonaj("INSERT INTO MGT_RODZAJE_POLIS (MGTR_SYMBOL_RODZAJU_POLISY, MGTR_NAZWA_RODZAJU_POLISY, ID_UTWORZYL) VALUES (@p0, 'Odpowiedzialność cywilna', @p1)",
                    symbol, Guid.NewGuid());
            Guid ubezpieczyciel = Guid.NewGuid();
            // The insurer is first a contractor row and is then registered as this firm's
            // insurance company.
            Wykonaj("INSERT INTO KONTRAHENCI (ID_KTH_ALT, NAZWA_SKR) VALUES (@p0, 'Ubezpieczyciel')", ubezpieczyciel);
            Wykonaj("INSERT INTO S_TOWARZYSTW_UBEZPIECZENIOWYCH (ID_FIRMY, ID_KTH_ALT, ID_UTWORZYL) VALUES (@p0, @p1, @p2)", firma, ubezpieczyciel, Guid.NewGuid());
            // Two one-year policies: the start date is a year back plus one day, so each runs up
            // to and including its end date, and only POL/1 ends within the range.
            foreach (var (numer, doDnia) in new[] { ("POL/1", new DateTime(2026, 3, 31)), ("POL/2", new DateTime(2027, 3, 31)) })
            {
                // The cross join of types and insurers is narrowed to one pair by symbol and
                // contractor; the premium of 1200 is fixed and is not checked.
                Wykonaj("INSERT INTO MGT_POLISY (ID_RODZAJU_POLISY, ID_TOWARZYSTWA_UBEZPIECZENIOWEGO, ID_FIRMY, MGTP_NUMER_POLISY, MGTP_OD_DNIA, MGTP_DO_DNIA, MGTP_SKLADKA, ID_UTWORZYL)"
                      + " SELECT r.ID_RODZAJU_POLISY, t.ID_TOWARZYSTWA_UBEZPIECZENIOWEGO, @p0, @p1, @p2, @p3, 1200, @p4 FROM MGT_RODZAJE_POLIS r, S_TOWARZYSTW_UBEZPIECZENIOWYCH t"
                      + " WHERE r.MGTR_SYMBOL_RODZAJU_POLISY = @p5 AND t.ID_KTH_ALT = @p6",
                        firma, numer, doDnia.AddYears(-1).AddDays(1), doDnia, Guid.NewGuid(), symbol, ubezpieczyciel);
                // Links the policy just inserted, found by firm and number, to the vehicle, so the
                // report reaches it through the vehicle.
                Wykonaj("INSERT INTO MGT_POLISY_ELEM (ID_POLISY, ID_SRODKA_TRANSPORTU, ID_UTWORZYL) SELECT p.ID_POLISY, @p0, @p1 FROM MGT_POLISY p WHERE p.ID_FIRMY = @p2 AND p.MGTP_NUMER_POLISY = @p3",
                        pojazd, Guid.NewGuid(), firma, numer);
            }

            object dane = null;
            Ekran.Otworz(firma, Guid.NewGuid(), "Form_RaportPolisyUbezpieczeniowe", null, okno =>
            {
                // The user gives the range and saves: the rows go to the export window.
                var vm = Ekran.ModelWidoku<RaportPolisyUbezpieczenioweViewModel>(okno);
                vm.WygasaOd = new DateTime(2026, 1, 1);
                vm.WygasaDo = new DateTime(2026, 12, 31);
                vm.Zapisz();
                return true;
            }, eksport => dane = Ekran.ModelWidoku<EksportViewModel>(eksport).Dane);

            var wiersze = ((IEnumerable)dane).Cast<ElementPolisyDaneRaportu>()
                .Select(p => p.NumerInwentarzowy + " " + p.NumerRejestracyjnyKod.Numer + " " + p.SymbolRodzajuPolisy + " " + p.Polisa.Numer + " " + p.Polisa.DoDnia.ToString("yyyy-MM-dd"));
            Assert.Equal(new[] { "ST/P/1 WP 1111 " + symbol + " POL/1 2026-03-31" }, wiersze);
        }

        /// <summary>
        /// Calls the FK test service. It sends a GET when xml is null and otherwise POSTs the xml
        /// as UTF-8 text. zapytanie is appended as given, so it must start with &amp; and carry its
        /// own URL encoding.
        /// </summary>
        static string Fk(string metoda, string zapytanie, string xml = null)
        {
            // The port comes from FK_PORT, with a fixed fallback when that variable is unset, and
            // every call sends the same login parameter.
            string url = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("FK_PORT") ?? "8791") + "/fk/" + metoda + "?login=ixrora" + zapytanie;
            using (var klient = new WebClient { Encoding = Encoding.UTF8 })
            {
                if (xml == null)
                    return klient.DownloadString(url);
                klient.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                return klient.UploadString(url, xml);
            }
        }

        [Fact]
        public void PrzeksiegowanieKosztowTransportu_RozksiegowujeKosztyWgKilometrowDzialow()
        {
            Guid firma = Guid.NewGuid(), oddzial = Guid.NewGuid(), kierowca = Guid.NewGuid(), stanowisko = Guid.NewGuid();
            // A random FK firm number of seven or more digits keeps this test's postings apart
            // from those of other runs against the same FK service.
            int firmaFK = new Random().Next(1000000, int.MaxValue);
            // The firm's FK number is its symbol in the organisation dictionary; the branch gives the document's MPZ.
            Wykonaj("INSERT INTO ORGANIZACJE (ID_ORGANIZACJI, ID_FIRMY, Nazwa, NAZWA_TREE, Symbol) VALUES (@p0, @p0, 'Firma', 'Firma', @p1)", firma, firmaFK.ToString());
            // The branch hangs under the firm, with both its ancestor and its firm set to the firm
            // id, which the firm row also uses as its own organisation id.
            Wykonaj("INSERT INTO ORGANIZACJE (ID_ORGANIZACJI, ID_ORGANIZACJI_PRZODKA, ID_FIRMY, Nazwa, NAZWA_TREE, Kod) VALUES (@p0, @p1, @p1, 'Oddział', 'Firma/Oddział', 'ODD1')", oddzial, firma);
            // March: 300.00 of transport costs on 535-01, and 100 + 50 km driven for two cost centres.
            Fk("DokumentProsty", "", new XElement("FKDokumentProsty",
                new XElement("IdDokumentuAlt", Guid.NewGuid()), new XElement("IdFirmy", firmaFK), new XElement("SymbolDokumentu", "FZ"),
                new XElement("DataWystawieniaDokumentu", "2026-03-10T00:00:00"), new XElement("RokEwidencji", 2026), new XElement("MiesiacEwidencji", 3),
                new XElement("Ksiegowania",
                    new XElement("Ksiegowanie", new XElement("Konto", "535-01"), new XElement("KwotaWn", "300.00"), new XElement("KwotaMa", "0")),
                    new XElement("Ksiegowanie", new XElement("Konto", "202-01"), new XElement("KwotaWn", "0"), new XElement("KwotaMa", "300.00")))).ToString());
            Wykonaj("INSERT INTO STANOWISKA (ID_STANOWISKA, NAZWA) VALUES (@p0, 'Kierowca')", stanowisko);
            // A driver user who is their own ancestor, tied to the firm and the driver position;
            // the road cards below name this user both as driver and as creator.
            Wykonaj("INSERT INTO UZYTKOWNICY_ST (ID_UZYTKOWNIKA_ST, ID_UZYTKOWNIKA_ST_PRZODKA, ID_KTH_ALT, ID_STANOWISKA, ID_FIRMY) VALUES (@p0, @p0, @p1, @p2, @p3)",
                    kierowca, Guid.NewGuid(), stanowisko, firma);
            Guid pojazd = Pojazd(firma, "ST/K/1", "Osobowy", "WK 1111");
            // The counter readings give 100 km for MPK1 and 50 km for MPK2, 150 km in all. The
            // 300.00 therefore splits as 300 x 100/150 = 200.00 and 300 x 50/150 = 100.00.
            foreach (var (mpk, od, doo) in new[] { ("MPK1", 1000, 1100), ("MPK2", 1100, 1150) })
            {
                // Each purpose uses its cost-centre code as both description and MPK code, and
                // every purpose gets the same account.
                Wykonaj("INSERT INTO MGT_CELE_PRZEJAZDOW (ID_FIRMY, MGTC_OPIS_CELU, MGTC_KONTO_KSIEGOWE, MGTC_KOD_MPK, ID_UTWORZYL) VALUES (@p0, @p1, '501000001', @p1, @p2)",
                        firma, mpk, Guid.NewGuid());
                // One road card per purpose, with the branch as the MPK organisation; the purpose
                // is looked up by firm and MPK code.
                Wykonaj("INSERT INTO MGT_KARTY_DROGOWE (ID_SRODKA_TRANSPORTU, ID_UZYTKOWNIKA_ST, ID_ORGANIZACJI_MPK, ID_CELU_PRZEJAZDU, MGTD_NUMER_KARTY,"
                      + " MGTD_DATA_PRZEJAZDU, MGTD_OPIS_TRASY, MGTD_STAN_LICZNIKA_NA_POCZATEK, MGTD_STAN_LICZNIKA_NA_KONIEC, ID_UTWORZYL)"
                      + " SELECT @p0, @p1, @p2, c.ID_CELU_PRZEJAZDU, 'K', '2026-03-05', 'trasa', @p3, @p4, @p1 FROM MGT_CELE_PRZEJAZDOW c WHERE c.ID_FIRMY = @p5 AND c.MGTC_KOD_MPK = @p6",
                        pojazd, kierowca, oddzial, od, doo, firma, mpk);
            }

            var komunikaty = Ekran.Otworz(firma, Guid.NewGuid(), "Form_PrzeksiegowanieKosztowTransportu", null, okno =>
            {
                // The host passes the user's branch (ID_ORGANIZACJI_ODDZIALU) among its parameters.
                ServiceContainer.Default.GetService<IParametryAplikacjiService>().GetParametry().SetStr(Stale.ID_ORGANIZACJI_ODDZIALU, oddzial.ToString());
                var vm = Ekran.ModelWidoku<PrzeksiegowanieKosztowTransportuViewModel>(okno);
                var okna = new KomunikatyTestowe();
                ((ISupportServices)vm).ServiceContainer.RegisterService(okna);
                // Year and month select the period of the FK document and the road cards seeded
                // above.
                vm.Rok = 2026;
                vm.Miesiac = 3;
                vm.Wykonaj();
                return okna.Teksty;
            });

            // Exactly one message, the success text; any further or different message makes the
            // list differ.
            Assert.Equal(new[] { "Dodano dokument prosty w iFK." }, komunikaty);
            // The 535 costs are moved out and posted on the mask's account per cost centre, in proportion to the kilometres.
            var obroty = XElement.Parse(Fk("Obroty", "&idFirmy=" + firmaFK + "&rok=2026&miesiac=3&konto=%25")).Elements("Pozycja")
                .Select(p => (string)p.Element("Konto") + "/" + (string)p.Element("Mpk") + " Wn " + (string)p.Element("McWn") + " Ma " + (string)p.Element("McMa")).ToArray();
            // 202-01 keeps its credit, 535-01 ends with equal debit and credit, and the cost
            // centres get 200.00 and 100.00 on an account beginning with the purpose's account.
            // The %25 in the query is a URL-encoded % that matches every account.
            Assert.Equal(new[] { "202-01/ Wn 0.00 Ma 300.00", "501000001-53500-000000/MPK1 Wn 200.00 Ma 0.00", "501000001-53500-000000/MPK2 Wn 100.00 Ma 0.00",
                                 "535-01/ Wn 300.00 Ma 300.00" }, obroty);
            // One settlement record for the firm and period 202603, which is the year times 100
            // plus the month.
            using (var conn = Polaczenie())
            using (var cmd = new System.Data.SqlClient.SqlCommand("SELECT COUNT(*) FROM MGT_ROZLICZENIE_KOSZTOW_DOK WHERE ID_FIRMY = @p0 AND ROK_MIESIAC = 202603", conn))
            {
                cmd.Parameters.AddWithValue("@p0", firma);
                Assert.Equal(1, Convert.ToInt32(cmd.ExecuteScalar()));
            }
        }

        /// <summary>The messages the screen shows the user (each answered OK).</summary>
        class KomunikatyTestowe : IMessageBoxService
        {
            public readonly List<string> Teksty = new List<string>();
            /// <summary>
            /// Records each text and answers OK, so a screen that waits for a reply carries on.
            /// </summary>
            public MessageResult ShowMessage(string messageBoxText, string caption, MessageButton button, MessageIcon icon, MessageResult defaultResult)
            {
                Teksty.Add(messageBoxText);
                return MessageResult.OK;
            }
        }
    }
}
