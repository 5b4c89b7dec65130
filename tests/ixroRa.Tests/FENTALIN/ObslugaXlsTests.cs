/*
 * Checks the XML spreadsheet text built by ObslugaXls and by the fixed-asset export. Each test
 * builds its rows, calls UtworzDokument or ExportStToXls, then parses the text with XDocument and
 * reads the Row, Cell and Data elements in the spreadsheet namespace. The first test feeds a
 * DataTable through a data reader one record at a time. The second edits a cell after adding it,
 * and the third checks which column a code lands in.
 */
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
        /// Every lookup must use this namespace, because a bare "Row" or "Cell" name matches
        /// nothing in the parsed document.
        /// </summary>
        private static readonly XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";

        [Fact]
        public void WierszeZRekordowPoNaglowku()
        {
            var tabela = new DataTable();
            tabela.Columns.Add("NUMER", typeof(string));
            tabela.Columns.Add("ILOSC", typeof(int));
            tabela.Rows.Add("PP/1/2024", 3);
            // The null cell is expected to come out as an empty Data value, which is asserted on
            // the third row.
            tabela.Rows.Add(null, 5);

            var xls = new ObslugaXls();
            // DodajWiersze runs once per Read, after the reader has moved to a record; the header
            // is expected only once, so two records give three rows.
            using (var czytnik = tabela.CreateDataReader())
                while (czytnik.Read())
                    xls.DodajWiersze(czytnik);

            var wiersze = XDocument.Parse(xls.UtworzDokument()).Descendants(ss + "Row")
                .Select(r => r.Elements(ss + "Cell").Select(c => c.Element(ss + "Data")).ToList()).ToList();
            Assert.Equal(3, wiersze.Count);
            Assert.Equal(new[] { "NUMER", "ILOSC" }, wiersze[0].Select(d => d.Value));
            Assert.Equal("PP/1/2024", wiersze[1][0].Value);
            // Only the int column's cell type is asserted, as Number; the string column's type is
            // not checked.
            Assert.Equal("Number", (string)wiersze[1][1].Attribute(ss + "Type"));
            Assert.Equal(string.Empty, wiersze[2][0].Value);
        }

        [Fact]
        public void PoleMoznaUzupelnicPoDodaniu()
        {
            var xls = new ObslugaXls();
            xls.DodajWiersz();
            XElement pole = xls.DodajPole(string.Empty);
            // The element returned by DodajPole is changed after the call, and the test expects
            // the document to show the new value.
            pole.Value = "123";
            Assert.Equal("123", XDocument.Parse(xls.UtworzDokument()).Descendants(ss + "Data").Single().Value);
        }

        [Fact]
        public void KodElementuPodSwoimNaglowkiemGdySrodekBezKodow()
        {
            var stan = new StanKartotekiUzytkownikaIKP { SrodkiTrwaleIKP = new SrodkiTrwaleIKP() };
            stan.SrodkiTrwaleIKP.Add(new SrodekTrwalyIKP
            {
                NumerInwentarzowy = "ST/1",
                Kody = new KodyIKP { new KodIKP { Symbol = "A", Numer = "A-1" } },
                ElementyST = new ElementyStIKP { new ElementStIKP { Nazwa = "Element 1", Wybrany = true, Kody = new KodyIKP() } }
            });
            stan.SrodkiTrwaleIKP.Add(new SrodekTrwalyIKP
            {
                NumerInwentarzowy = "ST/2",
                Kody = new KodyIKP(),
                ElementyST = new ElementyStIKP { new ElementStIKP { Nazwa = "Element 2", Wybrany = true, Kody = new KodyIKP { new KodIKP { Symbol = "B", Numer = "B-1" } } } }
            });

            var wiersze = XDocument.Parse(stan.ExportStToXls()).Descendants(ss + "Row")
                .Select(r => r.Elements(ss + "Cell").Select(c => c.Element(ss + "Data").Value).ToList()).ToList();
            Assert.Equal(3, wiersze.Count);
            // The element code of the second asset must sit right after the first asset's own code
            // header. The second data row holds B-1 there, and ElementAtOrDefault gives null
            // instead of throwing if that row is shorter.
            int kolumna = wiersze[0].IndexOf("Kod elem. ST: B");
            Assert.Equal(wiersze[0].IndexOf("Kod ST: A") + 1, kolumna);
            Assert.Equal("B-1", wiersze[2].ElementAtOrDefault(kolumna));
        }
    }
}
