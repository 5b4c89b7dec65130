/*
 * Builds a two-level tree, a top unit coded C1 and a closed warehouse child coded M1, and reads it
 * through OrganizacjeDB. Null asks for the top units and a parent id asks for its children, each
 * entry reporting whether it has children and is a warehouse.
 */
using System;
using System.Linq;
using ixroRa.Common.FENTALIN;
using Xunit;
using static ixroRa.Tests.Db.BazaTestowa;

namespace ixroRa.Tests.Db
{
    /// <summary>Organisation tree (OrganizacjeDB): the children of a node (top units without one) with the has-children and
    /// warehouse flags; a code finds one unit, the closed-unit filter applies.</summary>
    public class SlownikiTests
    {
        [Fact]
        public void Organizacje_DzieciWezlaIZnacznikPotomkow_RekordPoKodzieZFiltremZamkniecia()
        {
            Guid firma = Guid.NewGuid(), centrala = Guid.NewGuid(), magazyn = Guid.NewGuid();
            Wykonaj("INSERT INTO ORGANIZACJE (ID_ORGANIZACJI, ID_FIRMY, Nazwa, NAZWA_TREE, Kod) VALUES (@p0, @p1, 'Centrala', 'Centrala', 'C1')", centrala, firma);
            // The child has MAGAZYN and JEDNOSTKA_ZAMKNIETA both set to 'T', so it is a closed
            // warehouse.
            Wykonaj("INSERT INTO ORGANIZACJE (ID_ORGANIZACJI, ID_ORGANIZACJI_PRZODKA, ID_FIRMY, Nazwa, NAZWA_TREE, Kod, MAGAZYN, JEDNOSTKA_ZAMKNIETA)"
                  + " VALUES (@p0, @p1, @p2, 'Magazyn', 'Centrala/Magazyn', 'M1', 'T', 'T')", magazyn, centrala, firma);
            IOrganizacjeDB organizacje = new OrganizacjeDB(null) { ParametryST = Parametry(firma) };

            var gora = organizacje.WczytajOrganizacjePotomne(null);
            Assert.Equal(new[] { "Centrala:True:False" }, gora.Select(o => o.Nazwa + ":" + o.MaPotomkow + ":" + o.Magazyn).ToArray());
            var dzieci = organizacje.WczytajOrganizacjePotomne(centrala);
            Assert.Equal(new[] { "Magazyn:False:True" }, dzieci.Select(o => o.Nazwa + ":" + o.MaPotomkow + ":" + o.Magazyn).ToArray());

            // For code M1, a null closed filter finds the unit, true finds it because it is
            // closed, and false returns null.
            Assert.Equal(magazyn, organizacje.WczytajOrganizacje(null, "M1", null).IdOrganizacji);
            Assert.NotNull(organizacje.WczytajOrganizacje(null, "M1", true));
            Assert.Null(organizacje.WczytajOrganizacje(null, "M1", false));
        }
    }
}
