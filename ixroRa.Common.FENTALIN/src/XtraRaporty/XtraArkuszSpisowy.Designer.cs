namespace ixroRa.Common.FENTALIN.XtraRaporty
{
    partial class XtraArkuszSpisowy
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
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle1 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle2 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle3 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraArkuszSpisowy));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTableArkusz = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellLp1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNrInwentarzowy = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNazwaElemST = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellImieUzytkElemST = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSkan1L = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellKod1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZtOK1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZtDEL1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSkan1P = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellLp2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.shapeSkan1 = new DevExpress.XtraReports.UI.XRShape();
            this.cellCharakterystykaElemST = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNazwUzytkElemST = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSkan2L = new DevExpress.XtraReports.UI.XRTableCell();
            this.shapeSkan2 = new DevExpress.XtraReports.UI.XRShape();
            this.cellKod2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZtOK2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZtDEL2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSkan2P = new DevExpress.XtraReports.UI.XRTableCell();
            this.shapeSkan3 = new DevExpress.XtraReports.UI.XRShape();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellLp3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellKody = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDataGodzSpisuElemST = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSkan3L = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellKod3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZtOK3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZtDEL3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSkan3P = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrBarCode = new DevExpress.XtraReports.UI.XRBarCode();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.labInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.labNrTrasyPolki = new DevExpress.XtraReports.UI.XRLabel();
            this.labLokalizacja = new DevExpress.XtraReports.UI.XRLabel();
            this.labLokalizacjaOpis = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlDaneInwent = new DevExpress.XtraReports.UI.XRPanel();
            this.labStanNaDzien = new DevExpress.XtraReports.UI.XRLabel();
            this.labNazwaInwent = new DevExpress.XtraReports.UI.XRLabel();
            this.labDataZak = new DevExpress.XtraReports.UI.XRLabel();
            this.labDataRoz = new DevExpress.XtraReports.UI.XRLabel();
            this.labDataGodz = new DevExpress.XtraReports.UI.XRLabel();
            this.labCzlonek3 = new DevExpress.XtraReports.UI.XRLabel();
            this.labCzlonek2 = new DevExpress.XtraReports.UI.XRLabel();
            this.labCzlonek1 = new DevExpress.XtraReports.UI.XRLabel();
            this.labPrzewodniczacy = new DevExpress.XtraReports.UI.XRLabel();
            this.labKomisjaOpis = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.labTytul = new DevExpress.XtraReports.UI.XRLabel();
            this.labAdresFirmy = new DevExpress.XtraReports.UI.XRLabel();
            this.labNazwaFirmy = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeaderArkusz = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTableNaglowek = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableNaglowekRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellOpis1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellOpis2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableNaglowekRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellLpOpis1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNrInwentarzowyOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNazwaElemSTOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellImieUzytkElemSTOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSkanOpis1L = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellKodOpis1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZtOkOpis1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZtDelOpis1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSkanOpis1P = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableNaglowekRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellLpOpis2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellCharakterystykaElemSTOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellNazwUzytkElemSTOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSkanOpis2L = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellKodOpis2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZtOkOpis2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZtDelOpis2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSkanOpis2P = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableNaglowekRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellLpOpis3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellKodyOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDataGodzSpisuElemSTOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSkanOpis3L = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellKodOpis3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZtOkOpis3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZtDelOpis3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSkanOpis3P = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.labOdpowiedzialnyImieNazw = new DevExpress.XtraReports.UI.XRLabel();
            this.labCzlonek3ImieNazw = new DevExpress.XtraReports.UI.XRLabel();
            this.labCzlonek2ImieNazw = new DevExpress.XtraReports.UI.XRLabel();
            this.labCzlonek1ImieNazw = new DevExpress.XtraReports.UI.XRLabel();
            this.labPrzewodniczacyImieNazw = new DevExpress.XtraReports.UI.XRLabel();
            this.labOdpowiedzialnyPodpis = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.labCzlonek1Podpis = new DevExpress.XtraReports.UI.XRLabel();
            this.labCzlonek3Podpis = new DevExpress.XtraReports.UI.XRLabel();
            this.labPrzewodniczacyPodpis = new DevExpress.XtraReports.UI.XRLabel();
            this.labCzlonek2Podpis = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.GroupFooterArkusz = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.NazwaFirmy = new DevExpress.XtraReports.Parameters.Parameter();
            this.AdresFirmy = new DevExpress.XtraReports.Parameters.Parameter();
            this.DataRaportu = new DevExpress.XtraReports.Parameters.Parameter();
            this.GodzRaportu = new DevExpress.XtraReports.Parameters.Parameter();
            this.SymbolKoduGlownego = new DevExpress.XtraReports.Parameters.Parameter();
            this.DataGodzSpisuElemST = new DevExpress.XtraReports.Parameters.Parameter();
            this.KodGlownyDlaNadwyzek = new DevExpress.XtraReports.Parameters.Parameter();
            this.Zalacznik = new DevExpress.XtraReports.Parameters.Parameter();
            this.NazwaInwent = new DevExpress.XtraReports.Parameters.Parameter();
            this.StanNaDzien = new DevExpress.XtraReports.Parameters.Parameter();
            this.NrArkusza = new DevExpress.XtraReports.Parameters.Parameter();
            this.DataRoz = new DevExpress.XtraReports.Parameters.Parameter();
            this.DataZak = new DevExpress.XtraReports.Parameters.Parameter();
            this.PrzewodniczacyImie = new DevExpress.XtraReports.Parameters.Parameter();
            this.PrzewodniczacyNazwisko = new DevExpress.XtraReports.Parameters.Parameter();
            this.Czlonek1Imie = new DevExpress.XtraReports.Parameters.Parameter();
            this.Czlonek1Nazwisko = new DevExpress.XtraReports.Parameters.Parameter();
            this.Czlonek2Imie = new DevExpress.XtraReports.Parameters.Parameter();
            this.Czlonek2Nazwisko = new DevExpress.XtraReports.Parameters.Parameter();
            this.Czlonek3Imie = new DevExpress.XtraReports.Parameters.Parameter();
            this.Czlonek3Nazwisko = new DevExpress.XtraReports.Parameters.Parameter();
            this.OdpowiedzialnyImie = new DevExpress.XtraReports.Parameters.Parameter();
            this.OdpowiedzialnyNazwisko = new DevExpress.XtraReports.Parameters.Parameter();
            this.AdresPSD = new DevExpress.XtraReports.Parameters.Parameter();
            this.Lokalizacja = new DevExpress.XtraReports.Parameters.Parameter();
            this.PunktPSD = new DevExpress.XtraReports.Parameters.Parameter();
            this.OdpowiedzialnyPSD = new DevExpress.XtraReports.Parameters.Parameter();
            this.NrTrasyPolki = new DevExpress.XtraReports.Parameters.Parameter();
            this.SalonikMarket = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableArkusz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableNaglowek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableArkusz});
            this.Detail.HeightF = 79.99998F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableArkusz
            // 
            this.xrTableArkusz.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableArkusz.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            this.xrTableArkusz.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableArkusz.Name = "xrTableArkusz";
            this.xrTableArkusz.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTableArkusz.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow6});
            this.xrTableArkusz.SizeF = new System.Drawing.SizeF(796.9965F, 78F);
            this.xrTableArkusz.StylePriority.UseBackColor = false;
            this.xrTableArkusz.StylePriority.UseBorders = false;
            this.xrTableArkusz.StylePriority.UseFont = false;
            this.xrTableArkusz.StylePriority.UsePadding = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellLp1,
            this.cellNrInwentarzowy,
            this.cellNazwaElemST,
            this.cellImieUzytkElemST,
            this.cellSkan1L,
            this.cellKod1,
            this.cellZtOK1,
            this.cellZtDEL1,
            this.cellSkan1P});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1.04D;
            // 
            // cellLp1
            // 
            this.cellLp1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellLp1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumRecordNumber()")});
            this.cellLp1.Name = "cellLp1";
            this.cellLp1.StylePriority.UseBorders = false;
            this.cellLp1.StylePriority.UsePadding = false;
            this.cellLp1.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellLp1.Summary = xrSummary1;
            this.cellLp1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellLp1.Weight = 0.12256097836653818D;
            this.cellLp1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cellLp1_BeforePrint);
            // 
            // cellNrInwentarzowy
            // 
            this.cellNrInwentarzowy.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellNrInwentarzowy.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ED_NUMER_EWIDENCYJNY]")});
            this.cellNrInwentarzowy.Name = "cellNrInwentarzowy";
            this.cellNrInwentarzowy.StylePriority.UseBorders = false;
            this.cellNrInwentarzowy.StylePriority.UsePadding = false;
            this.cellNrInwentarzowy.Weight = 0.3944142549233923D;
            // 
            // cellNazwaElemST
            // 
            this.cellNazwaElemST.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.cellNazwaElemST.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SE_NAZWA]")});
            this.cellNazwaElemST.Name = "cellNazwaElemST";
            this.cellNazwaElemST.StylePriority.UseBorders = false;
            this.cellNazwaElemST.Weight = 0.8757439927787747D;
            // 
            // cellImieUzytkElemST
            // 
            this.cellImieUzytkElemST.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellImieUzytkElemST.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(([SZI_STATUS] == 'ZTNEW') And (Not ?KodGlownyDlaNadwyzek), '', [UST_IMIE])")});
            this.cellImieUzytkElemST.Name = "cellImieUzytkElemST";
            this.cellImieUzytkElemST.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5, 100F);
            this.cellImieUzytkElemST.StylePriority.UseBorders = false;
            this.cellImieUzytkElemST.StylePriority.UsePadding = false;
            this.cellImieUzytkElemST.StylePriority.UseTextAlignment = false;
            this.cellImieUzytkElemST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellImieUzytkElemST.Weight = 0.3379391257571227D;
            // 
            // cellSkan1L
            // 
            this.cellSkan1L.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellSkan1L.Name = "cellSkan1L";
            this.cellSkan1L.StylePriority.UseBorders = false;
            this.cellSkan1L.Weight = 0.12256097836653822D;
            // 
            // cellKod1
            // 
            this.cellKod1.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.cellKod1.Name = "cellKod1";
            this.cellKod1.StylePriority.UseBorders = false;
            this.cellKod1.Weight = 0.6067683038134347D;
            this.cellKod1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cellKod_BeforePrint);
            // 
            // cellZtOK1
            // 
            this.cellZtOK1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellZtOK1.Name = "cellZtOK1";
            this.cellZtOK1.StylePriority.UseBorders = false;
            this.cellZtOK1.StylePriority.UseFont = false;
            this.cellZtOK1.StylePriority.UseTextAlignment = false;
            this.cellZtOK1.Weight = 0.16664674891581263D;
            this.cellZtOK1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cellClearLeft);
            // 
            // cellZtDEL1
            // 
            this.cellZtDEL1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellZtDEL1.Name = "cellZtDEL1";
            this.cellZtDEL1.StylePriority.UseBorders = false;
            this.cellZtDEL1.StylePriority.UseFont = false;
            this.cellZtDEL1.StylePriority.UseTextAlignment = false;
            this.cellZtDEL1.Weight = 0.1666456374157196D;
            this.cellZtDEL1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cellClearLeft);
            // 
            // cellSkan1P
            // 
            this.cellSkan1P.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.cellSkan1P.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(([SZI_STATUS] == 'ZTNEW') And (Not ?KodGlownyDlaNadwyzek), [UST_IMIE], '')")});
            this.cellSkan1P.Name = "cellSkan1P";
            this.cellSkan1P.StylePriority.UseBorders = false;
            this.cellSkan1P.StylePriority.UseTextAlignment = false;
            this.cellSkan1P.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellSkan1P.Weight = 0.12256091013618066D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellLp2,
            this.cellCharakterystykaElemST,
            this.cellNazwUzytkElemST,
            this.cellSkan2L,
            this.cellKod2,
            this.cellZtOK2,
            this.cellZtDEL2,
            this.cellSkan2P});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1.04D;
            // 
            // cellLp2
            // 
            this.cellLp2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellLp2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.shapeSkan1});
            this.cellLp2.Name = "cellLp2";
            this.cellLp2.StylePriority.UseBackColor = false;
            this.cellLp2.StylePriority.UseBorders = false;
            this.cellLp2.StylePriority.UseTextAlignment = false;
            this.cellLp2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellLp2.Weight = 0.12256097836653818D;
            // 
            // shapeSkan1
            // 
            this.shapeSkan1.BackColor = System.Drawing.Color.Black;
            this.shapeSkan1.LocationFloat = new DevExpress.Utils.PointFloat(5F, 5F);
            this.shapeSkan1.Name = "shapeSkan1";
            this.shapeSkan1.Shape = shapeRectangle1;
            this.shapeSkan1.SizeF = new System.Drawing.SizeF(23.5F, 15F);
            this.shapeSkan1.StylePriority.UseBackColor = false;
            this.shapeSkan1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.shapeSkan1_BeforePrint);
            // 
            // cellCharakterystykaElemST
            // 
            this.cellCharakterystykaElemST.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellCharakterystykaElemST.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SZI_CHARAKTERYSTYKA]")});
            this.cellCharakterystykaElemST.Name = "cellCharakterystykaElemST";
            this.cellCharakterystykaElemST.StylePriority.UseBorders = false;
            this.cellCharakterystykaElemST.Weight = 1.2701581532823791D;
            // 
            // cellNazwUzytkElemST
            // 
            this.cellNazwUzytkElemST.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellNazwUzytkElemST.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(([SZI_STATUS] == 'ZTNEW') And (Not ?KodGlownyDlaNadwyzek), '', [UST_NAZWISKO])")});
            this.cellNazwUzytkElemST.Name = "cellNazwUzytkElemST";
            this.cellNazwUzytkElemST.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5, 100F);
            this.cellNazwUzytkElemST.StylePriority.UseBorders = false;
            this.cellNazwUzytkElemST.StylePriority.UsePadding = false;
            this.cellNazwUzytkElemST.StylePriority.UseTextAlignment = false;
            this.cellNazwUzytkElemST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellNazwUzytkElemST.Weight = 0.33793912575712265D;
            // 
            // cellSkan2L
            // 
            this.cellSkan2L.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellSkan2L.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.shapeSkan2});
            this.cellSkan2L.Name = "cellSkan2L";
            this.cellSkan2L.StylePriority.UseBorders = false;
            this.cellSkan2L.Weight = 0.12256097160380702D;
            // 
            // shapeSkan2
            // 
            this.shapeSkan2.BackColor = System.Drawing.Color.Black;
            this.shapeSkan2.LocationFloat = new DevExpress.Utils.PointFloat(5F, 5.000051F);
            this.shapeSkan2.Name = "shapeSkan2";
            this.shapeSkan2.Shape = shapeRectangle2;
            this.shapeSkan2.SizeF = new System.Drawing.SizeF(23.5F, 15F);
            this.shapeSkan2.StylePriority.UseBackColor = false;
            this.shapeSkan2.Visible = false;
            this.shapeSkan2.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.shapeSkan2_BeforePrint);
            // 
            // cellKod2
            // 
            this.cellKod2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[XR_KOD_GLOWNY]")});
            this.cellKod2.Name = "cellKod2";
            this.cellKod2.Weight = 0.606768338919332D;
            this.cellKod2.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cellKod_BeforePrint);
            // 
            // cellZtOK2
            // 
            this.cellZtOK2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellZtOK2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([SZI_STATUS] == 'ZT_OK', 'X', '')")});
            this.cellZtOK2.Font = new DevExpress.Drawing.DXFont("Verdana", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellZtOK2.Name = "cellZtOK2";
            this.cellZtOK2.StylePriority.UseBorders = false;
            this.cellZtOK2.StylePriority.UseFont = false;
            this.cellZtOK2.StylePriority.UseTextAlignment = false;
            this.cellZtOK2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellZtOK2.Weight = 0.166646972645912D;
            this.cellZtOK2.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cellClearLeft);
            // 
            // cellZtDEL2
            // 
            this.cellZtDEL2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellZtDEL2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([SZI_STATUS] == 'ZTDEL', 'X', '')")});
            this.cellZtDEL2.Font = new DevExpress.Drawing.DXFont("Verdana", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellZtDEL2.Name = "cellZtDEL2";
            this.cellZtDEL2.StylePriority.UseBorders = false;
            this.cellZtDEL2.StylePriority.UseFont = false;
            this.cellZtDEL2.StylePriority.UseTextAlignment = false;
            this.cellZtDEL2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellZtDEL2.Weight = 0.16664561794594596D;
            this.cellZtDEL2.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cellClearLeft);
            // 
            // cellSkan2P
            // 
            this.cellSkan2P.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.cellSkan2P.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.shapeSkan3});
            this.cellSkan2P.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(([SZI_STATUS] == 'ZTNEW') And (Not ?KodGlownyDlaNadwyzek), [UST_NAZWISKO], '')")});
            this.cellSkan2P.Name = "cellSkan2P";
            this.cellSkan2P.StylePriority.UseBackColor = false;
            this.cellSkan2P.StylePriority.UseBorderColor = false;
            this.cellSkan2P.StylePriority.UseBorders = false;
            this.cellSkan2P.StylePriority.UseBorderWidth = false;
            this.cellSkan2P.StylePriority.UseForeColor = false;
            this.cellSkan2P.StylePriority.UsePadding = false;
            this.cellSkan2P.StylePriority.UseTextAlignment = false;
            this.cellSkan2P.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellSkan2P.Weight = 0.12256077195247644D;
            // 
            // shapeSkan3
            // 
            this.shapeSkan3.BackColor = System.Drawing.Color.Black;
            this.shapeSkan3.LocationFloat = new DevExpress.Utils.PointFloat(5F, 5F);
            this.shapeSkan3.Name = "shapeSkan3";
            this.shapeSkan3.Shape = shapeRectangle3;
            this.shapeSkan3.SizeF = new System.Drawing.SizeF(23.5F, 15F);
            this.shapeSkan3.StylePriority.UseBackColor = false;
            this.shapeSkan3.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.shapeSkan3_BeforePrint);
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellLp3,
            this.cellKody,
            this.cellDataGodzSpisuElemST,
            this.cellSkan3L,
            this.cellKod3,
            this.cellZtOK3,
            this.cellZtDEL3,
            this.cellSkan3P});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1.04D;
            // 
            // cellLp3
            // 
            this.cellLp3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellLp3.Name = "cellLp3";
            this.cellLp3.StylePriority.UseBorders = false;
            this.cellLp3.Weight = 0.12256097836653818D;
            // 
            // cellKody
            // 
            this.cellKody.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellKody.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[XR_KODY]")});
            this.cellKody.Name = "cellKody";
            this.cellKody.StylePriority.UseBorders = false;
            this.cellKody.Weight = 1.270158216688368D;
            // 
            // cellDataGodzSpisuElemST
            // 
            this.cellDataGodzSpisuElemST.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellDataGodzSpisuElemST.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(?DataGodzSpisuElemST, FormatString('{0:yyyy-MM-dd HH:mm}', [DATA_SPISU_ELEMENTU_ST]), '')")});
            this.cellDataGodzSpisuElemST.Font = new DevExpress.Drawing.DXFont("Verdana", 6F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.cellDataGodzSpisuElemST.Name = "cellDataGodzSpisuElemST";
            this.cellDataGodzSpisuElemST.StylePriority.UseBorders = false;
            this.cellDataGodzSpisuElemST.StylePriority.UseFont = false;
            this.cellDataGodzSpisuElemST.Weight = 0.33793911582839953D;
            // 
            // cellSkan3L
            // 
            this.cellSkan3L.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellSkan3L.Name = "cellSkan3L";
            this.cellSkan3L.StylePriority.UseBackColor = false;
            this.cellSkan3L.StylePriority.UseBorders = false;
            this.cellSkan3L.Weight = 0.12256108491185992D;
            // 
            // cellKod3
            // 
            this.cellKod3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellKod3.Name = "cellKod3";
            this.cellKod3.StylePriority.UseBorders = false;
            this.cellKod3.Weight = 0.6067685615294885D;
            this.cellKod3.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cellKod_BeforePrint);
            // 
            // cellZtOK3
            // 
            this.cellZtOK3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellZtOK3.Name = "cellZtOK3";
            this.cellZtOK3.StylePriority.UseBorders = false;
            this.cellZtOK3.Weight = 0.1666467479681688D;
            this.cellZtOK3.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cellClearLeft);
            // 
            // cellZtDEL3
            // 
            this.cellZtDEL3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellZtDEL3.Name = "cellZtDEL3";
            this.cellZtDEL3.StylePriority.UseBorders = false;
            this.cellZtDEL3.Weight = 0.1666454029169402D;
            this.cellZtDEL3.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cellClearLeft);
            // 
            // cellSkan3P
            // 
            this.cellSkan3P.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellSkan3P.Name = "cellSkan3P";
            this.cellSkan3P.StylePriority.UseBorders = false;
            this.cellSkan3P.Weight = 0.12256082226375009D;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrBarCode});
            this.TopMargin.HeightF = 60F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrBarCode
            // 
            this.xrBarCode.Alignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrBarCode.Font = new DevExpress.Drawing.DXFont("Verdana", 6F);
            this.xrBarCode.LocationFloat = new DevExpress.Utils.PointFloat(442F, 10F);
            this.xrBarCode.Module = 1.2F;
            this.xrBarCode.Name = "xrBarCode";
            this.xrBarCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
            this.xrBarCode.SizeF = new System.Drawing.SizeF(292F, 50F);
            code128Generator1.CharacterSet = DevExpress.XtraPrinting.BarCode.Code128Charset.CharsetC;
            this.xrBarCode.Symbology = code128Generator1;
            this.xrBarCode.Text = "000000000000000000";
            this.xrBarCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrBarCode.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrBarCode_PrintOnPage);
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
            this.labInfo,
            this.labNrTrasyPolki,
            this.labLokalizacja,
            this.labLokalizacjaOpis,
            this.pnlDaneInwent,
            this.labTytul,
            this.labAdresFirmy,
            this.labNazwaFirmy});
            this.ReportHeader.HeightF = 206.375F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // labInfo
            // 
            this.labInfo.CanShrink = true;
            this.labInfo.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(?SalonikMarket, FormatString('Odpowiedzialny materialnie: {0} {1}', ?OdpowiedzialnyImie, ?OdpowiedzialnyNazwisko), '')")});
            this.labInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 183.375F);
            this.labInfo.Name = "labInfo";
            this.labInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 2, 0, 0, 100F);
            this.labInfo.SizeF = new System.Drawing.SizeF(796.9966F, 23F);
            this.labInfo.StylePriority.UsePadding = false;
            // 
            // labNrTrasyPolki
            // 
            this.labNrTrasyPolki.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(?PunktPSD, ?NrTrasyPolki, '')")});
            this.labNrTrasyPolki.LocationFloat = new DevExpress.Utils.PointFloat(707.4166F, 155.875F);
            this.labNrTrasyPolki.Name = "labNrTrasyPolki";
            this.labNrTrasyPolki.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labNrTrasyPolki.SizeF = new System.Drawing.SizeF(89.58331F, 23F);
            this.labNrTrasyPolki.StylePriority.UseTextAlignment = false;
            this.labNrTrasyPolki.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // labLokalizacja
            // 
            this.labLokalizacja.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Lokalizacja + Iif(?PunktPSD, NewLine() + ?AdresPSD, '')")});
            this.labLokalizacja.LocationFloat = new DevExpress.Utils.PointFloat(99.70834F, 155.875F);
            this.labLokalizacja.Multiline = true;
            this.labLokalizacja.Name = "labLokalizacja";
            this.labLokalizacja.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labLokalizacja.SizeF = new System.Drawing.SizeF(607.7083F, 23F);
            // 
            // labLokalizacjaOpis
            // 
            this.labLokalizacjaOpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 155.875F);
            this.labLokalizacjaOpis.Name = "labLokalizacjaOpis";
            this.labLokalizacjaOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labLokalizacjaOpis.SizeF = new System.Drawing.SizeF(92.70834F, 23F);
            this.labLokalizacjaOpis.StylePriority.UseTextAlignment = false;
            this.labLokalizacjaOpis.Text = "Lokalizacja:";
            this.labLokalizacjaOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // pnlDaneInwent
            // 
            this.pnlDaneInwent.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlDaneInwent.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labStanNaDzien,
            this.labNazwaInwent,
            this.labDataZak,
            this.labDataRoz,
            this.labDataGodz,
            this.labCzlonek3,
            this.labCzlonek2,
            this.labCzlonek1,
            this.labPrzewodniczacy,
            this.labKomisjaOpis,
            this.xrLine2,
            this.xrLine1});
            this.pnlDaneInwent.LocationFloat = new DevExpress.Utils.PointFloat(0F, 89.99999F);
            this.pnlDaneInwent.Name = "pnlDaneInwent";
            this.pnlDaneInwent.SizeF = new System.Drawing.SizeF(797F, 61.87501F);
            this.pnlDaneInwent.StylePriority.UseBorders = false;
            // 
            // labStanNaDzien
            // 
            this.labStanNaDzien.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labStanNaDzien.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString('Spis wg stanu na dzień: {0}', ?StanNaDzien)")});
            this.labStanNaDzien.Font = new DevExpress.Drawing.DXFont("Verdana", 6F);
            this.labStanNaDzien.LocationFloat = new DevExpress.Utils.PointFloat(4.00001F, 32.99999F);
            this.labStanNaDzien.Name = "labStanNaDzien";
            this.labStanNaDzien.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labStanNaDzien.SizeF = new System.Drawing.SizeF(219.1667F, 23F);
            this.labStanNaDzien.StylePriority.UseBorders = false;
            this.labStanNaDzien.StylePriority.UseFont = false;
            // 
            // labNazwaInwent
            // 
            this.labNazwaInwent.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labNazwaInwent.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?NazwaInwent")});
            this.labNazwaInwent.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            this.labNazwaInwent.LocationFloat = new DevExpress.Utils.PointFloat(4.000007F, 10.00001F);
            this.labNazwaInwent.Name = "labNazwaInwent";
            this.labNazwaInwent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labNazwaInwent.SizeF = new System.Drawing.SizeF(219.1667F, 23F);
            this.labNazwaInwent.StylePriority.UseBorders = false;
            this.labNazwaInwent.StylePriority.UseFont = false;
            // 
            // labDataZak
            // 
            this.labDataZak.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labDataZak.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString('Zakończenie spisu: {0}', ?DataZak)")});
            this.labDataZak.Font = new DevExpress.Drawing.DXFont("Verdana", 6F);
            this.labDataZak.LocationFloat = new DevExpress.Utils.PointFloat(233.4584F, 39.29167F);
            this.labDataZak.Name = "labDataZak";
            this.labDataZak.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labDataZak.SizeF = new System.Drawing.SizeF(169.6667F, 12.58334F);
            this.labDataZak.StylePriority.UseBorders = false;
            this.labDataZak.StylePriority.UseFont = false;
            // 
            // labDataRoz
            // 
            this.labDataRoz.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labDataRoz.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString('Rozpoczęcie spisu: {0}', ?DataRoz)")});
            this.labDataRoz.Font = new DevExpress.Drawing.DXFont("Verdana", 6F);
            this.labDataRoz.LocationFloat = new DevExpress.Utils.PointFloat(233.4584F, 25.00003F);
            this.labDataRoz.Name = "labDataRoz";
            this.labDataRoz.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labDataRoz.SizeF = new System.Drawing.SizeF(169.6667F, 12.58334F);
            this.labDataRoz.StylePriority.UseBorders = false;
            this.labDataRoz.StylePriority.UseFont = false;
            // 
            // labDataGodz
            // 
            this.labDataGodz.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labDataGodz.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString('Wydrukowano: {0}, {1}', ?DataRaportu, ?GodzRaportu)")});
            this.labDataGodz.Font = new DevExpress.Drawing.DXFont("Verdana", 6F);
            this.labDataGodz.LocationFloat = new DevExpress.Utils.PointFloat(233.4584F, 10.00001F);
            this.labDataGodz.Name = "labDataGodz";
            this.labDataGodz.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labDataGodz.SizeF = new System.Drawing.SizeF(169.6667F, 12.58334F);
            this.labDataGodz.StylePriority.UseBorders = false;
            this.labDataGodz.StylePriority.UseFont = false;
            // 
            // labCzlonek3
            // 
            this.labCzlonek3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labCzlonek3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString('4. {0}', Iif(IsNullOrEmpty(?Czlonek3Imie) And IsNullOrEmpty(?Czlonek3Nazwisko), '.......................................', FormatString('{0} {1}', ?Czlonek3Imie, ?Czlonek3Nazwisko)))")});
            this.labCzlonek3.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            this.labCzlonek3.LocationFloat = new DevExpress.Utils.PointFloat(606.7015F, 37.58335F);
            this.labCzlonek3.Name = "labCzlonek3";
            this.labCzlonek3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCzlonek3.SizeF = new System.Drawing.SizeF(187.3F, 23F);
            this.labCzlonek3.StylePriority.UseBorders = false;
            this.labCzlonek3.StylePriority.UseFont = false;
            this.labCzlonek3.StylePriority.UseTextAlignment = false;
            this.labCzlonek3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labCzlonek2
            // 
            this.labCzlonek2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labCzlonek2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString('3. {0}', Iif(IsNullOrEmpty(?Czlonek2Imie) And IsNullOrEmpty(?Czlonek2Nazwisko), '.......................................', FormatString('{0} {1}', ?Czlonek2Imie, ?Czlonek2Nazwisko)))")});
            this.labCzlonek2.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            this.labCzlonek2.LocationFloat = new DevExpress.Utils.PointFloat(606.7015F, 14.58337F);
            this.labCzlonek2.Name = "labCzlonek2";
            this.labCzlonek2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCzlonek2.SizeF = new System.Drawing.SizeF(187.295F, 23F);
            this.labCzlonek2.StylePriority.UseBorders = false;
            this.labCzlonek2.StylePriority.UseFont = false;
            this.labCzlonek2.StylePriority.UseTextAlignment = false;
            this.labCzlonek2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labCzlonek1
            // 
            this.labCzlonek1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labCzlonek1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString('2. {0}', Iif(IsNullOrEmpty(?Czlonek1Imie) And IsNullOrEmpty(?Czlonek1Nazwisko), '.......................................', FormatString('{0} {1}', ?Czlonek1Imie, ?Czlonek1Nazwisko)))")});
            this.labCzlonek1.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            this.labCzlonek1.LocationFloat = new DevExpress.Utils.PointFloat(412.4167F, 37.58338F);
            this.labCzlonek1.Name = "labCzlonek1";
            this.labCzlonek1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCzlonek1.SizeF = new System.Drawing.SizeF(193.2848F, 23F);
            this.labCzlonek1.StylePriority.UseBorders = false;
            this.labCzlonek1.StylePriority.UseFont = false;
            this.labCzlonek1.StylePriority.UseTextAlignment = false;
            this.labCzlonek1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labPrzewodniczacy
            // 
            this.labPrzewodniczacy.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labPrzewodniczacy.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", resources.GetString("labPrzewodniczacy.ExpressionBindings"))});
            this.labPrzewodniczacy.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            this.labPrzewodniczacy.LocationFloat = new DevExpress.Utils.PointFloat(412.4167F, 14.58337F);
            this.labPrzewodniczacy.Name = "labPrzewodniczacy";
            this.labPrzewodniczacy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labPrzewodniczacy.SizeF = new System.Drawing.SizeF(193.2848F, 23.00001F);
            this.labPrzewodniczacy.StylePriority.UseBorders = false;
            this.labPrzewodniczacy.StylePriority.UseFont = false;
            this.labPrzewodniczacy.StylePriority.UseTextAlignment = false;
            this.labPrzewodniczacy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labKomisjaOpis
            // 
            this.labKomisjaOpis.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labKomisjaOpis.Font = new DevExpress.Drawing.DXFont("Verdana", 6F);
            this.labKomisjaOpis.LocationFloat = new DevExpress.Utils.PointFloat(411.4167F, 2.000014F);
            this.labKomisjaOpis.Name = "labKomisjaOpis";
            this.labKomisjaOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labKomisjaOpis.SizeF = new System.Drawing.SizeF(245.8333F, 12.58334F);
            this.labKomisjaOpis.StylePriority.UseBorders = false;
            this.labKomisjaOpis.StylePriority.UseFont = false;
            this.labKomisjaOpis.Text = "Skład komisji inwentaryzacyjnej (zespołu spisującego):";
            // 
            // xrLine2
            // 
            this.xrLine2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine2.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(404.125F, 2.000015F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(7.291656F, 58.58337F);
            this.xrLine2.StylePriority.UseBorders = false;
            // 
            // xrLine1
            // 
            this.xrLine1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLine1.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(225.1667F, 2.000015F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(7.291656F, 58.58335F);
            this.xrLine1.StylePriority.UseBorders = false;
            // 
            // labTytul
            // 
            this.labTytul.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString('{0} SPISU Z NATURY ŚRODKÓW TRWAŁYCH nr {1}', Iif(?Zalacznik, 'ZAŁĄCZNIK DO ARKUSZA', 'ARKUSZ'), ?NrArkusza)")});
            this.labTytul.Font = new DevExpress.Drawing.DXFont("Verdana", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.labTytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 67.00001F);
            this.labTytul.Name = "labTytul";
            this.labTytul.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labTytul.SizeF = new System.Drawing.SizeF(796.9966F, 23F);
            this.labTytul.StylePriority.UseFont = false;
            this.labTytul.StylePriority.UseTextAlignment = false;
            this.labTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // labAdresFirmy
            // 
            this.labAdresFirmy.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?AdresFirmy")});
            this.labAdresFirmy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.labAdresFirmy.Name = "labAdresFirmy";
            this.labAdresFirmy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labAdresFirmy.SizeF = new System.Drawing.SizeF(440.625F, 25F);
            this.labAdresFirmy.StylePriority.UseFont = false;
            this.labAdresFirmy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // labNazwaFirmy
            // 
            this.labNazwaFirmy.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?NazwaFirmy")});
            this.labNazwaFirmy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labNazwaFirmy.Name = "labNazwaFirmy";
            this.labNazwaFirmy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labNazwaFirmy.SizeF = new System.Drawing.SizeF(440.625F, 25F);
            this.labNazwaFirmy.StylePriority.UseFont = false;
            this.labNazwaFirmy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeaderArkusz
            // 
            this.GroupHeaderArkusz.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.GroupHeaderArkusz.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableNaglowek});
            this.GroupHeaderArkusz.HeightF = 65F;
            this.GroupHeaderArkusz.KeepTogether = true;
            this.GroupHeaderArkusz.Name = "GroupHeaderArkusz";
            this.GroupHeaderArkusz.StylePriority.UseBorders = false;
            // 
            // xrTableNaglowek
            // 
            this.xrTableNaglowek.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.xrTableNaglowek.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableNaglowek.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            this.xrTableNaglowek.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableNaglowek.Name = "xrTableNaglowek";
            this.xrTableNaglowek.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableNaglowekRow1,
            this.xrTableNaglowekRow2,
            this.xrTableNaglowekRow3,
            this.xrTableNaglowekRow4});
            this.xrTableNaglowek.SizeF = new System.Drawing.SizeF(796.9966F, 65F);
            this.xrTableNaglowek.StylePriority.UseBackColor = false;
            this.xrTableNaglowek.StylePriority.UseBorders = false;
            this.xrTableNaglowek.StylePriority.UseFont = false;
            // 
            // xrTableNaglowekRow1
            // 
            this.xrTableNaglowekRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellOpis1,
            this.cellOpis2});
            this.xrTableNaglowekRow1.Name = "xrTableNaglowekRow1";
            this.xrTableNaglowekRow1.Weight = 0.8D;
            // 
            // cellOpis1
            // 
            this.cellOpis1.BackColor = System.Drawing.Color.Transparent;
            this.cellOpis1.CanShrink = true;
            this.cellOpis1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([SZI_STATUS] == 'ZTNEW', 'Nadwyżki:', '')")});
            this.cellOpis1.Font = new DevExpress.Drawing.DXFont("Verdana", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellOpis1.Name = "cellOpis1";
            this.cellOpis1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.cellOpis1.StylePriority.UseBackColor = false;
            this.cellOpis1.StylePriority.UseFont = false;
            this.cellOpis1.StylePriority.UsePadding = false;
            this.cellOpis1.StylePriority.UseTextAlignment = false;
            this.cellOpis1.Weight = 0.5169752332899303D;
            this.cellOpis1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cellOpis1_BeforePrint);
            // 
            // cellOpis2
            // 
            this.cellOpis2.BackColor = System.Drawing.Color.Transparent;
            this.cellOpis2.CanShrink = true;
            this.cellOpis2.Name = "cellOpis2";
            this.cellOpis2.StylePriority.UseBackColor = false;
            this.cellOpis2.Weight = 2.3988660289998465D;
            // 
            // xrTableNaglowekRow2
            // 
            this.xrTableNaglowekRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellLpOpis1,
            this.cellNrInwentarzowyOpis,
            this.cellNazwaElemSTOpis,
            this.cellImieUzytkElemSTOpis,
            this.cellSkanOpis1L,
            this.cellKodOpis1,
            this.cellZtOkOpis1,
            this.cellZtDelOpis1,
            this.cellSkanOpis1P});
            this.xrTableNaglowekRow2.Name = "xrTableNaglowekRow2";
            this.xrTableNaglowekRow2.Weight = 0.6000000000000001D;
            // 
            // cellLpOpis1
            // 
            this.cellLpOpis1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellLpOpis1.Name = "cellLpOpis1";
            this.cellLpOpis1.StylePriority.UseBorders = false;
            this.cellLpOpis1.StylePriority.UseTextAlignment = false;
            this.cellLpOpis1.Text = "Lp.";
            this.cellLpOpis1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellLpOpis1.Weight = 0.12256097836653818D;
            // 
            // cellNrInwentarzowyOpis
            // 
            this.cellNrInwentarzowyOpis.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellNrInwentarzowyOpis.Name = "cellNrInwentarzowyOpis";
            this.cellNrInwentarzowyOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellNrInwentarzowyOpis.StylePriority.UseBorders = false;
            this.cellNrInwentarzowyOpis.StylePriority.UsePadding = false;
            this.cellNrInwentarzowyOpis.Text = "Nr inwentarzowy";
            this.cellNrInwentarzowyOpis.Weight = 0.3944143114374259D;
            // 
            // cellNazwaElemSTOpis
            // 
            this.cellNazwaElemSTOpis.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellNazwaElemSTOpis.Name = "cellNazwaElemSTOpis";
            this.cellNazwaElemSTOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellNazwaElemSTOpis.StylePriority.UseBorders = false;
            this.cellNazwaElemSTOpis.StylePriority.UsePadding = false;
            this.cellNazwaElemSTOpis.Text = "Nazwa elementu ST";
            this.cellNazwaElemSTOpis.Weight = 0.8757438773083345D;
            // 
            // cellImieUzytkElemSTOpis
            // 
            this.cellImieUzytkElemSTOpis.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellImieUzytkElemSTOpis.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(([SZI_STATUS] == 'ZTNEW') And (Not ?KodGlownyDlaNadwyzek), '', 'Użytkownik')")});
            this.cellImieUzytkElemSTOpis.Name = "cellImieUzytkElemSTOpis";
            this.cellImieUzytkElemSTOpis.StylePriority.UseBorders = false;
            this.cellImieUzytkElemSTOpis.StylePriority.UseTextAlignment = false;
            this.cellImieUzytkElemSTOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellImieUzytkElemSTOpis.Weight = 0.33793903547206355D;
            // 
            // cellSkanOpis1L
            // 
            this.cellSkanOpis1L.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellSkanOpis1L.Name = "cellSkanOpis1L";
            this.cellSkanOpis1L.StylePriority.UseBorders = false;
            this.cellSkanOpis1L.Weight = 0.0182926805062453D;
            // 
            // cellKodOpis1
            // 
            this.cellKodOpis1.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.cellKodOpis1.Name = "cellKodOpis1";
            this.cellKodOpis1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellKodOpis1.StylePriority.UseBorders = false;
            this.cellKodOpis1.StylePriority.UsePadding = false;
            this.cellKodOpis1.StylePriority.UseTextAlignment = false;
            this.cellKodOpis1.Weight = 0.7110366310565924D;
            // 
            // cellZtOkOpis1
            // 
            this.cellZtOkOpis1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellZtOkOpis1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([SZI_STATUS] == 'ZTNEW', '', 'Stan')")});
            this.cellZtOkOpis1.Name = "cellZtOkOpis1";
            this.cellZtOkOpis1.StylePriority.UseBorders = false;
            this.cellZtOkOpis1.StylePriority.UseFont = false;
            this.cellZtOkOpis1.StylePriority.UseTextAlignment = false;
            this.cellZtOkOpis1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellZtOkOpis1.Weight = 0.16664633867139717D;
            this.cellZtOkOpis1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cellClearLeft);
            // 
            // cellZtDelOpis1
            // 
            this.cellZtDelOpis1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellZtDelOpis1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([SZI_STATUS] == 'ZTNEW', '', 'Brak')")});
            this.cellZtDelOpis1.Name = "cellZtDelOpis1";
            this.cellZtDelOpis1.StylePriority.UseBorders = false;
            this.cellZtDelOpis1.StylePriority.UseFont = false;
            this.cellZtDelOpis1.StylePriority.UseTextAlignment = false;
            this.cellZtDelOpis1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellZtDelOpis1.Weight = 0.1666463312623057D;
            this.cellZtDelOpis1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cellClearLeft);
            // 
            // cellSkanOpis1P
            // 
            this.cellSkanOpis1P.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.cellSkanOpis1P.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(([SZI_STATUS] == 'ZTNEW') And (Not ?KodGlownyDlaNadwyzek), 'Użytkownik', '')")});
            this.cellSkanOpis1P.Name = "cellSkanOpis1P";
            this.cellSkanOpis1P.StylePriority.UseBorders = false;
            this.cellSkanOpis1P.StylePriority.UseTextAlignment = false;
            this.cellSkanOpis1P.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellSkanOpis1P.Weight = 0.12256107820887388D;
            this.cellSkanOpis1P.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cellClearLeft);
            // 
            // xrTableNaglowekRow3
            // 
            this.xrTableNaglowekRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellLpOpis2,
            this.cellCharakterystykaElemSTOpis,
            this.cellNazwUzytkElemSTOpis,
            this.cellSkanOpis2L,
            this.cellKodOpis2,
            this.cellZtOkOpis2,
            this.cellZtDelOpis2,
            this.cellSkanOpis2P});
            this.xrTableNaglowekRow3.Name = "xrTableNaglowekRow3";
            this.xrTableNaglowekRow3.Weight = 0.5999999999999999D;
            // 
            // cellLpOpis2
            // 
            this.cellLpOpis2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellLpOpis2.Name = "cellLpOpis2";
            this.cellLpOpis2.StylePriority.UseBorders = false;
            this.cellLpOpis2.Weight = 0.12256097836653818D;
            // 
            // cellCharakterystykaElemSTOpis
            // 
            this.cellCharakterystykaElemSTOpis.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellCharakterystykaElemSTOpis.Name = "cellCharakterystykaElemSTOpis";
            this.cellCharakterystykaElemSTOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellCharakterystykaElemSTOpis.StylePriority.UseBorders = false;
            this.cellCharakterystykaElemSTOpis.StylePriority.UsePadding = false;
            this.cellCharakterystykaElemSTOpis.Text = "Charakterystyka elementu ST";
            this.cellCharakterystykaElemSTOpis.Weight = 1.2701582618009482D;
            // 
            // cellNazwUzytkElemSTOpis
            // 
            this.cellNazwUzytkElemSTOpis.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellNazwUzytkElemSTOpis.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(([SZI_STATUS] == 'ZTNEW') And (Not ?KodGlownyDlaNadwyzek), '', 'elementu ST')")});
            this.cellNazwUzytkElemSTOpis.Name = "cellNazwUzytkElemSTOpis";
            this.cellNazwUzytkElemSTOpis.StylePriority.UseBorders = false;
            this.cellNazwUzytkElemSTOpis.StylePriority.UseTextAlignment = false;
            this.cellNazwUzytkElemSTOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellNazwUzytkElemSTOpis.Weight = 0.33793902616701477D;
            // 
            // cellSkanOpis2L
            // 
            this.cellSkanOpis2L.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellSkanOpis2L.Name = "cellSkanOpis2L";
            this.cellSkanOpis2L.StylePriority.UseBorders = false;
            this.cellSkanOpis2L.Weight = 0.0182926848138322D;
            // 
            // cellKodOpis2
            // 
            this.cellKodOpis2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(([SZI_STATUS] == 'ZTNEW') And (Not ?KodGlownyDlaNadwyzek), '', FormatString('Kod {0}', ?SymbolKoduGlownego))")});
            this.cellKodOpis2.Name = "cellKodOpis2";
            this.cellKodOpis2.StylePriority.UseTextAlignment = false;
            this.cellKodOpis2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellKodOpis2.Weight = 0.7110366353641794D;
            // 
            // cellZtOkOpis2
            // 
            this.cellZtOkOpis2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellZtOkOpis2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([SZI_STATUS] == 'ZTNEW', '', 'zgodny')")});
            this.cellZtOkOpis2.Name = "cellZtOkOpis2";
            this.cellZtOkOpis2.StylePriority.UseBorders = false;
            this.cellZtOkOpis2.StylePriority.UseFont = false;
            this.cellZtOkOpis2.StylePriority.UseTextAlignment = false;
            this.cellZtOkOpis2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellZtOkOpis2.Weight = 0.16664652871730123D;
            this.cellZtOkOpis2.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cellClearLeft);
            // 
            // cellZtDelOpis2
            // 
            this.cellZtDelOpis2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellZtDelOpis2.Name = "cellZtDelOpis2";
            this.cellZtDelOpis2.StylePriority.UseBorders = false;
            this.cellZtDelOpis2.Weight = 0.16664584417334186D;
            this.cellZtDelOpis2.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cellClearLeft);
            // 
            // cellSkanOpis2P
            // 
            this.cellSkanOpis2P.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.cellSkanOpis2P.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(([SZI_STATUS] == 'ZTNEW') And (Not ?KodGlownyDlaNadwyzek), 'elementu ST', '')")});
            this.cellSkanOpis2P.Name = "cellSkanOpis2P";
            this.cellSkanOpis2P.StylePriority.UseBorders = false;
            this.cellSkanOpis2P.StylePriority.UseTextAlignment = false;
            this.cellSkanOpis2P.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellSkanOpis2P.Weight = 0.1225613028866212D;
            this.cellSkanOpis2P.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cellClearLeft);
            // 
            // xrTableNaglowekRow4
            // 
            this.xrTableNaglowekRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellLpOpis3,
            this.cellKodyOpis,
            this.cellDataGodzSpisuElemSTOpis,
            this.cellSkanOpis3L,
            this.cellKodOpis3,
            this.cellZtOkOpis3,
            this.cellZtDelOpis3,
            this.cellSkanOpis3P});
            this.xrTableNaglowekRow4.Name = "xrTableNaglowekRow4";
            this.xrTableNaglowekRow4.Weight = 0.6000000000000002D;
            // 
            // cellLpOpis3
            // 
            this.cellLpOpis3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellLpOpis3.Name = "cellLpOpis3";
            this.cellLpOpis3.StylePriority.UseBorders = false;
            this.cellLpOpis3.Weight = 0.12256097836653818D;
            // 
            // cellKodyOpis
            // 
            this.cellKodyOpis.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellKodyOpis.Name = "cellKodyOpis";
            this.cellKodyOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellKodyOpis.StylePriority.UseBorders = false;
            this.cellKodyOpis.StylePriority.UsePadding = false;
            this.cellKodyOpis.Text = "Kody elementu ST";
            this.cellKodyOpis.Weight = 1.2701582023579046D;
            // 
            // cellDataGodzSpisuElemSTOpis
            // 
            this.cellDataGodzSpisuElemSTOpis.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.cellDataGodzSpisuElemSTOpis.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(?DataGodzSpisuElemST, 'Data spisu', '')")});
            this.cellDataGodzSpisuElemSTOpis.Name = "cellDataGodzSpisuElemSTOpis";
            this.cellDataGodzSpisuElemSTOpis.StylePriority.UseBorders = false;
            this.cellDataGodzSpisuElemSTOpis.StylePriority.UseTextAlignment = false;
            this.cellDataGodzSpisuElemSTOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellDataGodzSpisuElemSTOpis.Weight = 0.33793904563717897D;
            // 
            // cellSkanOpis3L
            // 
            this.cellSkanOpis3L.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cellSkanOpis3L.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellSkanOpis3L.Name = "cellSkanOpis3L";
            this.cellSkanOpis3L.StylePriority.UseBackColor = false;
            this.cellSkanOpis3L.StylePriority.UseBorders = false;
            this.cellSkanOpis3L.Weight = 0.018292654316808876D;
            // 
            // cellKodOpis3
            // 
            this.cellKodOpis3.Name = "cellKodOpis3";
            this.cellKodOpis3.StylePriority.UseBorders = false;
            this.cellKodOpis3.Weight = 0.7110366314011891D;
            // 
            // cellZtOkOpis3
            // 
            this.cellZtOkOpis3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellZtOkOpis3.Name = "cellZtOkOpis3";
            this.cellZtOkOpis3.StylePriority.UseBorders = false;
            this.cellZtOkOpis3.Weight = 0.1666460741926001D;
            this.cellZtOkOpis3.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cellClearLeft);
            // 
            // cellZtDelOpis3
            // 
            this.cellZtDelOpis3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.cellZtDelOpis3.Name = "cellZtDelOpis3";
            this.cellZtDelOpis3.StylePriority.UseBorders = false;
            this.cellZtDelOpis3.Weight = 0.16664608073971873D;
            this.cellZtDelOpis3.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cellClearLeft);
            // 
            // cellSkanOpis3P
            // 
            this.cellSkanOpis3P.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.cellSkanOpis3P.Name = "cellSkanOpis3P";
            this.cellSkanOpis3P.StylePriority.UseBorders = false;
            this.cellSkanOpis3P.Weight = 0.12256159527783839D;
            this.cellSkanOpis3P.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cellClearLeft);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labOdpowiedzialnyImieNazw,
            this.labCzlonek3ImieNazw,
            this.labCzlonek2ImieNazw,
            this.labCzlonek1ImieNazw,
            this.labPrzewodniczacyImieNazw,
            this.labOdpowiedzialnyPodpis,
            this.xrLabel2,
            this.labCzlonek1Podpis,
            this.labCzlonek3Podpis,
            this.labPrzewodniczacyPodpis,
            this.labCzlonek2Podpis,
            this.xrLabel1});
            this.ReportFooter.HeightF = 183.4167F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // labOdpowiedzialnyImieNazw
            // 
            this.labOdpowiedzialnyImieNazw.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(?PunktPSD, ?OdpowiedzialnyPSD + NewLine() + ?AdresPSD, FormatString('{0} {1}', ?OdpowiedzialnyImie, ?OdpowiedzialnyNazwisko))")});
            this.labOdpowiedzialnyImieNazw.Font = new DevExpress.Drawing.DXFont("Verdana", 6F);
            this.labOdpowiedzialnyImieNazw.LocationFloat = new DevExpress.Utils.PointFloat(490.0033F, 93.75F);
            this.labOdpowiedzialnyImieNazw.Multiline = true;
            this.labOdpowiedzialnyImieNazw.Name = "labOdpowiedzialnyImieNazw";
            this.labOdpowiedzialnyImieNazw.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labOdpowiedzialnyImieNazw.SizeF = new System.Drawing.SizeF(306.9933F, 23F);
            this.labOdpowiedzialnyImieNazw.StylePriority.UseFont = false;
            this.labOdpowiedzialnyImieNazw.StylePriority.UseTextAlignment = false;
            this.labOdpowiedzialnyImieNazw.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // labCzlonek3ImieNazw
            // 
            this.labCzlonek3ImieNazw.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString('{0} {1}', ?Czlonek3Imie, ?Czlonek3Nazwisko)")});
            this.labCzlonek3ImieNazw.Font = new DevExpress.Drawing.DXFont("Verdana", 6F);
            this.labCzlonek3ImieNazw.LocationFloat = new DevExpress.Utils.PointFloat(230.2921F, 160.4167F);
            this.labCzlonek3ImieNazw.Name = "labCzlonek3ImieNazw";
            this.labCzlonek3ImieNazw.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCzlonek3ImieNazw.SizeF = new System.Drawing.SizeF(197.2914F, 23F);
            this.labCzlonek3ImieNazw.StylePriority.UseFont = false;
            this.labCzlonek3ImieNazw.StylePriority.UseTextAlignment = false;
            this.labCzlonek3ImieNazw.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // labCzlonek2ImieNazw
            // 
            this.labCzlonek2ImieNazw.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString('{0} {1}', ?Czlonek2Imie, ?Czlonek2Nazwisko)")});
            this.labCzlonek2ImieNazw.Font = new DevExpress.Drawing.DXFont("Verdana", 6F);
            this.labCzlonek2ImieNazw.LocationFloat = new DevExpress.Utils.PointFloat(230.2915F, 93.75F);
            this.labCzlonek2ImieNazw.Name = "labCzlonek2ImieNazw";
            this.labCzlonek2ImieNazw.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCzlonek2ImieNazw.SizeF = new System.Drawing.SizeF(197.2914F, 23F);
            this.labCzlonek2ImieNazw.StylePriority.UseFont = false;
            this.labCzlonek2ImieNazw.StylePriority.UseTextAlignment = false;
            this.labCzlonek2ImieNazw.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // labCzlonek1ImieNazw
            // 
            this.labCzlonek1ImieNazw.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString('{0} {1}', ?Czlonek1Imie, ?Czlonek1Nazwisko)")});
            this.labCzlonek1ImieNazw.Font = new DevExpress.Drawing.DXFont("Verdana", 6F);
            this.labCzlonek1ImieNazw.LocationFloat = new DevExpress.Utils.PointFloat(9.999943F, 160.4167F);
            this.labCzlonek1ImieNazw.Name = "labCzlonek1ImieNazw";
            this.labCzlonek1ImieNazw.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCzlonek1ImieNazw.SizeF = new System.Drawing.SizeF(197.2914F, 23F);
            this.labCzlonek1ImieNazw.StylePriority.UseFont = false;
            this.labCzlonek1ImieNazw.StylePriority.UseTextAlignment = false;
            this.labCzlonek1ImieNazw.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // labPrzewodniczacyImieNazw
            // 
            this.labPrzewodniczacyImieNazw.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString('{0} {1}', ?PrzewodniczacyImie, ?PrzewodniczacyNazwisko)")});
            this.labPrzewodniczacyImieNazw.Font = new DevExpress.Drawing.DXFont("Verdana", 6F);
            this.labPrzewodniczacyImieNazw.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 93.75F);
            this.labPrzewodniczacyImieNazw.Name = "labPrzewodniczacyImieNazw";
            this.labPrzewodniczacyImieNazw.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labPrzewodniczacyImieNazw.SizeF = new System.Drawing.SizeF(197.2914F, 23F);
            this.labPrzewodniczacyImieNazw.StylePriority.UseFont = false;
            this.labPrzewodniczacyImieNazw.StylePriority.UseTextAlignment = false;
            this.labPrzewodniczacyImieNazw.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // labOdpowiedzialnyPodpis
            // 
            this.labOdpowiedzialnyPodpis.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labOdpowiedzialnyPodpis.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            this.labOdpowiedzialnyPodpis.LocationFloat = new DevExpress.Utils.PointFloat(490.0033F, 70.74998F);
            this.labOdpowiedzialnyPodpis.Name = "labOdpowiedzialnyPodpis";
            this.labOdpowiedzialnyPodpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labOdpowiedzialnyPodpis.SizeF = new System.Drawing.SizeF(306.9933F, 23.00001F);
            this.labOdpowiedzialnyPodpis.StylePriority.UseBorders = false;
            this.labOdpowiedzialnyPodpis.StylePriority.UseFont = false;
            this.labOdpowiedzialnyPodpis.StylePriority.UseTextAlignment = false;
            this.labOdpowiedzialnyPodpis.Text = ".......................................";
            this.labOdpowiedzialnyPodpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(490.0033F, 9.999974F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(306.9967F, 23F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Odpowiedzialny materialnie:";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // labCzlonek1Podpis
            // 
            this.labCzlonek1Podpis.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labCzlonek1Podpis.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            this.labCzlonek1Podpis.LocationFloat = new DevExpress.Utils.PointFloat(9.999943F, 137.4167F);
            this.labCzlonek1Podpis.Name = "labCzlonek1Podpis";
            this.labCzlonek1Podpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCzlonek1Podpis.SizeF = new System.Drawing.SizeF(197.2916F, 23F);
            this.labCzlonek1Podpis.StylePriority.UseBorders = false;
            this.labCzlonek1Podpis.StylePriority.UseFont = false;
            this.labCzlonek1Podpis.StylePriority.UseTextAlignment = false;
            this.labCzlonek1Podpis.Text = "2. .......................................";
            this.labCzlonek1Podpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labCzlonek3Podpis
            // 
            this.labCzlonek3Podpis.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labCzlonek3Podpis.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            this.labCzlonek3Podpis.LocationFloat = new DevExpress.Utils.PointFloat(230.2917F, 137.4167F);
            this.labCzlonek3Podpis.Name = "labCzlonek3Podpis";
            this.labCzlonek3Podpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCzlonek3Podpis.SizeF = new System.Drawing.SizeF(197.2917F, 23F);
            this.labCzlonek3Podpis.StylePriority.UseBorders = false;
            this.labCzlonek3Podpis.StylePriority.UseFont = false;
            this.labCzlonek3Podpis.StylePriority.UseTextAlignment = false;
            this.labCzlonek3Podpis.Text = "4. .......................................";
            this.labCzlonek3Podpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labPrzewodniczacyPodpis
            // 
            this.labPrzewodniczacyPodpis.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labPrzewodniczacyPodpis.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            this.labPrzewodniczacyPodpis.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 70.74998F);
            this.labPrzewodniczacyPodpis.Name = "labPrzewodniczacyPodpis";
            this.labPrzewodniczacyPodpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labPrzewodniczacyPodpis.SizeF = new System.Drawing.SizeF(197.2916F, 23.00001F);
            this.labPrzewodniczacyPodpis.StylePriority.UseBorders = false;
            this.labPrzewodniczacyPodpis.StylePriority.UseFont = false;
            this.labPrzewodniczacyPodpis.StylePriority.UseTextAlignment = false;
            this.labPrzewodniczacyPodpis.Text = "1. .......................................";
            this.labPrzewodniczacyPodpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labCzlonek2Podpis
            // 
            this.labCzlonek2Podpis.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labCzlonek2Podpis.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            this.labCzlonek2Podpis.LocationFloat = new DevExpress.Utils.PointFloat(230.2917F, 70.74998F);
            this.labCzlonek2Podpis.Name = "labCzlonek2Podpis";
            this.labCzlonek2Podpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labCzlonek2Podpis.SizeF = new System.Drawing.SizeF(197.2916F, 23F);
            this.labCzlonek2Podpis.StylePriority.UseBorders = false;
            this.labCzlonek2Podpis.StylePriority.UseFont = false;
            this.labCzlonek2Podpis.StylePriority.UseTextAlignment = false;
            this.labCzlonek2Podpis.Text = "3. .......................................";
            this.labCzlonek2Podpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 9.999974F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(172.9167F, 23F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Podpisy zespołu spisującego:";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.HeightF = 15F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Verdana", 10F);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(617F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(156.9583F, 15F);
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupFooterArkusz
            // 
            this.GroupFooterArkusz.HeightF = 2F;
            this.GroupFooterArkusz.Name = "GroupFooterArkusz";
            this.GroupFooterArkusz.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.GroupFooterArkusz_BeforePrint);
            // 
            // NazwaFirmy
            // 
            this.NazwaFirmy.Name = "NazwaFirmy";
            this.NazwaFirmy.Visible = false;
            // 
            // AdresFirmy
            // 
            this.AdresFirmy.Name = "AdresFirmy";
            this.AdresFirmy.Visible = false;
            // 
            // DataRaportu
            // 
            this.DataRaportu.Name = "DataRaportu";
            this.DataRaportu.Visible = false;
            // 
            // GodzRaportu
            // 
            this.GodzRaportu.Name = "GodzRaportu";
            this.GodzRaportu.Visible = false;
            // 
            // SymbolKoduGlownego
            // 
            this.SymbolKoduGlownego.Name = "SymbolKoduGlownego";
            this.SymbolKoduGlownego.Visible = false;
            // 
            // DataGodzSpisuElemST
            // 
            this.DataGodzSpisuElemST.Name = "DataGodzSpisuElemST";
            this.DataGodzSpisuElemST.Type = typeof(bool);
            this.DataGodzSpisuElemST.ValueInfo = "False";
            this.DataGodzSpisuElemST.Visible = false;
            // 
            // KodGlownyDlaNadwyzek
            // 
            this.KodGlownyDlaNadwyzek.Name = "KodGlownyDlaNadwyzek";
            this.KodGlownyDlaNadwyzek.Type = typeof(bool);
            this.KodGlownyDlaNadwyzek.ValueInfo = "False";
            this.KodGlownyDlaNadwyzek.Visible = false;
            // 
            // Zalacznik
            // 
            this.Zalacznik.Name = "Zalacznik";
            this.Zalacznik.Type = typeof(bool);
            this.Zalacznik.ValueInfo = "False";
            this.Zalacznik.Visible = false;
            // 
            // NazwaInwent
            // 
            this.NazwaInwent.Name = "NazwaInwent";
            this.NazwaInwent.Visible = false;
            // 
            // StanNaDzien
            // 
            this.StanNaDzien.Name = "StanNaDzien";
            this.StanNaDzien.Visible = false;
            // 
            // NrArkusza
            // 
            this.NrArkusza.Name = "NrArkusza";
            this.NrArkusza.Visible = false;
            // 
            // DataRoz
            // 
            this.DataRoz.Name = "DataRoz";
            this.DataRoz.Visible = false;
            // 
            // DataZak
            // 
            this.DataZak.Name = "DataZak";
            this.DataZak.Visible = false;
            // 
            // PrzewodniczacyImie
            // 
            this.PrzewodniczacyImie.Name = "PrzewodniczacyImie";
            this.PrzewodniczacyImie.Visible = false;
            // 
            // PrzewodniczacyNazwisko
            // 
            this.PrzewodniczacyNazwisko.Name = "PrzewodniczacyNazwisko";
            this.PrzewodniczacyNazwisko.Visible = false;
            // 
            // Czlonek1Imie
            // 
            this.Czlonek1Imie.Name = "Czlonek1Imie";
            this.Czlonek1Imie.Visible = false;
            // 
            // Czlonek1Nazwisko
            // 
            this.Czlonek1Nazwisko.Name = "Czlonek1Nazwisko";
            this.Czlonek1Nazwisko.Visible = false;
            // 
            // Czlonek2Imie
            // 
            this.Czlonek2Imie.Name = "Czlonek2Imie";
            this.Czlonek2Imie.Visible = false;
            // 
            // Czlonek2Nazwisko
            // 
            this.Czlonek2Nazwisko.Name = "Czlonek2Nazwisko";
            this.Czlonek2Nazwisko.Visible = false;
            // 
            // Czlonek3Imie
            // 
            this.Czlonek3Imie.Name = "Czlonek3Imie";
            this.Czlonek3Imie.Visible = false;
            // 
            // Czlonek3Nazwisko
            // 
            this.Czlonek3Nazwisko.Name = "Czlonek3Nazwisko";
            this.Czlonek3Nazwisko.Visible = false;
            // 
            // OdpowiedzialnyImie
            // 
            this.OdpowiedzialnyImie.Name = "OdpowiedzialnyImie";
            this.OdpowiedzialnyImie.Visible = false;
            // 
            // OdpowiedzialnyNazwisko
            // 
            this.OdpowiedzialnyNazwisko.Name = "OdpowiedzialnyNazwisko";
            this.OdpowiedzialnyNazwisko.Visible = false;
            // 
            // AdresPSD
            // 
            this.AdresPSD.Name = "AdresPSD";
            this.AdresPSD.Visible = false;
            // 
            // Lokalizacja
            // 
            this.Lokalizacja.Name = "Lokalizacja";
            this.Lokalizacja.Visible = false;
            // 
            // PunktPSD
            // 
            this.PunktPSD.Name = "PunktPSD";
            this.PunktPSD.Type = typeof(bool);
            this.PunktPSD.ValueInfo = "False";
            this.PunktPSD.Visible = false;
            // 
            // OdpowiedzialnyPSD
            // 
            this.OdpowiedzialnyPSD.Name = "OdpowiedzialnyPSD";
            this.OdpowiedzialnyPSD.Visible = false;
            // 
            // NrTrasyPolki
            // 
            this.NrTrasyPolki.Name = "NrTrasyPolki";
            this.NrTrasyPolki.Visible = false;
            // 
            // SalonikMarket
            // 
            this.SalonikMarket.Name = "SalonikMarket";
            this.SalonikMarket.Type = typeof(bool);
            this.SalonikMarket.ValueInfo = "False";
            this.SalonikMarket.Visible = false;
            // 
            // XtraArkuszSpisowy
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.GroupHeaderArkusz,
            this.ReportFooter,
            this.PageFooter,
            this.GroupFooterArkusz});
            this.Font = new DevExpress.Drawing.DXFont("Verdana", 10F);
            this.Margins = new DevExpress.Drawing.DXMargins(15F, 15F, 60F, 20F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.NazwaFirmy,
            this.AdresFirmy,
            this.AdresPSD,
            this.NrArkusza,
            this.NazwaInwent,
            this.StanNaDzien,
            this.DataRaportu,
            this.GodzRaportu,
            this.DataRoz,
            this.DataZak,
            this.PrzewodniczacyImie,
            this.PrzewodniczacyNazwisko,
            this.Czlonek1Imie,
            this.Czlonek1Nazwisko,
            this.Czlonek2Imie,
            this.Czlonek2Nazwisko,
            this.Czlonek3Imie,
            this.Czlonek3Nazwisko,
            this.OdpowiedzialnyImie,
            this.OdpowiedzialnyNazwisko,
            this.OdpowiedzialnyPSD,
            this.PunktPSD,
            this.SalonikMarket,
            this.Lokalizacja,
            this.NrTrasyPolki,
            this.SymbolKoduGlownego,
            this.DataGodzSpisuElemST,
            this.KodGlownyDlaNadwyzek,
            this.Zalacznik});
            this.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
            this.Version = "20.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTableArkusz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableNaglowek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel labAdresFirmy;
        private DevExpress.XtraReports.UI.XRLabel labNazwaFirmy;
        private DevExpress.XtraReports.UI.XRLabel labTytul;
        private DevExpress.XtraReports.UI.XRPanel pnlDaneInwent;
        private DevExpress.XtraReports.UI.XRLabel labCzlonek1;
        private DevExpress.XtraReports.UI.XRLabel labPrzewodniczacy;
        private DevExpress.XtraReports.UI.XRLabel labKomisjaOpis;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel labCzlonek3;
        private DevExpress.XtraReports.UI.XRLabel labCzlonek2;
        private DevExpress.XtraReports.UI.XRLabel labDataGodz;
        private DevExpress.XtraReports.UI.XRLabel labDataZak;
        private DevExpress.XtraReports.UI.XRLabel labDataRoz;
        private DevExpress.XtraReports.UI.XRLabel labNazwaInwent;
        private DevExpress.XtraReports.UI.XRLabel labStanNaDzien;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderArkusz;
        private DevExpress.XtraReports.UI.XRTable xrTableNaglowek;
        private DevExpress.XtraReports.UI.XRTableRow xrTableNaglowekRow2;
        private DevExpress.XtraReports.UI.XRTableCell cellLpOpis1;
        private DevExpress.XtraReports.UI.XRTableCell cellNazwaElemSTOpis;
        private DevExpress.XtraReports.UI.XRTableCell cellZtOkOpis1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableNaglowekRow4;
        private DevExpress.XtraReports.UI.XRTableCell cellLpOpis3;
        private DevExpress.XtraReports.UI.XRTableCell cellImieUzytkElemSTOpis;
        private DevExpress.XtraReports.UI.XRTableCell cellZtDelOpis1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableNaglowekRow3;
        private DevExpress.XtraReports.UI.XRTableCell cellLpOpis2;
        private DevExpress.XtraReports.UI.XRTableCell cellCharakterystykaElemSTOpis;
        private DevExpress.XtraReports.UI.XRTableCell cellNazwUzytkElemSTOpis;
        private DevExpress.XtraReports.UI.XRTableCell cellZtOkOpis2;
        private DevExpress.XtraReports.UI.XRTableCell cellZtDelOpis2;
        private DevExpress.XtraReports.UI.XRTableCell cellZtDelOpis3;
        private DevExpress.XtraReports.UI.XRTableCell cellKodyOpis;
        private DevExpress.XtraReports.UI.XRTableCell cellZtOkOpis3;
        private DevExpress.XtraReports.UI.XRTable xrTableArkusz;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell cellLp1;
        private DevExpress.XtraReports.UI.XRTableCell cellNrInwentarzowy;
        private DevExpress.XtraReports.UI.XRTableCell cellNazwaElemST;
        private DevExpress.XtraReports.UI.XRTableCell cellImieUzytkElemST;
        private DevExpress.XtraReports.UI.XRTableCell cellZtOK1;
        private DevExpress.XtraReports.UI.XRTableCell cellZtDEL1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell cellLp2;
        private DevExpress.XtraReports.UI.XRTableCell cellCharakterystykaElemST;
        private DevExpress.XtraReports.UI.XRTableCell cellNazwUzytkElemST;
        private DevExpress.XtraReports.UI.XRTableCell cellZtOK2;
        private DevExpress.XtraReports.UI.XRTableCell cellZtDEL2;
        private DevExpress.XtraReports.UI.XRTableCell cellNrInwentarzowyOpis;
        private DevExpress.XtraReports.UI.XRTableCell cellSkan1P;
        private DevExpress.XtraReports.UI.XRTableCell cellSkan2P;
        private DevExpress.XtraReports.UI.XRShape shapeSkan1;
        private DevExpress.XtraReports.UI.XRShape shapeSkan3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell cellLp3;
        private DevExpress.XtraReports.UI.XRTableCell cellKody;
        private DevExpress.XtraReports.UI.XRTableCell cellZtOK3;
        private DevExpress.XtraReports.UI.XRTableCell cellZtDEL3;
        private DevExpress.XtraReports.UI.XRTableCell cellSkan3P;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel labCzlonek1Podpis;
        private DevExpress.XtraReports.UI.XRLabel labCzlonek3Podpis;
        private DevExpress.XtraReports.UI.XRLabel labPrzewodniczacyPodpis;
        private DevExpress.XtraReports.UI.XRLabel labCzlonek2Podpis;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRBarCode xrBarCode;
        private DevExpress.XtraReports.UI.XRShape shapeSkan2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableNaglowekRow1;
        private DevExpress.XtraReports.UI.XRTableCell cellOpis1;
        private DevExpress.XtraReports.UI.XRTableCell cellOpis2;
        private DevExpress.XtraReports.UI.XRLabel labLokalizacja;
        private DevExpress.XtraReports.UI.XRLabel labLokalizacjaOpis;
        private DevExpress.XtraReports.UI.XRLabel labOdpowiedzialnyPodpis;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel labOdpowiedzialnyImieNazw;
        private DevExpress.XtraReports.UI.XRLabel labCzlonek3ImieNazw;
        private DevExpress.XtraReports.UI.XRLabel labCzlonek2ImieNazw;
        private DevExpress.XtraReports.UI.XRLabel labCzlonek1ImieNazw;
        private DevExpress.XtraReports.UI.XRLabel labPrzewodniczacyImieNazw;
        private DevExpress.XtraReports.UI.XRTableCell cellSkan1L;
        private DevExpress.XtraReports.UI.XRTableCell cellSkan2L;
        private DevExpress.XtraReports.UI.XRTableCell cellSkan3L;
        private DevExpress.XtraReports.UI.XRTableCell cellKod1;
        private DevExpress.XtraReports.UI.XRTableCell cellKod2;
        private DevExpress.XtraReports.UI.XRTableCell cellKod3;
        private DevExpress.XtraReports.UI.XRTableCell cellSkanOpis1P;
        private DevExpress.XtraReports.UI.XRTableCell cellSkanOpis2P;
        private DevExpress.XtraReports.UI.XRTableCell cellSkanOpis3P;
        private DevExpress.XtraReports.UI.XRTableCell cellSkanOpis1L;
        private DevExpress.XtraReports.UI.XRTableCell cellKodOpis1;
        private DevExpress.XtraReports.UI.XRTableCell cellSkanOpis2L;
        private DevExpress.XtraReports.UI.XRTableCell cellKodOpis2;
        private DevExpress.XtraReports.UI.XRTableCell cellSkanOpis3L;
        private DevExpress.XtraReports.UI.XRTableCell cellKodOpis3;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterArkusz;
        private DevExpress.XtraReports.UI.XRLabel labNrTrasyPolki;
        private DevExpress.XtraReports.UI.XRLabel labInfo;
        private DevExpress.XtraReports.UI.XRTableCell cellDataGodzSpisuElemSTOpis;
        private DevExpress.XtraReports.UI.XRTableCell cellDataGodzSpisuElemST;
        public DevExpress.XtraReports.Parameters.Parameter NazwaFirmy;
        public DevExpress.XtraReports.Parameters.Parameter AdresFirmy;
        public DevExpress.XtraReports.Parameters.Parameter DataRaportu;
        public DevExpress.XtraReports.Parameters.Parameter GodzRaportu;
        public DevExpress.XtraReports.Parameters.Parameter SymbolKoduGlownego;
        private DevExpress.XtraReports.Parameters.Parameter DataGodzSpisuElemST;
        private DevExpress.XtraReports.Parameters.Parameter KodGlownyDlaNadwyzek;
        public DevExpress.XtraReports.Parameters.Parameter Zalacznik;
        public DevExpress.XtraReports.Parameters.Parameter NazwaInwent;
        public DevExpress.XtraReports.Parameters.Parameter StanNaDzien;
        public DevExpress.XtraReports.Parameters.Parameter NrArkusza;
        private DevExpress.XtraReports.Parameters.Parameter PrzewodniczacyImie;
        private DevExpress.XtraReports.Parameters.Parameter PrzewodniczacyNazwisko;
        private DevExpress.XtraReports.Parameters.Parameter Czlonek1Imie;
        private DevExpress.XtraReports.Parameters.Parameter Czlonek1Nazwisko;
        private DevExpress.XtraReports.Parameters.Parameter Czlonek2Imie;
        private DevExpress.XtraReports.Parameters.Parameter Czlonek2Nazwisko;
        private DevExpress.XtraReports.Parameters.Parameter Czlonek3Imie;
        private DevExpress.XtraReports.Parameters.Parameter Czlonek3Nazwisko;
        private DevExpress.XtraReports.Parameters.Parameter OdpowiedzialnyImie;
        private DevExpress.XtraReports.Parameters.Parameter OdpowiedzialnyNazwisko;
        private DevExpress.XtraReports.Parameters.Parameter DataRoz;
        private DevExpress.XtraReports.Parameters.Parameter DataZak;
        public DevExpress.XtraReports.Parameters.Parameter AdresPSD;
        private DevExpress.XtraReports.Parameters.Parameter Lokalizacja;
        private DevExpress.XtraReports.Parameters.Parameter PunktPSD;
        private DevExpress.XtraReports.Parameters.Parameter OdpowiedzialnyPSD;
        private DevExpress.XtraReports.Parameters.Parameter NrTrasyPolki;
        private DevExpress.XtraReports.Parameters.Parameter SalonikMarket;
    }
}
