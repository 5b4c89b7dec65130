/*
 * Each test inserts its own rows with Wykonaj, opens a dictionary screen through Ekran.Otworz, and
 * reads the view model's list or saves through it. Unique names from Unikat and new firm ids keep
 * other tests' rows out of each filter, since rows stay in the shared database. The Kontrahent
 * helper writes a contractor together with its type link, and the employee and user screens filter
 * on that link.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;
using ixroRa.WinApplication.ViewModels;
using Xunit;
using static ixroRa.Tests.Db.BazaTestowa;

namespace ixroRa.Tests.WinApplication
{
    /// <summary>
    /// The dictionary screens opened by the host (BramkaNET.WyswietlOkno): each shows the rows this test made in a firm of its own.
    /// </summary>
    [Collection("Okna")]
    public class SlownikiEkranyTests
    {
        /// <summary>
        /// Rows linked to TypPracownik are expected on the employee screen, and rows linked to
        /// TypKontrahent are not.
        /// </summary>
        private static readonly Guid TypKontrahent = new Guid("B7A08D81-9815-4E7A-80A7-4B266DF40685");
        private static readonly Guid TypPracownik = new Guid("129C0392-D638-4951-A424-B7A2F8A4F357");

        /// <summary>
        /// The prefix is followed by 12 hex characters of a new Guid, for example "K" plus 12
        /// characters, so a name filter matches only this test's row.
        /// </summary>
        private static string Unikat(string przedrostek) => przedrostek + Guid.NewGuid().ToString("N").Substring(0, 12);

        private static Guid Kontrahent(Guid typ, string nazwa, string imie = null, string nazwisko = null, string obiegowka = null)
        {
            Guid kth = Guid.NewGuid();
            // ID_KONTRAHENTA gets the name with an S prefix, and both name columns get the bare
            // name. The first test relies on this: it expects the S-prefixed id, a space, then the
            // name.
            Wykonaj("INSERT INTO KONTRAHENCI (ID_KTH_ALT, ID_KONTRAHENTA, NAZWA_SKR, NAZWA_PELNA_1, Imie, Nazwisko, OBIEGOWKA) VALUES (@p0, @p1, @p2, @p2, @p3, @p4, @p5)",
                    kth, "S" + nazwa, nazwa, imie, nazwisko, obiegowka);
            // The type row is inserted only when it is missing, so repeated calls with the same
            // type do not add duplicates.
            Wykonaj("INSERT INTO S_TYP_KTH (IU_TYPU_KTH, OPIS) SELECT @p0, @p1 WHERE NOT EXISTS (SELECT 1 FROM S_TYP_KTH WHERE IU_TYPU_KTH = @p0)", typ, typ.ToString());
            Wykonaj("INSERT INTO TYP_KTH (ID_KTH_ALT, IU_TYPU_KTH) VALUES (@p0, @p1)", kth, typ);
            return kth;
        }

        [Fact]
        public void Kontrahenci_ListaZnajdujeKontrahentaPoNazwie()
        {
            string nazwa = Unikat("K");
            Kontrahent(TypKontrahent, nazwa);

            // The contractor insert has no firm column, so the unique name filter alone keeps the
            // list to this test's row.
            var lista = Ekran.Otworz(Guid.NewGuid(), Guid.NewGuid(), "Form_Kontrahenci", null, okno =>
            {
                var vm = Ekran.ModelWidoku<KontrahenciListaViewModel>(okno);
                vm.Nazwa = nazwa;
                vm.Refresh();
                return vm.EntityList.Select(k => k.IdKontrahenta + " " + k.NazwaPelna).ToList();
            });

            Assert.Equal(new[] { "S" + nazwa + " " + nazwa }, lista);
        }

        [Fact]
        public void Pracownicy_ListaPokazujeTylkoPracownikowONazwisku()
        {
            string nazwisko = Unikat("N");
            Kontrahent(TypPracownik, Unikat("P"), "Jan", nazwisko);
            // This contractor has the same surname but is not linked to TypPracownik. It must stay
            // off the list, which proves the type filter works and not just the surname filter.
            Kontrahent(TypKontrahent, Unikat("K"), "Adam", nazwisko);

            var lista = Ekran.Otworz(Guid.NewGuid(), Guid.NewGuid(), "Form_Pracownicy", null, okno =>
            {
                var vm = Ekran.ModelWidoku<PracownicyListaViewModel>(okno);
                vm.Nazwisko = nazwisko;
                vm.Refresh();
                return vm.EntityList.Select(k => k.Imie + " " + k.Nazwisko).ToList();
            });

            Assert.Equal(new[] { "Jan " + nazwisko }, lista);
        }

        [Fact]
        public void Organizacje_DrzewoFirmyZRozwinietymPierwszymPoziomem()
        {
            Guid firma = Guid.NewGuid(), oddzial = Guid.NewGuid();
            // The firm's root row uses its own id as both the organisation id and the firm id, and
            // has no parent.
            Wykonaj("INSERT INTO ORGANIZACJE (ID_ORGANIZACJI, ID_FIRMY, Nazwa, NAZWA_TREE, Kod) VALUES (@p0, @p0, 'Firma', 'Firma', 'F')", firma);
            // The branch points to the firm row as its parent and to itself as its branch.
            Wykonaj("INSERT INTO ORGANIZACJE (ID_ORGANIZACJI, ID_ORGANIZACJI_PRZODKA, ID_ORGANIZACJI_ODDZIALU, ID_FIRMY, Nazwa, NAZWA_TREE, Kod)"
                  + " VALUES (@p0, @p1, @p0, @p1, 'Oddział', 'Firma / Oddział', 'O1')", oddzial, firma);

            var drzewo = Ekran.Otworz(firma, Guid.NewGuid(), "Form_Organizacje", null,
                okno => Ekran.ModelWidoku<OrganizacjeViewModel>(okno).Organizacje.Select(o => o.Nazwa).ToList());

            // The tree is expected to list the root and then its first-level child.
            Assert.Equal(new[] { "Firma", "Oddział" }, drzewo);
        }

        [Fact]
        public void SElementowSW_SlownikFirmy()
        {
            Guid firma = Guid.NewGuid();
            Wykonaj("INSERT INTO S_ELEMENTOW_SW (ID_FIRMY, SESW_NAZWA, SESW_NAZWA_PELNA) VALUES (@p0, 'Regał', 'Regał ścienny')", firma);
            // INSERT…SELECT copies the id of the firm's only row as the parent, so it must run
            // after the first insert, while that row is still the firm's only one.
            Wykonaj("INSERT INTO S_ELEMENTOW_SW (ID_S_ELEMENTU_SW_PRZODKA, ID_FIRMY, SESW_NAZWA, SESW_NAZWA_PELNA)"
                  + " SELECT ID_S_ELEMENTU_SW, ID_FIRMY, 'Półka', 'Półka regału' FROM S_ELEMENTOW_SW WHERE ID_FIRMY = @p0", firma);

            var slownik = Ekran.Otworz(firma, Guid.NewGuid(), "Form_SElementowSW", null,
                okno => Ekran.ModelWidoku<SElementowSWListaViewModel>(okno).EntityList.Select(e => e.NazwaPelna).ToList());

            Assert.Equal(new[] { "Regał ścienny", "Półka regału" }, slownik);
        }

        [Fact]
        public void SElementowSW_EdycjaZapisujePrzodkaZWyboru()
        {
            Guid firma = Guid.NewGuid();
            Wykonaj("INSERT INTO S_ELEMENTOW_SW (ID_FIRMY, SESW_NAZWA, SESW_NAZWA_PELNA) VALUES (@p0, 'Regał', 'Regał ścienny')", firma);
            Wykonaj("INSERT INTO S_ELEMENTOW_SW (ID_S_ELEMENTU_SW_PRZODKA, ID_FIRMY, SESW_NAZWA, SESW_NAZWA_PELNA)"
                  + " SELECT ID_S_ELEMENTU_SW, ID_FIRMY, 'Półka', 'Półka regału' FROM S_ELEMENTOW_SW WHERE ID_FIRMY = @p0", firma);

            // The user edits the child, clears its parent in the picker and saves.
            Ekran.Otworz(firma, Guid.NewGuid(), "Form_SElementowSW", null, okno =>
            {
                var vm = Ekran.ModelWidoku<SElementowSWListaViewModel>(okno);
                // Single throws unless exactly one child row is named Półka.
                vm.SelectedEntity = vm.EntityList.Single(e => e.Nazwa == "Półka");
                vm.Edytuj();
                return true;
            }, szczegoly =>
            {
                // The second callback gets the window that Edytuj opened, and the picker and
                // details view models are both taken from that window.
                Ekran.ModelWidoku<SElementowSWWyborViewModel>(szczegoly).DeleteEntity();
                Ekran.ModelWidoku<SElementowSWSzczegolyViewModel>(szczegoly).Zapisz();
            });

            using (var conn = Polaczenie())
            using (var cmd = new SqlCommand("SELECT COUNT(*) FROM S_ELEMENTOW_SW WHERE ID_FIRMY = @p0 AND ID_S_ELEMENTU_SW_PRZODKA IS NULL", conn))
            {
                cmd.Parameters.AddWithValue("@p0", firma);
                // Both rows are expected to have no parent: the original root and the edited
                // child.
                Assert.Equal(2, Convert.ToInt32(cmd.ExecuteScalar()));
            }
        }

        [Fact]
        public void UzytkownicyST_AktywniZObiegowkaKontrahenta()
        {
            Guid firma = Guid.NewGuid(), stanowisko = Guid.NewGuid();
            Wykonaj("INSERT INTO STANOWISKA (ID_STANOWISKA, NAZWA) VALUES (@p0, 'Magazynier')", stanowisko);
            // The three users are active with circulation flag T, active with N, and inactive with
            // T. Only the first passes both filters.
            foreach (var (nazwisko, aktywny, obiegowka) in new[] { ("Nowak", "T", "T"), ("Kowal", "T", "N"), ("Lis", "N", "T") })
                Wykonaj("INSERT INTO UZYTKOWNICY_ST (ID_UZYTKOWNIKA_ST, ID_UZYTKOWNIKA_ST_PRZODKA, ID_KTH_ALT, ID_STANOWISKA, ID_FIRMY, AKTYWNY, Imie, Nazwisko)"
                      + " VALUES (@p0, @p0, @p1, @p2, @p3, @p4, 'Jan', @p5)",
                        Guid.NewGuid(), Kontrahent(TypPracownik, Unikat("U"), "Jan", nazwisko, obiegowka), stanowisko, firma, aktywny, nazwisko);
            // The filter is passed as XML text, which is the form a screen parameter takes here.
            string parametr = ObslugaXml.ObiektDoXml(new UzytkownicySTParameter { Aktywny = true, Obiegowka = true }, true, null);

            var lista = Ekran.Otworz(firma, Guid.NewGuid(), "Form_UzytkownicyST", parametr, okno =>
            {
                var vm = Ekran.ModelWidoku<UzytkownicySTListaViewModel>(okno);
                vm.Refresh();
                return vm.EntityList.Select(u => u.Nazwisko).ToList();
            });

            Assert.Equal(new[] { "Nowak" }, lista);
        }
    }
}
