/*
 * Tests two DALs on a test database. EksportXlsDB stores exports under a table name, then lists
 * and returns them by that name. JednolityPlikKontrolnyDAL saves a JPK_ST header whose taxpayer
 * xml is read back as one field/value row per child element.
 */
using System;
using System.Data;
using System.Linq;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Framework.DAL;
using Xunit;
using static ixroRa.Tests.Db.BazaTestowa;

namespace ixroRa.Tests.Db
{
    /// <summary>Archived report exports (EksportXlsDB) are kept per report table; a JPK_ST header saved through
    /// JednolityPlikKontrolnyDAL gets its id and creation time, and its taxpayer fields are read back.</summary>
    public class RaportyTests
    {
        [Fact]
        public void ArchiwumEksportow_ListaTylkoTabeliRaportu()
        {
            var archiwum = new EksportXlsDB { ParametryST = Parametry(Guid.NewGuid()) };
            archiwum.Dodaj("RAPORT_A", "opis A", new byte[] { 1 });
            archiwum.Dodaj("RAPORT_B", "opis B", new byte[] { 1, 2, 3 });

            // Listing RAPORT_B leaves out the RAPORT_A export.
            var lista = archiwum.Lista("RAPORT_B");
            Assert.Equal(new[] { "opis B" }, lista.Select(r => r.OpisRaportu).ToArray());
            // Dane returns the stored bytes for the table name and the id taken from the list.
            Assert.Equal(new byte[] { 1, 2, 3 }, archiwum.Dane("RAPORT_B", lista[0].IdRaportu));
        }

        [Fact]
        public void JpkST_ZapisNaglowka_ZwracaIdIDatyOrazPodmiot()
        {
            Guid firma = Guid.NewGuid();
            var dal = new JednolityPlikKontrolnyDAL { ParametryST = Parametry(firma) };
            var jpk = new JpkST
            {
                IdFirmy = firma, KodFormularza = "JPK_ST", WersjaFormularza = "1", WariantFormularza = 1, CelZlozenia = 1,
                RokObrotowyDataOd = new DateTime(2026, 1, 1), RokObrotowyDataDo = new DateTime(2026, 12, 31), KodWaluty = "PLN",
                KodUrzedu = "1471", Test = true, IdUtworzyl = Guid.NewGuid(),
                PodmiotXML = "<Podmiot1><NIP>5250000000</NIP><PelnaNazwa>Firma &amp; S-ka</PelnaNazwa></Podmiot1>"
            };
            dal.ZapiszJpkST(jpk, false);

            Assert.True(jpk.IdJpkST > 0);
            Assert.NotEqual(default(DateTime), jpk.DataUtworzenia);
            // The result is cast to DataTable; each row pairs a child element's name (POLE) with
            // its text (WARTOSC), in document order.
            var podmiot = ((DataTable)dal.OdczytajXmlPodmiot(jpk.IdJpkST)).Rows.Cast<DataRow>()
                              .Select(r => (string)r["POLE"] + "=" + (string)r["WARTOSC"]).ToArray();
            Assert.Equal(new[] { "NIP=5250000000", "PelnaNazwa=Firma & S-ka" }, podmiot);
            Assert.Equal(new[] { jpk.IdJpkST }, dal.WczytajJpkST().Select(j => j.IdJpkST).ToArray());
        }
    }
}
