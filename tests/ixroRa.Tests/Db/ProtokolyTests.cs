/*
 * Tests the hand-over protocol flow of ProtokolyDB on a test database. A receiving user and an
 * asset element are inserted, and a protocol holding that element is added and then approved. The
 * test checks the number the protocol gets and, through ElementySTDB, that the element now belongs
 * to the receiver. A second status change made with the same Protokol object must throw a
 * SqlException.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Framework;
using Xunit;
using static ixroRa.Tests.Db.BazaTestowa;

namespace ixroRa.Tests.Db
{
    /// <summary>Hand-over protocols (ProtokolyDB): approval numbers the protocol and hands its items over; a stale change counter is refused.</summary>
    public class ProtokolyTests
    {
        [Fact]
        public void Zatwierdzenie_NadajeNumerIPrzekazujeElementy_StaryLicznikOdrzucony()
        {
            Guid firma = Guid.NewGuid(), protokol = Guid.NewGuid(), element = Guid.NewGuid(), przyjmujacy = Guid.NewGuid();
            Guid uzytkownik = Guid.NewGuid(), kthUzytkownika = Guid.NewGuid(), stanowisko = Guid.NewGuid();
            Wykonaj("INSERT INTO STANOWISKA (ID_STANOWISKA, NAZWA) VALUES (@p0, 'Magazynier')", stanowisko);
            // The receiver's row is its own ancestor and refers to the position inserted above.
            Wykonaj("INSERT INTO UZYTKOWNICY_ST (ID_UZYTKOWNIKA_ST, ID_UZYTKOWNIKA_ST_PRZODKA, ID_KTH_ALT, ID_STANOWISKA, ID_FIRMY, Imie, Nazwisko)"
                  + " VALUES (@p0, @p0, @p1, @p2, @p3, 'Jan', 'Nowak')", przyjmujacy, Guid.NewGuid(), stanowisko, firma);
            // an element of an asset, in a room of the firm
            Wykonaj("INSERT INTO ZAKUPY_TRWALE (ID_ZAKUPU, ID_FIRMY, ID_SRODKA, ID_S_ELEMENTU, ID_ORGANIZACJI, ZT_NAZWA) VALUES (@p0, @p1, @p2, @p3, @p4, 'Szuflada')",
                    element, firma, Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid());
            var parametry = Parametry(firma);
            parametry[Stale.ID_UZYTKOWNIKA] = uzytkownik;
            parametry[Stale.ID_KTH_ALT_UZYTKOWNIKA] = kthUzytkownika;
            // The protocol DAL and its element DAL share one dictionary holding the user and their
            // contractor.
            IProtokolyDB protokoly = new ProtokolyDB(null) { ParametryST = parametry, _ElementyProtokoluDB = new ElementyProtokoluDB(null) { ParametryST = parametry } };
            var nowy = new Protokol { IdProtokolu = protokol, IdUzytkownikaStPrzyj = przyjmujacy };

            protokoly.DodajProtokol(nowy, Guid.NewGuid(), new DateTime(2026, 3, 2), null,
                new ElementyProtokolu { new ElementProtokolu { IdProtokolu = protokol, IdZakupu = element } }, null,
                false, null, EnumSystemDravodor.ixroRa, uzytkownik, kthUzytkownika, false);
            // Approval writes the number into nowy itself; in a fresh firm it is the first one,
            // hence the 1.
            protokoly.ZmienStatusProtokolu(nowy, StaleST.STATUS_DOKUMENTU_ZATW, false);
            Assert.Equal("PP/1/2026", nowy.NumerProtokolu);

            IElementySTDB elementy = new ElementySTDB(null) { ParametryST = parametry };
            // The element is looked up by IdZakupu, and its user is now the receiver.
            var przekazane = elementy.WczytajListeElementowST(new ElementyProtokolowIKP { new ElementProtokoluIKP { IdZakupu = element } }, false);
            Assert.Equal(new[] { przyjmujacy }, przekazane.Select(e => e.IdUzytkownikaST));

            // the counter is 1 after the approval: a change read before it is refused
            Assert.Throws<SqlException>(() => protokoly.ZmienStatusProtokolu(nowy, StaleST.STATUS_DOKUMENTU_NZATW, false));
        }
    }
}
