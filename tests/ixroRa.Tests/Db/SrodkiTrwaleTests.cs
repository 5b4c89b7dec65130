/*
 * Inserts three assets, two of whose names start with the filter text, and checks that the count
 * and a one-row page follow the same name filter.
 */
using System;
using System.Linq;
using ixroRa.Common.FENTALIN;
using Xunit;
using static ixroRa.Tests.Db.BazaTestowa;

namespace ixroRa.Tests.Db
{
    /// <summary>Asset list (SrodkiTrwaleDB): the count of the assets matching the name filter, and a page of them.</summary>
    public class SrodkiTrwaleTests
    {
        [Fact]
        public void ListaSrodkow_LiczbaIStronaWedlugNazwy()
        {
            Guid firma = Guid.NewGuid();
            foreach (var (numer, nazwa) in new[] { ("ST/1", "Biurko"), ("ST/2", "Krzesło obrotowe"), ("ST/3", "Krzesło stacjonarne") })
                Wykonaj("INSERT INTO SRODKI_TRWALE (ID_SRODKA, ID_FIRMY, ID_ELEMENTU_DOK_ALT, NumerInwentarzowy, Nazwa, IdGrupySr) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                        Guid.NewGuid(), firma, Guid.NewGuid(), numer, nazwa, Guid.NewGuid());
            ixroRa.Common.Models.ISrodkiTrwaleDB srodki = new ixroRa.Common.Models.SrodkiTrwaleDB { ParametryST = Parametry(firma) };
            var filtr = new SrodkiTrwaleFiltrEventArgs("Krzesło", null, null, FiltrPunktowZewnetrznych.Brak, false, false, 0) { NumeryKodow = new string[0] };

            Assert.Equal(2, srodki.WczytajListeSrodkowTrwalychCount(filtr));
            // The arguments 1, 1 give ST/3, the second of the two matches, so one match is skipped
            // before the single row taken.
            Assert.Equal(new[] { "ST/3" }, srodki.WczytajListeSrodkowTrwalych(filtr, false, 1, 1).Select(s => s.NumerInwentarzowy));
        }
    }
}
