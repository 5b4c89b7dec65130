using System;
using System.Data;
using ixroRa.Common.Utils.DB;
using Xunit;
using static ixroRa.Tests.Db.BazaTestowa;

namespace ixroRa.Tests.Db
{
    /// <summary>Asset list: without paging it answers the count of matching assets, with paging the page; the name filter applies to both.</summary>
    public class SrodkiTrwaleTests
    {
        [Fact]
        public void ListaSrodkow_LiczbaBezStronicowania_StronaZeStronicowaniem()
        {
            Guid firma = Guid.NewGuid();
            foreach (var (numer, nazwa) in new[] { ("ST/1", "Biurko"), ("ST/2", "Krzesło obrotowe"), ("ST/3", "Krzesło stacjonarne") })
                Wykonaj("INSERT INTO SRODKI_TRWALE (ID_SRODKA, ID_FIRMY, ID_ELEMENTU_DOK_ALT, NumerInwentarzowy, Nazwa, IdGrupySr) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                        Guid.NewGuid(), firma, Guid.NewGuid(), numer, nazwa, Guid.NewGuid());
            var dal = new Dal(firma);
            Func<int?, int?, SqlCommandWrapper> lista = (od, ile) => dal.StoredProc("www_SRODKI_TRWALE_LISTA",
                Par("@P_ID_FIRMY", firma, SqlDbType.UniqueIdentifier), Par("@P_ST_NAZWA", "Krzesło", SqlDbType.VarChar, 255),
                Par("@P_FILTRUJ_KODY", "N", SqlDbType.Char, 1), Par("@P_RODZAJ_KODU", 0, SqlDbType.Int),
                Par("@P_START_ST", od, SqlDbType.Int), Par("@P_ILOSC_ST", ile, SqlDbType.Int), Par("@P_PSD", 0, SqlDbType.Int),
                Par("@P_UWZGLEDNIAJ_PODRZEDNE_LOK", "N", SqlDbType.Char, 1), Lista("@P_TAB_KODY", "dbo.KODY_LISTA_UDT", "NUMER"));

            Assert.Equal(2, (int)lista(null, null).ExecuteScalar());
            Assert.Equal(new[] { "ST/3" }, lista(1, 1).GetList(r => (string)r["ED_NUMER_EWIDENCYJNY"]));
        }
    }
}
