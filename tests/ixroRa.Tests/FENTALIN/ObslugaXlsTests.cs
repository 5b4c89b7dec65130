using System;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using ixroRa.Common.FENTALIN;
using Xunit;

namespace ixroRa.Tests.FENTALIN
{
    /// <summary>
    /// Eksport listy do arkusza (protokoły, środki trwałe): nagłówek z nazw kolumn, potem wiersze z typami komórek.
    /// </summary>
    public class ObslugaXlsTests
    {
        /// <summary>
        /// The XML Spreadsheet namespace; Row, Cell and Data are looked up under it, so unqualified
        /// names would match nothing.
        /// </summary>
        private static readonly XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";

        [Fact]
        public void WierszeZRekordowPoNaglowku()
        {
            var tabela = new DataTable();
            tabela.Columns.Add("NUMER", typeof(string));
            tabela.Columns.Add("ILOSC", typeof(int));
            tabela.Rows.Add("PP/1/2024", 3);
            tabela.Rows.Add(null, 5);

            var xls = new ObslugaXls();
            using (var czytnik = tabela.CreateDataReader())
                while (czytnik.Read())
                    xls.DodajWiersze(czytnik);

            var wiersze = XDocument.Parse(xls.UtworzDokument()).Descendants(ss + "Row")
                .Select(r => r.Elements(ss + "Cell").Select(c => c.Element(ss + "Data")).ToList()).ToList();
            // The header row plus one row per record read: two records give 3 rows.
            Assert.Equal(3, wiersze.Count);
            Assert.Equal(new[] { "NUMER", "ILOSC" }, wiersze[0].Select(d => d.Value));
            Assert.Equal("PP/1/2024", wiersze[1][0].Value);
            Assert.Equal("Number", (string)wiersze[1][1].Attribute(ss + "Type"));
            // A null value still yields a cell with empty text, so the cells stay aligned with the
            // header columns.
            Assert.Equal(string.Empty, wiersze[2][0].Value);
        }

        [Fact]
        public void PoleMoznaUzupelnicPoDodaniu()
        {
            var xls = new ObslugaXls();
            xls.DodajWiersz();
            // DodajPole returns the element it added, so a value set on it later appears in the
            // generated document.
            XElement pole = xls.DodajPole(string.Empty);
            pole.Value = "123";
            Assert.Equal("123", XDocument.Parse(xls.UtworzDokument()).Descendants(ss + "Data").Single().Value);
        }
    }
}
