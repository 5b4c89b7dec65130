using System;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Framework;
using SortowanePoleEventArgs = ixroRa.Common.Utils.SortowanePoleEventArgs;
using EnumSortowaniePola = ixroRa.Common.Utils.EnumSortowaniePola;
using Xunit;
using static ixroRa.Tests.Db.BazaTestowa;

namespace ixroRa.Tests.Db
{
    /// <summary>PSD stock confirmations (StanKartotekiPsdDB): a point moves from "not generated" to "not confirmed" when its confirmation is made.</summary>
    public class PotwierdzeniaTests
    {
        /// <summary>The confirmations the caretaker (the logged user's SYNORIX contractor) sees; the user manages PSD points.</summary>
        private static IStanKartotekiPsdDB Dal(Guid firma, Guid uzytkownik, Guid opiekun)
        {
            var parametry = Parametry(firma);
            parametry[Stale.ID_UZYTKOWNIKA] = uzytkownik;
            parametry[Stale.ID_KTH_ALT_UZYTKOWNIKA] = opiekun;
            return new StanKartotekiPsdDB { ParametryST = parametry, _PrawaDB = new PrawaDB(null) { ParametryST = parametry } };
        }

        private static int Ile(IStanKartotekiPsdDB dal, StanKartotekiPsdStatus status) =>
            dal.WczytajPotwierdzeniaStanowPSD(new StanKartotekiPsdFiltrEventArgs { Status = status },
                                              new SortowanePoleEventArgs("NazwaPSD", EnumSortowaniePola.sortPolaASC)).Count;

        [Fact]
        public void PotwierdzeniePSD_StatusNiewygenerowaneNastepnieNiepotwierdzone()
        {
            Guid firma = Guid.NewGuid(), punkt = Guid.NewGuid(), opiekun = Guid.NewGuid(), uzytkownik = Guid.NewGuid();
            Wykonaj("INSERT INTO PRAWA (ID_FIRMY, ID_UZYTKOWNIKA, KLUCZ) VALUES (@p0, @p1, 'KOLST#WWW#KARTOTEKI_PSD#ZARZADZANIE')", firma, uzytkownik);
            Wykonaj("INSERT INTO ORGANIZACJE (ID_ORGANIZACJI, ID_FIRMY, Nazwa, NAZWA_TREE, ZEWNETRZNY_PSD, ID_KTH_ALT_OPIEKUNA_PSD)"
                  + " VALUES (@p0, @p1, 'Punkt', 'Punkt', 'PPSD', @p2)", punkt, firma, opiekun);
            Wykonaj("INSERT INTO ZAKUPY_TRWALE (ID_ZAKUPU, ID_FIRMY, ID_ORGANIZACJI, ZT_NAZWA) VALUES (@p0, @p1, @p2, 'Regał')", Guid.NewGuid(), firma, punkt);
            var dal = Dal(firma, uzytkownik, opiekun);

            Assert.Equal(1, Ile(dal, StanKartotekiPsdStatus.Niewygenerowane));
            Assert.Equal(0, Ile(dal, StanKartotekiPsdStatus.Niepotwierdzone));
            Assert.Equal(0, Ile(Dal(firma, uzytkownik, Guid.NewGuid()), StanKartotekiPsdStatus.Niewygenerowane)); // another caretaker's points are not listed

            dal.UtworzPotwierdzeniaStanowPSD(new Organizacje { new Organizacja { IdOrganizacji = punkt } });

            Assert.Equal(0, Ile(dal, StanKartotekiPsdStatus.Niewygenerowane));
            Assert.Equal(1, Ile(dal, StanKartotekiPsdStatus.Niepotwierdzone));
        }
    }
}
