/*
 * Builds a printable count sheet from a DataTable of rows, grouped by ArkuszSpisowyStale.XR_GROUP
 * and laid out by the designer part of this class. Callers fill parameters through the setters and
 * the two WypelnijDane methods, then assign ArkuszSpisowy. During printing, the BeforePrint
 * handlers read SZI_STATUS of the current row and change borders, widths and shape visibility.
 * cellOpis1_BeforePrint switches the shared cells into the ZTNEW layout or back, using borders
 * saved in the constructor, widths saved on first print, and _ZmienionoNadwyzke. The page barcode
 * is built per page only when a generator has been assigned.
 */
namespace ixroRa.Common.FENTALIN.XtraRaporty
{
    using DevExpress.XtraReports.UI;
    using ixroRa.Common.Utils;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using DevExpress.XtraPrinting.BarCode;
    using DevExpress.XtraPrinting.Shape;
    using DevExpress.DataAccess.Sql;
    using DevExpress.DataAccess.EntityFramework;
    using System.Drawing;
    using DevExpress.XtraReports.Parameters;

    public sealed partial class XtraArkuszSpisowy : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraArkuszSpisowy()
        {
            InitializeComponent();
            // Each distinct value of this field starts a new GroupHeaderArkusz, and
            // GroupFooterArkusz_BeforePrint turns that header into a page break.
            GroupHeaderArkusz.GroupFields.Add(new GroupField(ArkuszSpisowyStale.XR_GROUP));
            _KomorkiNadwyzki = new[] { cellImieUzytkElemSTOpis, cellNazwUzytkElemSTOpis, cellImieUzytkElemST, cellNazwUzytkElemST,
                cellSkanOpis1L, cellSkanOpis2L, cellSkanOpis3L, cellSkan1L, cellSkan2L, cellSkan3L,
                cellKodOpis1, cellKodOpis2, cellKodOpis3, cellKod1, cellKod2, cellKod3,
                cellZtOkOpis1, cellZtOkOpis2, cellZtOkOpis3, cellZtOK1, cellZtOK2, cellZtOK3,
                cellZtDelOpis1, cellZtDelOpis2, cellZtDelOpis3, cellZtDEL1, cellZtDEL2, cellZtDEL3,
                cellSkan1P, cellSkan2P, cellSkan3P, cellSkanOpis1P, cellSkanOpis2P, cellSkanOpis3P };
            // Borders are captured right after InitializeComponent, before any handler alters
            // them. _RamkiNadwyzki[i] belongs to _KomorkiNadwyzki[i], so both arrays must change
            // together.
            _RamkiNadwyzki = Array.ConvertAll(_KomorkiNadwyzki, k => k.Borders);
        }

        private XRTableCell[] _KomorkiNadwyzki;
        private DevExpress.XtraPrinting.BorderSide[] _RamkiNadwyzki;
        /// <summary>
        /// Stays null until the first header print, so it records widths after any setter such as
        /// WydrukDataGodzSpisuElemST has already resized cells.
        /// </summary>
        private List<Tuple<XRTableCell, float>> _SzerokosciNadwyzki;
        /// <summary>
        /// True while the ZTNEW layout is applied. This lets the next non-ZTNEW header restore
        /// widths and borders once, instead of on every header.
        /// </summary>
        private bool _ZmienionoNadwyzke;

        public bool WydrukDataGodzSpisuElemST
        {
            set
            {
                DataGodzSpisuElemST.Value = value;

                // With false, the empty date columns lose their left borders and their width is
                // added to the Kody cells, so the codes span both columns. With true, only the
                // parameter is set.
                if (!value)
                {
                    // przesuń wizualnie dane pod DataGodzSpisuElemST w miejsce kolumny Kody
                    cellDataGodzSpisuElemSTOpis.Borders = DevExpress.XtraPrinting.BorderSide.Top;
                    cellDataGodzSpisuElemST.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                    cellKodyOpis.WidthF += cellDataGodzSpisuElemSTOpis.WidthF;
                    cellKody.WidthF += cellDataGodzSpisuElemST.WidthF;
                }
            }
        }

        public bool WydrukKodGlownyDlaNadwyzek
        {
            // Readable only inside the class. It casts the parameter value, whose designer default
            // is "False", to bool.
            private get { return (bool)KodGlownyDlaNadwyzek.Value; }
            set { KodGlownyDlaNadwyzek.Value = value; }
        }

        public void WypelnijDaneKomisjiSpisowej(KomisjaSpisowa komisjaSpisowa)
        {
            // A missing date becomes 15 dots, a blank line to fill in by hand.
            DataRoz.Value = komisjaSpisowa.DataRozpoczecia.HasValue ? komisjaSpisowa.DataRozpoczecia.Value.ToString(Common.Framework.Stale.FORMAT_DATY) : new string('.', 15);
            DataZak.Value = komisjaSpisowa.DataZakonczenia.HasValue ? komisjaSpisowa.DataZakonczenia.Value.ToString(Common.Framework.Stale.FORMAT_DATY) : new string('.', 15);
            PrzewodniczacyImie.Value = komisjaSpisowa.PrzewodniczacyImie;
            PrzewodniczacyNazwisko.Value = komisjaSpisowa.PrzewodniczacyNazwisko;
            Czlonek1Imie.Value = komisjaSpisowa.Czlonek1Imie;
            Czlonek1Nazwisko.Value = komisjaSpisowa.Czlonek1Nazwisko;
            Czlonek2Imie.Value = komisjaSpisowa.Czlonek2Imie;
            Czlonek2Nazwisko.Value = komisjaSpisowa.Czlonek2Nazwisko;
            Czlonek3Imie.Value = komisjaSpisowa.Czlonek3Imie;
            Czlonek3Nazwisko.Value = komisjaSpisowa.Czlonek3Nazwisko;
            OdpowiedzialnyImie.Value = komisjaSpisowa.OdpowiedzialnyImie;
            OdpowiedzialnyNazwisko.Value = komisjaSpisowa.OdpowiedzialnyNazwisko;
        }

        public void WypelnijDaneLokalizacji(Organizacja _Organizacja)
        {
            // PunktPSD true makes the designer expressions append AdresPSD to the location, show
            // NrTrasyPolki, and print OdpowiedzialnyPSD with the address in the footer.
            if (_Organizacja.ZewnetrznyPSD == EnumPSD.ZawieraPSD)
            {
                PunktPSD.Value = true;
                Lokalizacja.Value = string.Format("{0}\r\nSYNORIX: {1}, nazwa skr.: {2}", _Organizacja.NazwaPelna, _Organizacja.IdKontrahenta, _Organizacja.NazwaSkr);
                OdpowiedzialnyPSD.Value = _Organizacja.Nazwa;
                // A missing part stays empty around the slash. For example, NrTrasy 12 and NrPolki
                // null give "12/".
                NrTrasyPolki.Value = string.Format("{0}/{1}", _Organizacja.NrTrasy.HasValue ? Convert.ToString(_Organizacja.NrTrasy.Value) : string.Empty, _Organizacja.NrPolki.HasValue ? Convert.ToString(_Organizacja.NrPolki.Value) : string.Empty);
                labNrTrasyPolki.Borders = DevExpress.XtraPrinting.BorderSide.All;
            }
            else
            {
                PunktPSD.Value = false;
                Lokalizacja.Value = _Organizacja.NazwaPelna;
                OdpowiedzialnyPSD.Value = string.Empty;
                NrTrasyPolki.Value = string.Empty;
                labNrTrasyPolki.Visible = false;
                // The hidden route label's width is given to labLokalizacja so the location uses
                // the full line.
                labLokalizacja.WidthF += labNrTrasyPolki.WidthF;
            }
        }

        public DataTable ArkuszSpisowy
        {
            set
            {
                // The table is wrapped in a new DataSet. DataSet.Tables.Add throws if the table
                // already belongs to another DataSet.
                var set = new DataSet();
                set.Tables.Add(value);
                DataSource = set;
            }
        }

        private IGeneratorKodowKreskowych _GeneratorKodowKreskowych;

        public IGeneratorKodowKreskowych GeneratorKodowKreskowych
        {
            set
            {
                _GeneratorKodowKreskowych = value;
                // The barcode is visible only when a generator is set. With null, PrintOnPage does
                // nothing.
                xrBarCode.Visible = value != null;
            }
        }

        private void xrBarCode_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            if (_GeneratorKodowKreskowych != null)
            {
                // PageIndex is zero-based. On the first of three pages, for example, KodRaportu
                // receives 1 and 3.
                KodyRaportow.PrzygotujKodX(xrBarCode, _GeneratorKodowKreskowych.KodRaportu(e.PageIndex + 1, e.PageCount));
            }
        }

        private string GetCurrentStatusInwent()
        {
            // Every status-dependent handler below reads this value from the row currently being
            // printed.
            return GetCurrentColumnValue<string>("SZI_STATUS");
        }

        private void cellOpis1_BeforePrint(object sender, CancelEventArgs e)
        {
            // On first use, the widths of all cells in every row that holds a listed cell are
            // stored once each. Restoring then resets whole rows, not only the listed cells.
            if (_SzerokosciNadwyzki == null)
            {
                _SzerokosciNadwyzki = new List<Tuple<XRTableCell, float>>();
                foreach (var k in _KomorkiNadwyzki)
                    foreach (XRTableCell c in k.Row.Cells)
                        if (!_SzerokosciNadwyzki.Exists(s => s.Item1 == c))
                            _SzerokosciNadwyzki.Add(Tuple.Create(c, c.WidthF));
            }

            // The compact layout is used only for ZTNEW rows when the main code is not printed for
            // them.
            if(GetCurrentStatusInwent() == StatusInwent.ZTNEW && !WydrukKodGlownyDlaNadwyzek)
            {
                _ZmienionoNadwyzke = true;
                // przesuń wizualnie dane pod imię w miejsce nazwiska
                cellImieUzytkElemSTOpis.Borders = DevExpress.XtraPrinting.BorderSide.Top;
                cellNazwUzytkElemSTOpis.Borders = DevExpress.XtraPrinting.BorderSide.Top;
                cellImieUzytkElemST.Borders = DevExpress.XtraPrinting.BorderSide.Top;
                cellNazwUzytkElemST.Borders = DevExpress.XtraPrinting.BorderSide.None;

                // przesuń wizualnie puste pola skanowania w pierwszym wierszu
                cellSkanOpis1L.Borders = DevExpress.XtraPrinting.BorderSide.Top;
                cellSkanOpis2L.Borders = DevExpress.XtraPrinting.BorderSide.Top;
                cellSkanOpis3L.Borders = DevExpress.XtraPrinting.BorderSide.Top;
                cellSkan1L.Borders = DevExpress.XtraPrinting.BorderSide.Top;
                cellSkan2L.Borders = DevExpress.XtraPrinting.BorderSide.None;
                cellSkan3L.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;

                cellKodOpis1.Borders |= DevExpress.XtraPrinting.BorderSide.Right;
                cellKodOpis2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellKodOpis3.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellKod1.Borders |= DevExpress.XtraPrinting.BorderSide.Right;
                cellKod2.Borders |= DevExpress.XtraPrinting.BorderSide.Right;
                cellKod3.Borders |= DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;

                // A width of 1 collapses the two status columns in all six rows.
                cellZtOkOpis1.WidthF = 1;
                cellZtOkOpis2.WidthF = 1;
                cellZtOkOpis3.WidthF = 1;
                cellZtOK1.WidthF = 1;
                cellZtOK2.WidthF = 1;
                cellZtOK3.WidthF = 1;
                cellZtDelOpis1.WidthF = 1;
                cellZtDelOpis2.WidthF = 1;
                cellZtDelOpis3.WidthF = 1;
                cellZtDEL1.WidthF = 1;
                cellZtDEL2.WidthF = 1;
                cellZtDEL3.WidthF = 1;

                // przesuń wizualnie puste pola skanowania w drugim wierszu
                cellSkan1P.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellSkan2P.Borders = DevExpress.XtraPrinting.BorderSide.Right;
                cellSkan3P.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            }
            else if (_ZmienionoNadwyzke)
            {
                // Widths are restored first, then borders by matching index. This runs only after
                // a ZTNEW header changed the layout.
                foreach (var s in _SzerokosciNadwyzki)
                    s.Item1.WidthF = s.Item2;
                for (int i = 0; i < _KomorkiNadwyzki.Length; i++)
                    _KomorkiNadwyzki[i].Borders = _RamkiNadwyzki[i];
                _ZmienionoNadwyzke = false;
            }
        }

        private void cellKod_BeforePrint(object sender, CancelEventArgs e)
        {
            // For ZTNEW rows that print the main code, a left border is added. Only the restore in
            // cellOpis1_BeforePrint removes it again.
            if (GetCurrentStatusInwent() == StatusInwent.ZTNEW && WydrukKodGlownyDlaNadwyzek)
            {
                XRTableCell cell;
                cell = (XRTableCell)sender;
                cell.Borders |= DevExpress.XtraPrinting.BorderSide.Left;
            }
        }

        private void cellClearLeft(object sender, CancelEventArgs e)
        {
            // Removes only the left border flag and keeps the other sides. For example, Left|Top
            // becomes Top.
            if (GetCurrentStatusInwent() == StatusInwent.ZTNEW)
            {
                XRTableCell cell;
                cell = (XRTableCell)sender;
                cell.Borders &= ~(DevExpress.XtraPrinting.BorderSide.Left);
            }
        }

        private void shapeSkan1_BeforePrint(object sender, CancelEventArgs e)
        {
            // Hidden for ZTNEW rows and shown for all others.
            shapeSkan1.Visible = GetCurrentStatusInwent() != StatusInwent.ZTNEW;
        }

        private void shapeSkan2_BeforePrint(object sender, CancelEventArgs e)
        {
            // Shown only for ZTNEW rows that print the main code. In the designer it starts
            // invisible.
            shapeSkan2.Visible = WydrukKodGlownyDlaNadwyzek && GetCurrentStatusInwent() == StatusInwent.ZTNEW;
        }

        private void shapeSkan3_BeforePrint(object sender, CancelEventArgs e)
        {
            // Hidden only for ZTNEW rows without the main code. For example, ZTNEW with the main
            // code shows shapes 2 and 3 but not shape 1.
            shapeSkan3.Visible = GetCurrentStatusInwent() != StatusInwent.ZTNEW || WydrukKodGlownyDlaNadwyzek;
        }

        private void GroupFooterArkusz_BeforePrint(object sender, CancelEventArgs e)
        {
            // W ten sposób wymuszamy, aby nagłówek był przerywany w miejscu gdzie zostaną przekazane do tego grupy parametry, a nie w miejscu gdzie zapadnie decyzja raportowa.
            GroupHeaderArkusz.PageBreak = PageBreak.BeforeBand;
        }

        /// <summary>
        /// Counts calls over the whole report and is never reset. The group-running summary in
        /// cellLp1 restarts per group instead.
        /// </summary>
        private int rowNumber = 0;

        private void cellLp1_BeforePrint(object sender, CancelEventArgs e)
        {
            var cell = (XRTableCell)sender;
            // The 1000th call sets the font to 7. The cell keeps that font for every later row,
            // since nothing sets it back.
            if (++rowNumber == 1000)
            {
                cell.Font = new DevExpress.Drawing.DXFont(cell.Font.Name, 7);
            }
        }
    }
}
