/*
 * Inserts a driver, a department, one trip purpose with an account and cost-centre code, and three
 * road cards, then asks GospodarkaTransportowaDB for one month's kilometres. Each card's distance
 * is its end meter reading minus its start reading. Cards dated in another month are not counted.
 */
using System;
using System.Linq;
using ixroRa.WinApplication.DAL;
using Xunit;
using static ixroRa.Tests.Db.BazaTestowa;

namespace ixroRa.Tests.Db
{
    /// <summary>Fleet (GospodarkaTransportowaDB): kilometres of the month summed per account and cost centre.</summary>
    public class TransportTests
    {
        [Fact]
        public void KilometryDlaDzialow_SumaWMiesiacuNaKontoIMpk()
        {
            Guid firma = Guid.NewGuid(), pojazd = Guid.NewGuid(), kierowca = Guid.NewGuid(), dzial = Guid.NewGuid(), stanowisko = Guid.NewGuid();
            Wykonaj("INSERT INTO STANOWISKA (ID_STANOWISKA, NAZWA) VALUES (@p0, 'Kierowca')", stanowisko);
            Wykonaj("INSERT INTO UZYTKOWNICY_ST (ID_UZYTKOWNIKA_ST, ID_UZYTKOWNIKA_ST_PRZODKA, ID_KTH_ALT, ID_STANOWISKA, ID_FIRMY) VALUES (@p0, @p0, @p1, @p2, @p3)",
                    kierowca, Guid.NewGuid(), stanowisko, firma);
            Wykonaj("INSERT INTO ORGANIZACJE (ID_ORGANIZACJI, ID_FIRMY, Nazwa, NAZWA_TREE, Kod) VALUES (@p0, @p1, 'Dział', 'Dział', 'D1')", dzial, firma);
            // No purpose id is given here; the card inserts pick up the generated
            // ID_CELU_PRZEJAZDU by selecting it by firm.
            Wykonaj("INSERT INTO MGT_CELE_PRZEJAZDOW (ID_FIRMY, MGTC_OPIS_CELU, MGTC_KONTO_KSIEGOWE, MGTC_KOD_MPK, ID_UTWORZYL) VALUES (@p0, 'Serwis', '535-01', 'MPK1', @p1)",
                    firma, Guid.NewGuid());
            // The cards are: day 3, 1000 to 1100 (100 km); day 20, 1100 to 1150 (50 km); and a
            // card placed in the month before by the dzien == 2 branch, 900 to 1000 (100 km).
            foreach (var (dzien, od, doo) in new[] { (3, 1000, 1100), (20, 1100, 1150), (2, 900, 1000) })
                Wykonaj("INSERT INTO MGT_KARTY_DROGOWE (ID_SRODKA_TRANSPORTU, ID_UZYTKOWNIKA_ST, ID_ORGANIZACJI_MPK, ID_CELU_PRZEJAZDU, MGTD_NUMER_KARTY,"
                      + " MGTD_DATA_PRZEJAZDU, MGTD_OPIS_TRASY, MGTD_STAN_LICZNIKA_NA_POCZATEK, MGTD_STAN_LICZNIKA_NA_KONIEC, ID_UTWORZYL)"
                      + " SELECT @p0, @p1, @p2, c.ID_CELU_PRZEJAZDU, 'K', @p3, 'trasa', @p4, @p5, @p1 FROM MGT_CELE_PRZEJAZDOW c WHERE c.ID_FIRMY = @p6",
                        pojazd, kierowca, dzial, dzien == 2 ? new DateTime(2026, 2, 2) : new DateTime(2026, 3, dzien), od, doo, firma);

            var kilometry = new GospodarkaTransportowaDB { ParametryST = Parametry(firma) }.KilometryDlaDzialow(2026, 3)
                .Select(k => k.Konto + "/" + k.Mpk + "=" + k.IloscKilometrow);
            // 100 + 50 = 150 under the one account/cost-centre pair, without the earlier month's
            // 100 km.
            Assert.Equal(new[] { "535-01/MPK1=150" }, kilometry);
        }
    }
}
