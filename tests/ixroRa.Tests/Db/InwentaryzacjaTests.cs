/*
 * Checks, through ArkuszSpisowyDB on a test database, that saving items to a stocktaking sheet
 * raises the modification counter kept in the shared parameter dictionary. It also checks that a
 * repeated code number makes the save throw a SqlException and leaves both the counter and the
 * stored rows unchanged. The sheet row is inserted directly first, and each call of the dodaj
 * helper then saves one item carrying one code.
 */
using System;
using System.Data.SqlClient;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Framework;
using Xunit;
using static ixroRa.Tests.Db.BazaTestowa;

namespace ixroRa.Tests.Db
{
    /// <summary>Stocktaking sheet (ArkuszSpisowyDB): each saved item raises the sheet's counter; an item whose code number is
    /// already counted is refused and rolled back with its codes, the counter staying as it was.</summary>
    public class InwentaryzacjaTests
    {
        [Fact]
        public void ArkuszSpisowy_LicznikRosnie_PowtorzonyKodOdrzuconyIWycofany()
        {
            Guid firma = Guid.NewGuid(), spis = Guid.NewGuid(), arkusz = Guid.NewGuid(), kod = Guid.NewGuid();
            Wykonaj("INSERT INTO SPIS_LOKALIZACJE_INWENT_WWW (ID_SPISU_LOKALIZACJI_ALT, ID_DOKUMENTU_INWENT_ROOT, ROK_FIRMA) VALUES (@p0, @p1, 2026)", arkusz, spis);
            var parametry = Parametry(firma);
            parametry[Stale.ID_DOKUMENTU_INWENT_ROOT] = spis;
            parametry[Stale.ROK_FIRMA] = 2026;
            parametry[Stale.ID_SPISU_LOKALIZACJI_ALT] = arkusz;
            // The counter starts at 0, and each accepted item raises it by one.
            parametry[Stale.SLI_LP_MODYFIKACJI] = 0;
            IArkuszSpisowyDB arkuszSpisowy = new ArkuszSpisowyDB
            {
                ParametryST = parametry,
                _KodyElementuStDB = new KodyElementuStDB { ParametryST = parametry }
            };
            // Every call reuses the same code id, so only the number decides whether an item is a
            // repeat.
            Action<string> dodaj = numer => arkuszSpisowy.DodajDoArkusza(Guid.NewGuid(), Guid.NewGuid(), null, false, "opis", null,
                new KodyZakupu { new KodZakupu { IdKodu = kod, Numer = numer, NumerOld = "" } });

            dodaj("5900001");
            Assert.Equal(1, (int)parametry[Stale.SLI_LP_MODYFIKACJI]);
            dodaj("5900002");
            Assert.Equal(2, (int)parametry[Stale.SLI_LP_MODYFIKACJI]);

            // The third item repeats the first number, so it is refused.
            Assert.Throws<SqlException>(() => dodaj("5900001"));
            Assert.Equal(2, (int)parametry[Stale.SLI_LP_MODYFIKACJI]);
            // With no row limit (int.MaxValue) the read still finds just the two rows, so the
            // refused item left nothing behind.
            Assert.Equal(2, arkuszSpisowy.WczytajArkuszSpisowy(null, false, 0, 0, int.MaxValue).Rows.Count);
        }
    }
}
