namespace ixroRa.WinApplication.Reports
{
    partial class RoznicePrzejscioweDlaST
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraReports.UI.XRTable xrTableST;
            DevExpress.XtraReports.UI.XRTableRow xrTableRowST;
            DevExpress.XtraReports.UI.XRTableCell xrTableCellNrInw1, xrTableCellNazwa, xrTableCellWpBilans, xrTableCellDotychczasUmorzBilans, xrTableCellWartoscBiezacaBilans, xrTableCellRoznicaPrzejsciowa1;
            DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
            DevExpress.XtraReports.UI.XRTableCell xrTableCellNrInw2, xrTableCellCharakter, xrTableCellWpPodatk, xrTableCellDotychczasUmorzPodatk, xrTableCellWartoscBiezacaPodatk, xrTableCellRoznicaPrzejsciowa2;
            DevExpress.XtraReports.UI.XRTable xrTableNaglowek;
            DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
            DevExpress.XtraReports.UI.XRTableCell xrTableCellNrInwOpis1, xrTableCellNazwaOpis, xrTableCellWpBilansOpis, xrTableCellDotychczasUmorzBilansOpis, xrTableCellWartoscBiezacaBilansOpis, xrTableCellRoznicaPrzejsciowaOpis1;
            DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
            DevExpress.XtraReports.UI.XRTableCell xrTableCellNrInwOpis2, xrTableCellCharakterOpis, xrTableCellWpPodatkOpis, xrTableCellDotychczasUmorzPodatkOpis, xrTableCellWartoscBiezacaPodatkOpis, xrTableCellRoznicaPrzejsciowaOpis2;
            DevExpress.XtraReports.UI.XRLabel labTytul, labMiesiac, labLokalizacja, labLokalizacjaOpis;
            DevExpress.XtraReports.UI.XRTable xrTableSum;
            DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
            DevExpress.XtraReports.UI.XRTableCell xrTableCellRazemBilans, xrTableCellWpBilansSum;
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRTableCell xrTableCellDotychczasUmorzBilansSum;
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRTableCell xrTableCellWartoscBiezacaBilansSum;
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRTableCell xrTableCellRoznicaPrzejsciowaSum1;
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
            DevExpress.XtraReports.UI.XRTableCell xrTableCellRazemPodatk, xrTableCellWpPodatkSum;
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRTableCell xrTableCellDotychczasUmorzPodatkSum;
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRTableCell xrTableCellWartoscBiezacaPodatkSum;
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            this.Miesiac = new DevExpress.XtraReports.Parameters.Parameter();
            this.AdresFirmy = new DevExpress.XtraReports.Parameters.Parameter();
            this.NazwaFirmy = new DevExpress.XtraReports.Parameters.Parameter();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.labFiltrTypWlasnosci = new DevExpress.XtraReports.UI.XRLabel();
            this.labFiltrDataPrzyjeciaNaStan = new DevExpress.XtraReports.UI.XRLabel();
            this.labFiltrTypST = new DevExpress.XtraReports.UI.XRLabel();
            this.labFiltrNrInwentarzowy = new DevExpress.XtraReports.UI.XRLabel();
            this.labFiltrGrupaSr = new DevExpress.XtraReports.UI.XRLabel();
            this.labFiltrLokalizacja = new DevExpress.XtraReports.UI.XRLabel();
            this.OpisWybranychTypowWlasnosci = new DevExpress.XtraReports.Parameters.Parameter();
            this.OpisDatPrzyjeciaNaStan = new DevExpress.XtraReports.Parameters.Parameter();
            this.OpisTypuST = new DevExpress.XtraReports.Parameters.Parameter();
            this.OpisWybranegoSrodka = new DevExpress.XtraReports.Parameters.Parameter();
            this.OpisGrupySr = new DevExpress.XtraReports.Parameters.Parameter();
            this.OpisOrganizacji = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.dsRoznicePrzejscioweDlaST = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            xrTableST = new DevExpress.XtraReports.UI.XRTable();
            xrTableRowST = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCellNrInw1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellNazwa = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellWpBilans = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellDotychczasUmorzBilans = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellWartoscBiezacaBilans = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellRoznicaPrzejsciowa1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCellNrInw2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellCharakter = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellWpPodatk = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellDotychczasUmorzPodatk = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellWartoscBiezacaPodatk = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellRoznicaPrzejsciowa2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableNaglowek = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCellNrInwOpis1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellNazwaOpis = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellWpBilansOpis = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellDotychczasUmorzBilansOpis = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellWartoscBiezacaBilansOpis = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellRoznicaPrzejsciowaOpis1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCellNrInwOpis2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellCharakterOpis = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellWpPodatkOpis = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellDotychczasUmorzPodatkOpis = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellWartoscBiezacaPodatkOpis = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellRoznicaPrzejsciowaOpis2 = new DevExpress.XtraReports.UI.XRTableCell();
            labTytul = new DevExpress.XtraReports.UI.XRLabel();
            labMiesiac = new DevExpress.XtraReports.UI.XRLabel();
            labLokalizacja = new DevExpress.XtraReports.UI.XRLabel();
            labLokalizacjaOpis = new DevExpress.XtraReports.UI.XRLabel();
            xrTableSum = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCellRazemBilans = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellWpBilansSum = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellDotychczasUmorzBilansSum = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellWartoscBiezacaBilansSum = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellRoznicaPrzejsciowaSum1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCellRazemPodatk = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellWpPodatkSum = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellDotychczasUmorzPodatkSum = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellWartoscBiezacaPodatkSum = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell xrTableCellRoznicaPrzejsciowaSum2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRLabel xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRPageInfo xrPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            DevExpress.XtraReports.UI.XRPageInfo xrPageInfoData = new DevExpress.XtraReports.UI.XRPageInfo();
            DevExpress.XtraReports.UI.XRLabel labAdresFirmy = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel labNazwaFirmy = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(xrTableST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTableNaglowek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTableSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRoznicePrzejscioweDlaST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // xrTableST
            // 
            xrTableST.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableST.KeepTogether = true;
            xrTableST.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTableST.Name = "xrTableST";
            xrTableST.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRowST, xrTableRow3 });
            xrTableST.SizeF = new System.Drawing.SizeF(786.9999F, 40F);
            xrTableST.StylePriority.UseBorders = false;
            // 
            // xrTableRowST
            // 
            xrTableRowST.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCellNrInw1, xrTableCellNazwa, xrTableCellWpBilans, xrTableCellDotychczasUmorzBilans, xrTableCellWartoscBiezacaBilans, xrTableCellRoznicaPrzejsciowa1 });
            xrTableRowST.Name = "xrTableRowST";
            xrTableRowST.Weight = 0.8D;
            // 
            // xrTableCellNrInw1
            // 
            xrTableCellNrInw1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            xrTableCellNrInw1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NumerInwentarzowy]") });
            xrTableCellNrInw1.Font = new DevExpress.Drawing.DXFont("Verdana", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCellNrInw1.Name = "xrTableCellNrInw1";
            xrTableCellNrInw1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTableCellNrInw1.StylePriority.UseBorders = false;
            xrTableCellNrInw1.StylePriority.UseFont = false;
            xrTableCellNrInw1.StylePriority.UsePadding = false;
            xrTableCellNrInw1.StylePriority.UseTextAlignment = false;
            xrTableCellNrInw1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellNrInw1.Weight = 1.0105922113223644D;
            // 
            // xrTableCellNazwa
            // 
            xrTableCellNazwa.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCellNazwa.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Nazwa]") });
            xrTableCellNazwa.Name = "xrTableCellNazwa";
            xrTableCellNazwa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTableCellNazwa.StylePriority.UseBorders = false;
            xrTableCellNazwa.StylePriority.UsePadding = false;
            xrTableCellNazwa.StylePriority.UseTextAlignment = false;
            xrTableCellNazwa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellNazwa.Weight = 1.9398531978526694D;
            // 
            // xrTableCellWpBilans
            // 
            xrTableCellWpBilans.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[WartoscPoczatkowaBilans]") });
            xrTableCellWpBilans.Name = "xrTableCellWpBilans";
            xrTableCellWpBilans.StylePriority.UseTextAlignment = false;
            xrTableCellWpBilans.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellWpBilans.TextFormatString = "{0:#,##0.00}";
            xrTableCellWpBilans.Weight = 0.7623891738658067D;
            // 
            // xrTableCellDotychczasUmorzBilans
            // 
            xrTableCellDotychczasUmorzBilans.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DotychczasUmorzBilans]") });
            xrTableCellDotychczasUmorzBilans.Name = "xrTableCellDotychczasUmorzBilans";
            xrTableCellDotychczasUmorzBilans.StylePriority.UseTextAlignment = false;
            xrTableCellDotychczasUmorzBilans.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellDotychczasUmorzBilans.TextFormatString = "{0:#,##0.00}";
            xrTableCellDotychczasUmorzBilans.Weight = 0.7623886792053495D;
            // 
            // xrTableCellWartoscBiezacaBilans
            // 
            xrTableCellWartoscBiezacaBilans.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[WartoscBiezacaBilans]") });
            xrTableCellWartoscBiezacaBilans.Name = "xrTableCellWartoscBiezacaBilans";
            xrTableCellWartoscBiezacaBilans.StylePriority.UseTextAlignment = false;
            xrTableCellWartoscBiezacaBilans.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellWartoscBiezacaBilans.TextFormatString = "{0:#,##0.00}";
            xrTableCellWartoscBiezacaBilans.Weight = 0.7623880308032298D;
            // 
            // xrTableCellRoznicaPrzejsciowa1
            // 
            xrTableCellRoznicaPrzejsciowa1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCellRoznicaPrzejsciowa1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RoznicaPrzejsciowa]") });
            xrTableCellRoznicaPrzejsciowa1.Name = "xrTableCellRoznicaPrzejsciowa1";
            xrTableCellRoznicaPrzejsciowa1.RowSpan = 2;
            xrTableCellRoznicaPrzejsciowa1.StylePriority.UseBorders = false;
            xrTableCellRoznicaPrzejsciowa1.StylePriority.UseTextAlignment = false;
            xrTableCellRoznicaPrzejsciowa1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellRoznicaPrzejsciowa1.TextFormatString = "{0:#,##0.00}";
            xrTableCellRoznicaPrzejsciowa1.Weight = 0.7623887069505797D;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCellNrInw2, xrTableCellCharakter, xrTableCellWpPodatk, xrTableCellDotychczasUmorzPodatk, xrTableCellWartoscBiezacaPodatk, xrTableCellRoznicaPrzejsciowa2 });
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 0.7999999999999999D;
            // 
            // xrTableCellNrInw2
            // 
            xrTableCellNrInw2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCellNrInw2.Name = "xrTableCellNrInw2";
            xrTableCellNrInw2.StylePriority.UseBorders = false;
            xrTableCellNrInw2.Weight = 0.014869891849762729D;
            // 
            // xrTableCellCharakter
            // 
            xrTableCellCharakter.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCellCharakter.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Charakterystyka]") });
            xrTableCellCharakter.Name = "xrTableCellCharakter";
            xrTableCellCharakter.StylePriority.UseBorders = false;
            xrTableCellCharakter.StylePriority.UsePadding = false;
            xrTableCellCharakter.StylePriority.UseTextAlignment = false;
            xrTableCellCharakter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellCharakter.Weight = 2.9351976789650984D;
            // 
            // xrTableCellWpPodatk
            // 
            xrTableCellWpPodatk.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[WartoscPoczatkowaPodatk]") });
            xrTableCellWpPodatk.Name = "xrTableCellWpPodatk";
            xrTableCellWpPodatk.StylePriority.UseTextAlignment = false;
            xrTableCellWpPodatk.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellWpPodatk.TextFormatString = "{0:#,##0.00}";
            xrTableCellWpPodatk.Weight = 0.7623889469692636D;
            // 
            // xrTableCellDotychczasUmorzPodatk
            // 
            xrTableCellDotychczasUmorzPodatk.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DotychczasUmorzPodatk]") });
            xrTableCellDotychczasUmorzPodatk.Name = "xrTableCellDotychczasUmorzPodatk";
            xrTableCellDotychczasUmorzPodatk.StylePriority.UseTextAlignment = false;
            xrTableCellDotychczasUmorzPodatk.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellDotychczasUmorzPodatk.TextFormatString = "{0:#,##0.00}";
            xrTableCellDotychczasUmorzPodatk.Weight = 0.7623887143066244D;
            // 
            // xrTableCellWartoscBiezacaPodatk
            // 
            xrTableCellWartoscBiezacaPodatk.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[WartoscBiezacaPodatk]") });
            xrTableCellWartoscBiezacaPodatk.Name = "xrTableCellWartoscBiezacaPodatk";
            xrTableCellWartoscBiezacaPodatk.StylePriority.UseTextAlignment = false;
            xrTableCellWartoscBiezacaPodatk.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellWartoscBiezacaPodatk.TextFormatString = "{0:#,##0.00}";
            xrTableCellWartoscBiezacaPodatk.Weight = 0.7623879841697624D;
            // 
            // xrTableCellRoznicaPrzejsciowa2
            // 
            xrTableCellRoznicaPrzejsciowa2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCellRoznicaPrzejsciowa2.Name = "xrTableCellRoznicaPrzejsciowa2";
            xrTableCellRoznicaPrzejsciowa2.StylePriority.UseBorders = false;
            xrTableCellRoznicaPrzejsciowa2.StylePriority.UseTextAlignment = false;
            xrTableCellRoznicaPrzejsciowa2.Weight = 0.7627667837394879D;
            // 
            // xrTableNaglowek
            // 
            xrTableNaglowek.BackColor = System.Drawing.Color.Gainsboro;
            xrTableNaglowek.LocationFloat = new DevExpress.Utils.PointFloat(0F, 264.0417F);
            xrTableNaglowek.Name = "xrTableNaglowek";
            xrTableNaglowek.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow1, xrTableRow2 });
            xrTableNaglowek.SizeF = new System.Drawing.SizeF(786.9999F, 50.00002F);
            xrTableNaglowek.StylePriority.UseBackColor = false;
            xrTableNaglowek.StylePriority.UseBorders = false;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCellNrInwOpis1, xrTableCellNazwaOpis, xrTableCellWpBilansOpis, xrTableCellDotychczasUmorzBilansOpis, xrTableCellWartoscBiezacaBilansOpis, xrTableCellRoznicaPrzejsciowaOpis1 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCellNrInwOpis1
            // 
            xrTableCellNrInwOpis1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            xrTableCellNrInwOpis1.Name = "xrTableCellNrInwOpis1";
            xrTableCellNrInwOpis1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTableCellNrInwOpis1.StylePriority.UseBorders = false;
            xrTableCellNrInwOpis1.StylePriority.UsePadding = false;
            xrTableCellNrInwOpis1.StylePriority.UseTextAlignment = false;
            xrTableCellNrInwOpis1.Text = "Nr inwentarzowy";
            xrTableCellNrInwOpis1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellNrInwOpis1.Weight = 1D;
            // 
            // xrTableCellNazwaOpis
            // 
            xrTableCellNazwaOpis.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCellNazwaOpis.Name = "xrTableCellNazwaOpis";
            xrTableCellNazwaOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTableCellNazwaOpis.StylePriority.UseBorders = false;
            xrTableCellNazwaOpis.StylePriority.UsePadding = false;
            xrTableCellNazwaOpis.StylePriority.UseTextAlignment = false;
            xrTableCellNazwaOpis.Text = "Nazwa";
            xrTableCellNazwaOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellNazwaOpis.Weight = 1.994947171962653D;
            // 
            // xrTableCellWpBilansOpis
            // 
            xrTableCellWpBilansOpis.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCellWpBilansOpis.Name = "xrTableCellWpBilansOpis";
            xrTableCellWpBilansOpis.StylePriority.UseBorders = false;
            xrTableCellWpBilansOpis.StylePriority.UseTextAlignment = false;
            xrTableCellWpBilansOpis.Text = "WP bilans.";
            xrTableCellWpBilansOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellWpBilansOpis.Weight = 0.7738881036409104D;
            // 
            // xrTableCellDotychczasUmorzBilansOpis
            // 
            xrTableCellDotychczasUmorzBilansOpis.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCellDotychczasUmorzBilansOpis.Name = "xrTableCellDotychczasUmorzBilansOpis";
            xrTableCellDotychczasUmorzBilansOpis.StylePriority.UseBorders = false;
            xrTableCellDotychczasUmorzBilansOpis.StylePriority.UseTextAlignment = false;
            xrTableCellDotychczasUmorzBilansOpis.Text = "Dotychczas um. bilans.";
            xrTableCellDotychczasUmorzBilansOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellDotychczasUmorzBilansOpis.Weight = 0.7738881126608514D;
            // 
            // xrTableCellWartoscBiezacaBilansOpis
            // 
            xrTableCellWartoscBiezacaBilansOpis.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCellWartoscBiezacaBilansOpis.Name = "xrTableCellWartoscBiezacaBilansOpis";
            xrTableCellWartoscBiezacaBilansOpis.StylePriority.UseBorders = false;
            xrTableCellWartoscBiezacaBilansOpis.StylePriority.UseTextAlignment = false;
            xrTableCellWartoscBiezacaBilansOpis.Text = "Wartość bieżąca bilans. (WB b)";
            xrTableCellWartoscBiezacaBilansOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellWartoscBiezacaBilansOpis.Weight = 0.7738880861207762D;
            // 
            // xrTableCellRoznicaPrzejsciowaOpis1
            // 
            xrTableCellRoznicaPrzejsciowaOpis1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCellRoznicaPrzejsciowaOpis1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "'Różnica przejściowa' + NewLine() + '(WB b - WB p)'") });
            xrTableCellRoznicaPrzejsciowaOpis1.Multiline = true;
            xrTableCellRoznicaPrzejsciowaOpis1.Name = "xrTableCellRoznicaPrzejsciowaOpis1";
            xrTableCellRoznicaPrzejsciowaOpis1.RowSpan = 2;
            xrTableCellRoznicaPrzejsciowaOpis1.StylePriority.UseBorders = false;
            xrTableCellRoznicaPrzejsciowaOpis1.StylePriority.UseTextAlignment = false;
            xrTableCellRoznicaPrzejsciowaOpis1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellRoznicaPrzejsciowaOpis1.Weight = 0.7738868241682874D;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCellNrInwOpis2, xrTableCellCharakterOpis, xrTableCellWpPodatkOpis, xrTableCellDotychczasUmorzPodatkOpis, xrTableCellWartoscBiezacaPodatkOpis, xrTableCellRoznicaPrzejsciowaOpis2 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCellNrInwOpis2
            // 
            xrTableCellNrInwOpis2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCellNrInwOpis2.Name = "xrTableCellNrInwOpis2";
            xrTableCellNrInwOpis2.StylePriority.UseBorders = false;
            xrTableCellNrInwOpis2.Weight = 0.014714036675067987D;
            // 
            // xrTableCellCharakterOpis
            // 
            xrTableCellCharakterOpis.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCellCharakterOpis.Name = "xrTableCellCharakterOpis";
            xrTableCellCharakterOpis.StylePriority.UseBorders = false;
            xrTableCellCharakterOpis.StylePriority.UsePadding = false;
            xrTableCellCharakterOpis.StylePriority.UseTextAlignment = false;
            xrTableCellCharakterOpis.Text = "Charakterystyka";
            xrTableCellCharakterOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellCharakterOpis.Weight = 2.9794692054472716D;
            // 
            // xrTableCellWpPodatkOpis
            // 
            xrTableCellWpPodatkOpis.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCellWpPodatkOpis.Name = "xrTableCellWpPodatkOpis";
            xrTableCellWpPodatkOpis.StylePriority.UseBorders = false;
            xrTableCellWpPodatkOpis.StylePriority.UseTextAlignment = false;
            xrTableCellWpPodatkOpis.Text = "WP podatk.";
            xrTableCellWpPodatkOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellWpPodatkOpis.Weight = 0.7738880625643922D;
            // 
            // xrTableCellDotychczasUmorzPodatkOpis
            // 
            xrTableCellDotychczasUmorzPodatkOpis.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCellDotychczasUmorzPodatkOpis.Name = "xrTableCellDotychczasUmorzPodatkOpis";
            xrTableCellDotychczasUmorzPodatkOpis.StylePriority.UseBorders = false;
            xrTableCellDotychczasUmorzPodatkOpis.StylePriority.UseTextAlignment = false;
            xrTableCellDotychczasUmorzPodatkOpis.Text = "Dotychczas um. podatk.";
            xrTableCellDotychczasUmorzPodatkOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellDotychczasUmorzPodatkOpis.Weight = 0.7738880783926163D;
            // 
            // xrTableCellWartoscBiezacaPodatkOpis
            // 
            xrTableCellWartoscBiezacaPodatkOpis.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCellWartoscBiezacaPodatkOpis.Name = "xrTableCellWartoscBiezacaPodatkOpis";
            xrTableCellWartoscBiezacaPodatkOpis.StylePriority.UseBorders = false;
            xrTableCellWartoscBiezacaPodatkOpis.StylePriority.UseTextAlignment = false;
            xrTableCellWartoscBiezacaPodatkOpis.Text = "Wartość bieżąca podatk. (WB p)";
            xrTableCellWartoscBiezacaPodatkOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellWartoscBiezacaPodatkOpis.Weight = 0.7738880645618368D;
            // 
            // xrTableCellRoznicaPrzejsciowaOpis2
            // 
            xrTableCellRoznicaPrzejsciowaOpis2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCellRoznicaPrzejsciowaOpis2.Name = "xrTableCellRoznicaPrzejsciowaOpis2";
            xrTableCellRoznicaPrzejsciowaOpis2.StylePriority.UseBorders = false;
            xrTableCellRoznicaPrzejsciowaOpis2.StylePriority.UseTextAlignment = false;
            xrTableCellRoznicaPrzejsciowaOpis2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCellRoznicaPrzejsciowaOpis2.Weight = 0.7746508509122932D;
            // 
            // labTytul
            // 
            labTytul.Font = new DevExpress.Drawing.DXFont("Verdana", 14.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238))) });
            labTytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 55.20833F);
            labTytul.Name = "labTytul";
            labTytul.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labTytul.SizeF = new System.Drawing.SizeF(786.9999F, 23F);
            labTytul.StylePriority.UseFont = false;
            labTytul.StylePriority.UseTextAlignment = false;
            labTytul.Text = "Różnice przejściowe dla środków trwałych";
            labTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // labMiesiac
            // 
            labMiesiac.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString('za miesiąc: {0:yyyy-MM}', ?Miesiac)") });
            labMiesiac.Font = new DevExpress.Drawing.DXFont("Verdana", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238))) });
            labMiesiac.LocationFloat = new DevExpress.Utils.PointFloat(0F, 78.20834F);
            labMiesiac.Name = "labMiesiac";
            labMiesiac.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labMiesiac.SizeF = new System.Drawing.SizeF(787F, 23F);
            labMiesiac.StylePriority.UseFont = false;
            labMiesiac.StylePriority.UseTextAlignment = false;
            labMiesiac.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labLokalizacja
            // 
            labLokalizacja.BackColor = System.Drawing.Color.WhiteSmoke;
            labLokalizacja.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            labLokalizacja.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LokalizacjaPelna]") });
            labLokalizacja.Font = new DevExpress.Drawing.DXFont("Verdana", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            labLokalizacja.LocationFloat = new DevExpress.Utils.PointFloat(83.9585F, 0F);
            labLokalizacja.Name = "labLokalizacja";
            labLokalizacja.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labLokalizacja.SizeF = new System.Drawing.SizeF(703.0414F, 23F);
            labLokalizacja.StylePriority.UseBackColor = false;
            labLokalizacja.StylePriority.UseBorders = false;
            labLokalizacja.StylePriority.UseFont = false;
            labLokalizacja.StylePriority.UseTextAlignment = false;
            labLokalizacja.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labLokalizacjaOpis
            // 
            labLokalizacjaOpis.BackColor = System.Drawing.Color.WhiteSmoke;
            labLokalizacjaOpis.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            labLokalizacjaOpis.LocationFloat = new DevExpress.Utils.PointFloat(2.384186E-05F, 0F);
            labLokalizacjaOpis.Name = "labLokalizacjaOpis";
            labLokalizacjaOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labLokalizacjaOpis.SizeF = new System.Drawing.SizeF(83.95832F, 23F);
            labLokalizacjaOpis.StylePriority.UseBackColor = false;
            labLokalizacjaOpis.StylePriority.UseBorders = false;
            labLokalizacjaOpis.StylePriority.UseTextAlignment = false;
            labLokalizacjaOpis.Text = "Lokalizacja:";
            labLokalizacjaOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableSum
            // 
            xrTableSum.KeepTogether = true;
            xrTableSum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTableSum.Name = "xrTableSum";
            xrTableSum.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow4, xrTableRow5 });
            xrTableSum.SizeF = new System.Drawing.SizeF(786.9998F, 40F);
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCellRazemBilans, xrTableCellWpBilansSum, xrTableCellDotychczasUmorzBilansSum, xrTableCellWartoscBiezacaBilansSum, xrTableCellRoznicaPrzejsciowaSum1 });
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 1D;
            // 
            // xrTableCellRazemBilans
            // 
            xrTableCellRazemBilans.Name = "xrTableCellRazemBilans";
            xrTableCellRazemBilans.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            xrTableCellRazemBilans.StylePriority.UsePadding = false;
            xrTableCellRazemBilans.StylePriority.UseTextAlignment = false;
            xrTableCellRazemBilans.Text = "Razem bilans.:";
            xrTableCellRazemBilans.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellRazemBilans.Weight = 1.6899563318777293D;
            // 
            // xrTableCellWpBilansSum
            // 
            xrTableCellWpBilansSum.BackColor = System.Drawing.Color.WhiteSmoke;
            xrTableCellWpBilansSum.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCellWpBilansSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([WartoscPoczatkowaBilans])") });
            xrTableCellWpBilansSum.Name = "xrTableCellWpBilansSum";
            xrTableCellWpBilansSum.StylePriority.UseBackColor = false;
            xrTableCellWpBilansSum.StylePriority.UseBorders = false;
            xrTableCellWpBilansSum.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            xrTableCellWpBilansSum.Summary = xrSummary1;
            xrTableCellWpBilansSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellWpBilansSum.TextFormatString = "{0:#,##0.00}";
            xrTableCellWpBilansSum.Weight = 0.4366813559719569D;
            // 
            // xrTableCellDotychczasUmorzBilansSum
            // 
            xrTableCellDotychczasUmorzBilansSum.BackColor = System.Drawing.Color.WhiteSmoke;
            xrTableCellDotychczasUmorzBilansSum.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCellDotychczasUmorzBilansSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([DotychczasUmorzBilans])") });
            xrTableCellDotychczasUmorzBilansSum.Name = "xrTableCellDotychczasUmorzBilansSum";
            xrTableCellDotychczasUmorzBilansSum.StylePriority.UseBackColor = false;
            xrTableCellDotychczasUmorzBilansSum.StylePriority.UseBorders = false;
            xrTableCellDotychczasUmorzBilansSum.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            xrTableCellDotychczasUmorzBilansSum.Summary = xrSummary2;
            xrTableCellDotychczasUmorzBilansSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellDotychczasUmorzBilansSum.TextFormatString = "{0:#,##0.00}";
            xrTableCellDotychczasUmorzBilansSum.Weight = 0.4366810894428903D;
            // 
            // xrTableCellWartoscBiezacaBilansSum
            // 
            xrTableCellWartoscBiezacaBilansSum.BackColor = System.Drawing.Color.WhiteSmoke;
            xrTableCellWartoscBiezacaBilansSum.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCellWartoscBiezacaBilansSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([WartoscBiezacaBilans])") });
            xrTableCellWartoscBiezacaBilansSum.Name = "xrTableCellWartoscBiezacaBilansSum";
            xrTableCellWartoscBiezacaBilansSum.StylePriority.UseBackColor = false;
            xrTableCellWartoscBiezacaBilansSum.StylePriority.UseBorders = false;
            xrTableCellWartoscBiezacaBilansSum.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            xrTableCellWartoscBiezacaBilansSum.Summary = xrSummary3;
            xrTableCellWartoscBiezacaBilansSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellWartoscBiezacaBilansSum.TextFormatString = "{0:#,##0.00}";
            xrTableCellWartoscBiezacaBilansSum.Weight = 0.4366806896492904D;
            // 
            // xrTableCellRoznicaPrzejsciowaSum1
            // 
            xrTableCellRoznicaPrzejsciowaSum1.BackColor = System.Drawing.Color.WhiteSmoke;
            xrTableCellRoznicaPrzejsciowaSum1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCellRoznicaPrzejsciowaSum1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([RoznicaPrzejsciowa])") });
            xrTableCellRoznicaPrzejsciowaSum1.Name = "xrTableCellRoznicaPrzejsciowaSum1";
            xrTableCellRoznicaPrzejsciowaSum1.RowSpan = 2;
            xrTableCellRoznicaPrzejsciowaSum1.StylePriority.UseBackColor = false;
            xrTableCellRoznicaPrzejsciowaSum1.StylePriority.UseBorders = false;
            xrTableCellRoznicaPrzejsciowaSum1.StylePriority.UseTextAlignment = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            xrTableCellRoznicaPrzejsciowaSum1.Summary = xrSummary4;
            xrTableCellRoznicaPrzejsciowaSum1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellRoznicaPrzejsciowaSum1.TextFormatString = "{0:#,##0.00}";
            xrTableCellRoznicaPrzejsciowaSum1.Weight = 0.4366806896492904D;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCellRazemPodatk, xrTableCellWpPodatkSum, xrTableCellDotychczasUmorzPodatkSum, xrTableCellWartoscBiezacaPodatkSum, xrTableCellRoznicaPrzejsciowaSum2 });
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 1D;
            // 
            // xrTableCellRazemPodatk
            // 
            xrTableCellRazemPodatk.Name = "xrTableCellRazemPodatk";
            xrTableCellRazemPodatk.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            xrTableCellRazemPodatk.StylePriority.UsePadding = false;
            xrTableCellRazemPodatk.StylePriority.UseTextAlignment = false;
            xrTableCellRazemPodatk.Text = "Razem podatk.:";
            xrTableCellRazemPodatk.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellRazemPodatk.Weight = 1.68995636519386D;
            // 
            // xrTableCellWpPodatkSum
            // 
            xrTableCellWpPodatkSum.BackColor = System.Drawing.Color.WhiteSmoke;
            xrTableCellWpPodatkSum.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCellWpPodatkSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([WartoscPoczatkowaPodatk])") });
            xrTableCellWpPodatkSum.Name = "xrTableCellWpPodatkSum";
            xrTableCellWpPodatkSum.StylePriority.UseBackColor = false;
            xrTableCellWpPodatkSum.StylePriority.UseBorders = false;
            xrTableCellWpPodatkSum.StylePriority.UseTextAlignment = false;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            xrTableCellWpPodatkSum.Summary = xrSummary5;
            xrTableCellWpPodatkSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellWpPodatkSum.TextFormatString = "{0:#,##0.00}";
            xrTableCellWpPodatkSum.Weight = 0.43668132265582615D;
            // 
            // xrTableCellDotychczasUmorzPodatkSum
            // 
            xrTableCellDotychczasUmorzPodatkSum.BackColor = System.Drawing.Color.WhiteSmoke;
            xrTableCellDotychczasUmorzPodatkSum.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCellDotychczasUmorzPodatkSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([DotychczasUmorzPodatk])") });
            xrTableCellDotychczasUmorzPodatkSum.Name = "xrTableCellDotychczasUmorzPodatkSum";
            xrTableCellDotychczasUmorzPodatkSum.StylePriority.UseBackColor = false;
            xrTableCellDotychczasUmorzPodatkSum.StylePriority.UseBorders = false;
            xrTableCellDotychczasUmorzPodatkSum.StylePriority.UseTextAlignment = false;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            xrTableCellDotychczasUmorzPodatkSum.Summary = xrSummary6;
            xrTableCellDotychczasUmorzPodatkSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellDotychczasUmorzPodatkSum.TextFormatString = "{0:#,##0.00}";
            xrTableCellDotychczasUmorzPodatkSum.Weight = 0.4366810894428903D;
            // 
            // xrTableCellWartoscBiezacaPodatkSum
            // 
            xrTableCellWartoscBiezacaPodatkSum.BackColor = System.Drawing.Color.WhiteSmoke;
            xrTableCellWartoscBiezacaPodatkSum.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCellWartoscBiezacaPodatkSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([WartoscBiezacaPodatk])") });
            xrTableCellWartoscBiezacaPodatkSum.Name = "xrTableCellWartoscBiezacaPodatkSum";
            xrTableCellWartoscBiezacaPodatkSum.StylePriority.UseBackColor = false;
            xrTableCellWartoscBiezacaPodatkSum.StylePriority.UseBorders = false;
            xrTableCellWartoscBiezacaPodatkSum.StylePriority.UseTextAlignment = false;
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            xrTableCellWartoscBiezacaPodatkSum.Summary = xrSummary7;
            xrTableCellWartoscBiezacaPodatkSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellWartoscBiezacaPodatkSum.TextFormatString = "{0:#,##0.00}";
            xrTableCellWartoscBiezacaPodatkSum.Weight = 0.4366806896492904D;
            // 
            // xrTableCellRoznicaPrzejsciowaSum2
            // 
            xrTableCellRoznicaPrzejsciowaSum2.Name = "xrTableCellRoznicaPrzejsciowaSum2";
            xrTableCellRoznicaPrzejsciowaSum2.StylePriority.UseTextAlignment = false;
            xrTableCellRoznicaPrzejsciowaSum2.Text = "xrTableCellRoznicaPrzejsciowaSum2";
            xrTableCellRoznicaPrzejsciowaSum2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellRoznicaPrzejsciowaSum2.Weight = 0.4366806896492904D;
            // 
            // xrLabel1
            // 
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 113.5417F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(146.926F, 23F);
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "Lokalizacja:";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel2
            // 
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 136.5417F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(146.926F, 23F);
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "Grupa środków:";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel3
            // 
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 159.5416F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(146.926F, 23F);
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "Nr inwentarzowy:";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel4
            // 
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 182.5416F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(146.926F, 22.99999F);
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "Rodzaj kartoteki:";
            xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel5
            // 
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 205.5416F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new System.Drawing.SizeF(146.926F, 23F);
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.Text = "Data przyjęcia na stan:";
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel6
            // 
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 228.5416F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new System.Drawing.SizeF(146.926F, 23F);
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "Typ własności:";
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrPageInfo
            // 
            xrPageInfo.Font = new DevExpress.Drawing.DXFont("Verdana", 10F);
            xrPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(630.0416F, 0F);
            xrPageInfo.Name = "xrPageInfo";
            xrPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo.SizeF = new System.Drawing.SizeF(156.9583F, 15F);
            xrPageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrPageInfoData
            // 
            xrPageInfoData.LocationFloat = new DevExpress.Utils.PointFloat(701.5829F, 0F);
            xrPageInfoData.Name = "xrPageInfoData";
            xrPageInfoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfoData.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfoData.SizeF = new System.Drawing.SizeF(85.41669F, 23F);
            xrPageInfoData.StylePriority.UseTextAlignment = false;
            xrPageInfoData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrPageInfoData.TextFormatString = "{0:yyyy-MM-dd}";
            // 
            // labAdresFirmy
            // 
            labAdresFirmy.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?AdresFirmy") });
            labAdresFirmy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23F);
            labAdresFirmy.Name = "labAdresFirmy";
            labAdresFirmy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labAdresFirmy.SizeF = new System.Drawing.SizeF(699.5828F, 23F);
            // 
            // labNazwaFirmy
            // 
            labNazwaFirmy.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?NazwaFirmy") });
            labNazwaFirmy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            labNazwaFirmy.Name = "labNazwaFirmy";
            labNazwaFirmy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labNazwaFirmy.SizeF = new System.Drawing.SizeF(699.5828F, 23F);
            // 
            // Miesiac
            // 
            this.Miesiac.AllowNull = true;
            this.Miesiac.Name = "Miesiac";
            this.Miesiac.Type = typeof(System.DateTime);
            this.Miesiac.ValueInfo = "2000-01-01";
            this.Miesiac.Visible = false;
            // 
            // AdresFirmy
            // 
            this.AdresFirmy.Name = "AdresFirmy";
            this.AdresFirmy.Visible = false;
            // 
            // NazwaFirmy
            // 
            this.NazwaFirmy.Name = "NazwaFirmy";
            this.NazwaFirmy.Visible = false;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTableST });
            this.Detail.HeightF = 42.70834F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 20F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 20F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPageInfoData,
            labAdresFirmy,
            labNazwaFirmy,
            xrLabel6,
            xrLabel5,
            xrLabel4,
            xrLabel3,
            xrLabel2,
            xrLabel1,
            this.labFiltrTypWlasnosci,
            this.labFiltrDataPrzyjeciaNaStan,
            this.labFiltrTypST,
            this.labFiltrNrInwentarzowy,
            this.labFiltrGrupaSr,
            this.labFiltrLokalizacja,
            labMiesiac,
            xrTableNaglowek,
            labTytul});
            this.ReportHeader.HeightF = 314.0417F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // labFiltrTypWlasnosci
            // 
            this.labFiltrTypWlasnosci.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?OpisWybranychTypowWlasnosci") });
            this.labFiltrTypWlasnosci.LocationFloat = new DevExpress.Utils.PointFloat(146.926F, 228.5416F);
            this.labFiltrTypWlasnosci.Name = "labFiltrTypWlasnosci";
            this.labFiltrTypWlasnosci.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labFiltrTypWlasnosci.SizeF = new System.Drawing.SizeF(640.0737F, 23F);
            // 
            // labFiltrDataPrzyjeciaNaStan
            // 
            this.labFiltrDataPrzyjeciaNaStan.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?OpisDatPrzyjeciaNaStan") });
            this.labFiltrDataPrzyjeciaNaStan.LocationFloat = new DevExpress.Utils.PointFloat(146.9259F, 205.5416F);
            this.labFiltrDataPrzyjeciaNaStan.Name = "labFiltrDataPrzyjeciaNaStan";
            this.labFiltrDataPrzyjeciaNaStan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labFiltrDataPrzyjeciaNaStan.SizeF = new System.Drawing.SizeF(640.0737F, 23F);
            // 
            // labFiltrTypST
            // 
            this.labFiltrTypST.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?OpisTypuST") });
            this.labFiltrTypST.LocationFloat = new DevExpress.Utils.PointFloat(146.9259F, 182.5416F);
            this.labFiltrTypST.Name = "labFiltrTypST";
            this.labFiltrTypST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labFiltrTypST.SizeF = new System.Drawing.SizeF(640.0738F, 22.99999F);
            // 
            // labFiltrNrInwentarzowy
            // 
            this.labFiltrNrInwentarzowy.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?OpisWybranegoSrodka") });
            this.labFiltrNrInwentarzowy.LocationFloat = new DevExpress.Utils.PointFloat(146.9259F, 159.5416F);
            this.labFiltrNrInwentarzowy.Name = "labFiltrNrInwentarzowy";
            this.labFiltrNrInwentarzowy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labFiltrNrInwentarzowy.SizeF = new System.Drawing.SizeF(640.074F, 23F);
            // 
            // labFiltrGrupaSr
            // 
            this.labFiltrGrupaSr.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?OpisGrupySr") });
            this.labFiltrGrupaSr.LocationFloat = new DevExpress.Utils.PointFloat(146.9259F, 136.5417F);
            this.labFiltrGrupaSr.Name = "labFiltrGrupaSr";
            this.labFiltrGrupaSr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labFiltrGrupaSr.SizeF = new System.Drawing.SizeF(640.0739F, 23F);
            // 
            // labFiltrLokalizacja
            // 
            this.labFiltrLokalizacja.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?OpisOrganizacji") });
            this.labFiltrLokalizacja.LocationFloat = new DevExpress.Utils.PointFloat(146.9259F, 113.5417F);
            this.labFiltrLokalizacja.Name = "labFiltrLokalizacja";
            this.labFiltrLokalizacja.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labFiltrLokalizacja.SizeF = new System.Drawing.SizeF(640.074F, 23F);
            // 
            // OpisWybranychTypowWlasnosci
            // 
            this.OpisWybranychTypowWlasnosci.Name = "OpisWybranychTypowWlasnosci";
            this.OpisWybranychTypowWlasnosci.Visible = false;
            // 
            // OpisDatPrzyjeciaNaStan
            // 
            this.OpisDatPrzyjeciaNaStan.Name = "OpisDatPrzyjeciaNaStan";
            this.OpisDatPrzyjeciaNaStan.Visible = false;
            // 
            // OpisTypuST
            // 
            this.OpisTypuST.Name = "OpisTypuST";
            this.OpisTypuST.Visible = false;
            // 
            // OpisWybranegoSrodka
            // 
            this.OpisWybranegoSrodka.Name = "OpisWybranegoSrodka";
            this.OpisWybranegoSrodka.Visible = false;
            // 
            // OpisGrupySr
            // 
            this.OpisGrupySr.Name = "OpisGrupySr";
            this.OpisGrupySr.Visible = false;
            // 
            // OpisOrganizacji
            // 
            this.OpisOrganizacji.Name = "OpisOrganizacji";
            this.OpisOrganizacji.Visible = false;
            // 
            // GroupHeader
            // 
            this.GroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { labLokalizacja, labLokalizacjaOpis });
            this.GroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("LokalizacjaPelna", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("IdOrganizacji", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.GroupHeader.HeightF = 23F;
            this.GroupHeader.KeepTogether = true;
            this.GroupHeader.Name = "GroupHeader";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPageInfo });
            this.PageFooter.HeightF = 15F;
            this.PageFooter.Name = "PageFooter";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTableSum });
            this.ReportFooter.HeightF = 40F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // dsRoznicePrzejscioweDlaST
            // 
            this.dsRoznicePrzejscioweDlaST.DataSource = typeof(ixroRa.Common.Models.RoznicaPrzejsciowaDlaST);
            this.dsRoznicePrzejscioweDlaST.Name = "dsRoznicePrzejscioweDlaST";
            // 
            // RoznicePrzejscioweDlaST
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.GroupHeader,
            this.PageFooter,
            this.ReportFooter});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { this.dsRoznicePrzejscioweDlaST });
            this.DataSource = this.dsRoznicePrzejscioweDlaST;
            this.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            this.Margins = new DevExpress.Drawing.DXMargins(20F, 20F, 20F, 20F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.NazwaFirmy,
            this.AdresFirmy,
            this.Miesiac,
            this.OpisOrganizacji,
            this.OpisGrupySr,
            this.OpisWybranegoSrodka,
            this.OpisTypuST,
            this.OpisDatPrzyjeciaNaStan,
            this.OpisWybranychTypowWlasnosci});
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(xrTableST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTableNaglowek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTableSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRoznicePrzejscioweDlaST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel labFiltrGrupaSr;
        private DevExpress.XtraReports.UI.XRLabel labFiltrLokalizacja;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel labFiltrTypST;
        private DevExpress.XtraReports.UI.XRLabel labFiltrNrInwentarzowy;
        private DevExpress.XtraReports.UI.XRLabel labFiltrTypWlasnosci;
        private DevExpress.XtraReports.UI.XRLabel labFiltrDataPrzyjeciaNaStan;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource dsRoznicePrzejscioweDlaST;
        private DevExpress.XtraReports.Parameters.Parameter NazwaFirmy;
        private DevExpress.XtraReports.Parameters.Parameter AdresFirmy;
        private DevExpress.XtraReports.Parameters.Parameter Miesiac;
        private DevExpress.XtraReports.Parameters.Parameter OpisOrganizacji;
        private DevExpress.XtraReports.Parameters.Parameter OpisGrupySr;
        private DevExpress.XtraReports.Parameters.Parameter OpisWybranegoSrodka;
        private DevExpress.XtraReports.Parameters.Parameter OpisTypuST;
        private DevExpress.XtraReports.Parameters.Parameter OpisDatPrzyjeciaNaStan;
        private DevExpress.XtraReports.Parameters.Parameter OpisWybranychTypowWlasnosci;
    }
}
