using System;
using System.Data;
using System.Globalization;
using System.Xml.Linq;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Buduje arkusz w formacie XML Excela (SpreadsheetML): wiersze dodaje się kolejno, pola
    /// w bieżącym wierszu od lewej. Wynik (UtworzDokument) to tekst dokumentu gotowy do zapisu
    /// w pliku otwieranym przez Excel.
    /// </summary>
    public sealed class ObslugaXls
    {
        private static readonly XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";

        private readonly XElement _Tabela = new XElement(ss + "Table");

        private XElement _Wiersz;

        /// <summary>
        /// Zaczyna nowy wiersz.
        /// </summary>
        public void DodajWiersz()
        {
            _Wiersz = new XElement(ss + "Row");
            _Tabela.Add(_Wiersz);
        }

        /// <summary>
        /// Dodaje pole na końcu bieżącego wiersza (bez wiersza zaczyna pierwszy). Zwraca element
        /// danych pola, którego wartość (Value) można zmienić także później.
        /// </summary>
        public XElement DodajPole(object wartosc)
        {
            if (_Wiersz == null)
                DodajWiersz();
            XElement dane = Dane(wartosc);
            _Wiersz.Add(new XElement(ss + "Cell", dane));
            return dane;
        }

        /// <summary>
        /// Dodaje wiersz z rekordu; przed pierwszym rekordem dodaje wiersz nagłówka z nazwami kolumn.
        /// Do użycia jako akcja odczytu wszystkich rekordów (ReadAll).
        /// </summary>
        public void DodajWiersze(IDataRecord rekord)
        {
            if (_Wiersz == null)
            {
                DodajWiersz();
                for (int i = 0; i < rekord.FieldCount; i++)
                    DodajPole(rekord.GetName(i));
            }
            DodajWiersz();
            for (int i = 0; i < rekord.FieldCount; i++)
                DodajPole(rekord.IsDBNull(i) ? null : rekord.GetValue(i));
        }

        /// <summary>
        /// Zwraca dokument arkusza jako tekst XML.
        /// </summary>
        public string UtworzDokument()
        {
            XDocument dokument = new XDocument(
                new XDeclaration("1.0", "utf-8", null),
                new XProcessingInstruction("mso-application", "progid=\"Excel.Sheet\""),
                new XElement(ss + "Workbook",
                    new XAttribute(XNamespace.Xmlns + "ss", ss.NamespaceName),
                    new XElement(ss + "Worksheet", new XAttribute(ss + "Name", "Arkusz1"), _Tabela)));
            return dokument.Declaration + Environment.NewLine + dokument.ToString();
        }

        private static XElement Dane(object wartosc)
        {
            string typ = "String";
            string tekst;
            if (wartosc == null)
                tekst = string.Empty;
            else if (wartosc is DateTime)
            {
                typ = "DateTime";
                tekst = ((DateTime)wartosc).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            }
            else if (wartosc is bool)
            {
                typ = "Boolean";
                tekst = (bool)wartosc ? "1" : "0";
            }
            else if (wartosc is byte || wartosc is short || wartosc is int || wartosc is long || wartosc is decimal || wartosc is double || wartosc is float)
            {
                typ = "Number";
                tekst = Convert.ToString(wartosc, CultureInfo.InvariantCulture);
            }
            else
                tekst = Convert.ToString(wartosc, CultureInfo.CurrentCulture);
            return new XElement(ss + "Data", new XAttribute(ss + "Type", typ), tekst);
        }
    }
}
