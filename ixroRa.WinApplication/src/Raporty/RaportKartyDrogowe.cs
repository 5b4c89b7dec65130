/*
 * Prints the road-card report, numbering each group header row and, when both UwzgledniajCele and
 * GrupujCele are true, hiding the travel-date column and the counter readings before printing
 * starts.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace ixroRa.WinApplication.Raporty
{
    public partial class RaportKartyDrogowe : DevExpress.XtraReports.UI.XtraReport
    {
        public RaportKartyDrogowe()
        {
            InitializeComponent();
        }

        private void xrTableCellLp_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            DevExpress.XtraReports.UI.XRTableCell cell = (DevExpress.XtraReports.UI.XRTableCell)sender;
            // Pre-increment makes the first group print 1; the counter runs across the whole
            // document and is reset only in BeforePrint.
            cell.Text = System.Convert.ToString(++_GroupCount);
        }

        private void RaportKartyDrogowe_BeforePrint(object sender, CancelEventArgs e)
        {
            // Resetting here makes a regenerated document number its groups from 1 again.
            _GroupCount = 0;
            // Both parameters default to False, so this branch runs only when the caller sets
            // both.
            if ((bool)this.UwzgledniajCele.Value && (bool)this.GrupujCele.Value)
            {
                this.xrtcDataPrzejazduOpis1.Text = string.Empty;
                this.xrtcDataPrzejazduOpis1.WidthF = 1;
                this.xrtcDataPrzejazduOpis2.Text = string.Empty;
                this.xrtcDataPrzejazduOpis2.WidthF = 1;
                this.xrtcDataPrzejazdu.DataBindings.Clear();
                this.xrtcDataPrzejazdu.WidthF = 1;
                this.xrtcOpisCeluOpis1.Borders = BorderSide.Top;
                this.xrtcOpisCeluOpis2.Borders = BorderSide.Bottom;
                this.xrtcOpisCelu.Borders = BorderSide.Top;
                // With these bindings cleared the counter cells print empty, so the footer min and
                // max labels are hidden to match.
                this.xrtcStanLicznikaNaPoczatek.DataBindings.Clear();
                this.xrtcStanLicznikaNaKoniec.DataBindings.Clear();
                this.labStanPoczatek.Visible = false;
                this.labStanKoniec.Visible = false;
            }
        }
    }
}
