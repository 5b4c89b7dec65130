/*
 * Tests stock confirmations of points on a test database. Dal builds a StanKartotekiPsdDB whose
 * parameters carry the firm, the logged user and the caretaker contractor, and Ile counts the
 * confirmations with a given status. The PSD test inserts a right, a point with its caretaker and
 * one asset item, then compares the counts before and after UtworzPotwierdzeniaStanowPSD. The SW
 * test wires StanKartotekiSWElementyDB to its helper DALs, saves an item and reads it back.
 */
using System;
using System.Linq;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Framework;
using SortowanePoleEventArgs = ixroRa.Common.Utils.SortowanePoleEventArgs;
using EnumSortowaniePola = ixroRa.Common.Utils.EnumSortowaniePola;
using Xunit;
using static ixroRa.Tests.Db.BazaTestowa;

namespace ixroRa.Tests.Db
{
    /// <summary>Stock confirmations: a PSD point (StanKartotekiPsdDB) moves from "not generated" to "not confirmed" when its confirmation is made; an SW point's items (StanKartotekiSWElementyDB) keep what was saved.</summary>
    public class PotwierdzeniaTests
    {
        /// <summary>The confirmations the caretaker (the logged user's SYNORIX contractor) sees; the user manages PSD points.</summary>
        private static IStanKartotekiPsdDB Dal(Guid firma, Guid uzytkownik, Guid opiekun)
        {
            // The DAL and its _PrawaDB share this one dictionary, so both see the user and
            // caretaker set here.
            var parametry = Parametry(firma);
            parametry[Stale.ID_UZYTKOWNIKA] = uzytkownik;
            parametry[Stale.ID_KTH_ALT_UZYTKOWNIKA] = opiekun;
            return new StanKartotekiPsdDB { ParametryST = parametry, _PrawaDB = new PrawaDB(null) { ParametryST = parametry } };
        }

        /// <summary>
        /// Only the count of the list is compared, so the sort by NazwaPSD has no effect on the
        /// result.
        /// </summary>
        private static int Ile(IStanKartotekiPsdDB dal, StanKartotekiPsdStatus status) =>
            dal.WczytajPotwierdzeniaStanowPSD(new StanKartotekiPsdFiltrEventArgs { Status = status },
                                              new SortowanePoleEventArgs("NazwaPSD", EnumSortowaniePola.sortPolaASC)).Count;

        [Fact]
        public void PotwierdzeniePSD_StatusNiewygenerowaneNastepnieNiepotwierdzone()
        {
            Guid firma = Guid.NewGuid(), punkt = Guid.NewGuid(), opiekun = Guid.NewGuid(), uzytkownik = Guid.NewGuid();
            // Gives the user, in this firm, the right whose key names PSD management.
            Wykonaj("INSERT INTO PRAWA (ID_FIRMY, ID_UZYTKOWNIKA, KLUCZ) VALUES (@p0, @p1, 'KOLST#WWW#KARTOTEKI_PSD#ZARZADZANIE')", firma, uzytkownik);
            // The point's caretaker column holds opiekun, the same id that Dal puts into the
            // parameters; a Dal with another caretaker lists nothing.
            Wykonaj("INSERT INTO ORGANIZACJE (ID_ORGANIZACJI, ID_FIRMY, Nazwa, NAZWA_TREE, ZEWNETRZNY_PSD, ID_KTH_ALT_OPIEKUNA_PSD)"
                  + " VALUES (@p0, @p1, 'Punkt', 'Punkt', 'PPSD', @p2)", punkt, firma, opiekun);
            Wykonaj("INSERT INTO ZAKUPY_TRWALE (ID_ZAKUPU, ID_FIRMY, ID_ORGANIZACJI, ZT_NAZWA) VALUES (@p0, @p1, @p2, 'Regał')", Guid.NewGuid(), firma, punkt);
            var dal = Dal(firma, uzytkownik, opiekun);

            Assert.Equal(1, Ile(dal, StanKartotekiPsdStatus.Niewygenerowane));
            Assert.Equal(0, Ile(dal, StanKartotekiPsdStatus.Niepotwierdzone));
            Assert.Equal(0, Ile(Dal(firma, uzytkownik, Guid.NewGuid()), StanKartotekiPsdStatus.Niewygenerowane)); // another caretaker's points are not listed

            // Creating the confirmation moves the point between the lists: Niewygenerowane goes
            // from 1 to 0 and Niepotwierdzone from 0 to 1.
            dal.UtworzPotwierdzeniaStanowPSD(new Organizacje { new Organizacja { IdOrganizacji = punkt } });

            Assert.Equal(0, Ile(dal, StanKartotekiPsdStatus.Niewygenerowane));
            Assert.Equal(1, Ile(dal, StanKartotekiPsdStatus.Niepotwierdzone));
        }

        /// <summary>An SW point's item saved as not present with no SW element keeps its status and comment when read again.</summary>
        [Fact]
        public void PotwierdzenieSW_ElementNieNaStanieBezRodzajuPoPonownymWczytaniu()
        {
            Guid firma = Guid.NewGuid(), punkt = Guid.NewGuid(), sElement = Guid.NewGuid();
            Wykonaj("INSERT INTO S_ELEMENTOW (ID_S_ELEMENTU, ID_FIRMY, SE_SYMBOL) VALUES (@p0, @p1, 'BU_P')", sElement, firma);
            Wykonaj("INSERT INTO ZAKUPY_TRWALE (ID_ZAKUPU, ID_FIRMY, ID_SRODKA, ID_S_ELEMENTU, ID_ORGANIZACJI, ZT_NAZWA) VALUES (@p0, @p1, @p2, @p3, @p4, 'Biurko')",
                    Guid.NewGuid(), firma, Guid.NewGuid(), sElement, punkt);
            var parametry = Parametry(firma);
            // Every helper DAL, including the codes DAL inside ElementySTDB, gets the same
            // parameter dictionary.
            var dal = new StanKartotekiSWElementyDB(null) { ParametryST = parametry, _StanKartotekiSWDB = new StanKartotekiSWDB { ParametryST = parametry },
                _ElementySTDB = new ElementySTDB(null) { ParametryST = parametry, _KodyZakupuDB = new KodyZakupuDB(null) { ParametryST = parametry } } };
            // The filter names the point, an active confirmation with id 1 and an active location;
            // the same object serves both reads.
            var filtr = new StanKartotekiSalonikuFiltrEventArgs { IdOrganizacji = punkt,
                PotwierdzenieStanuSW = new PotwierdzenieStanuSW { IdPotwierdzeniaStanuSW = 1, Aktywne = true },
                PotwierdzenieStanuSWLokalizacja = new PotwierdzenieStanuSWLokalizacja { Aktywne = true } };
            var elementy = dal.WczytajElementyST(filtr);
            // The only item read, the one inserted at the point, is marked as not present and
            // given a comment.
            elementy[0].Status = false;
            elementy[0].KomentarzPartnera = "Brak w punkcie";
            dal.ZapiszElementy(elementy, true, true, false);

            // Single also proves that saving did not add a second row.
            var ponownie = dal.WczytajElementyST(filtr).Single();
            Assert.Equal(false, ponownie.Status);
            Assert.Equal("Brak w punkcie", ponownie.KomentarzPartnera);
        }
    }
}
