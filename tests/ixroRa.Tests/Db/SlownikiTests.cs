using System;
using System.Collections.Generic;
using System.Data;
using Xunit;
using static ixroRa.Tests.Db.BazaTestowa;

namespace ixroRa.Tests.Db
{
    /// <summary>Organisation tree: the children of a node (roots without one) with the has-children flag; a code finds one unit.</summary>
    public class SlownikiTests
    {
        [Fact]
        public void Organizacje_DzieciWezlaIZnacznikPotomkow_RekordPoKodzieZFiltremZamkniecia()
        {
            Guid firma = Guid.NewGuid(), centrala = Guid.NewGuid(), magazyn = Guid.NewGuid();
            Wykonaj("INSERT INTO ORGANIZACJE (ID_ORGANIZACJI, ID_FIRMY, Nazwa, NAZWA_TREE, Kod) VALUES (@p0, @p1, 'Centrala', 'Centrala', 'C1')", centrala, firma);
            Wykonaj("INSERT INTO ORGANIZACJE (ID_ORGANIZACJI, ID_ORGANIZACJI_PRZODKA, ID_FIRMY, Nazwa, NAZWA_TREE, Kod, MAGAZYN, JEDNOSTKA_ZAMKNIETA)"
                  + " VALUES (@p0, @p1, @p2, 'Magazyn', 'Centrala/Magazyn', 'M1', 'T', 'T')", magazyn, centrala, firma);
            var dal = new Dal(firma);

            Func<Guid?, List<string>> lista = przodek => dal.StoredProc("www_S_ORGANIZACJI_LISTA",
                    Par("@P_ID_FIRMY", firma, SqlDbType.UniqueIdentifier), Par("@P_ID_ORGANIZACJI_PRZODKA", przodek, SqlDbType.UniqueIdentifier))
                .GetList(r => (string)r["ORG_NAZWA"] + ":" + (string)r["MA_POTOMKOW"] + ":" + (string)r["ORG_MAGAZYN"]);
            Assert.Equal(new[] { "Centrala:T:N" }, lista(null));
            Assert.Equal(new[] { "Magazyn:N:T" }, lista(centrala));

            Func<string, int> rekord = zamknieta => dal.StoredProc("www_S_ORGANIZACJI_REKORD",
                    Par("@P_ID_FIRMY", firma, SqlDbType.UniqueIdentifier), Par("@P_KOD", "M1", SqlDbType.VarChar, 10),
                    Par("@P_JEDNOSTKA_ZAMKNIETA", zamknieta, SqlDbType.Char, 1))
                .GetList(r => (Guid)r["ID_ORGANIZACJI"]).Count;
            Assert.Equal(1, rekord("*"));
            Assert.Equal(1, rekord("T"));
            Assert.Equal(0, rekord("N"));
        }
    }
}
