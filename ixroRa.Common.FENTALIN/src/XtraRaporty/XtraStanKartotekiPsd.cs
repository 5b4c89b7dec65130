/*
 * Builds a printable A4 DevExpress report of fixed-asset confirmations. The report's data source
 * and the nested "Elementy" detail report share one object data source, which DaneRaportu fills at
 * run time. Each confirmation prints a header band, then one three-row table block per element,
 * then a footer with a blank table for extra items and the signature panel. A group header keyed
 * on IdPotwierdzeniaStanuPSD repeats on every page and holds a barcode, which
 * xrBarCode_PrintOnPage rewrites for each page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN.XtraRaporty {
    public sealed class XtraStanKartotekiPsd : DevExpress.XtraReports.UI.XtraReport {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand DetailPotwierdzenie;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRBarCode xrBarCode;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportElementy;
        private DevExpress.XtraReports.UI.DetailBand DetailElementy;
        private DevExpress.XtraReports.UI.XRTable xrTableNaglowek;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource odsPotwierdzenieStanuPsdLista;
        private DevExpress.XtraReports.UI.XRTable xrTableArkusz;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRTable xrTableDodatkoweElem;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader;
        public DevExpress.XtraReports.Parameters.Parameter NazwaFirmy;
        public DevExpress.XtraReports.Parameters.Parameter AdresFirmy;
        public DevExpress.XtraReports.Parameters.Parameter SymbolKoduGlownego;

        public XtraStanKartotekiPsd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set this before the document is created, because the object data source is only typed in
        /// InitializeComponent.
        /// </summary>
        public PotwierdzenieStanuPsdLista DaneRaportu
        {
            set
            {
                this.odsPotwierdzenieStanuPsdLista.DataSource = value;
            }
        }

        /// <summary>
        /// Optional. When it is null, the barcode keeps the digits assigned in InitializeComponent.
        /// </summary>
        public IGeneratorKodowKreskowych GeneratorKodowKreskowych
        {
            private get;
            set;
        }

        private void xrBarCode_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            if (null != this.GeneratorKodowKreskowych)
            {
                // PageIndex is zero-based, so the second page of three passes (2, 3).
                KodyRaportow.PrzygotujKodX(this.xrBarCode, this.GeneratorKodowKreskowych.KodRaportu(e.PageIndex + 1, e.PageCount));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lp numbering uses a report-wide RecordNumber summary. With an empty data source, no
        /// detail rows are printed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.GroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrBarCode = new DevExpress.XtraReports.UI.XRBarCode();
            this.NazwaFirmy = new DevExpress.XtraReports.Parameters.Parameter();
            this.AdresFirmy = new DevExpress.XtraReports.Parameters.Parameter();
            this.SymbolKoduGlownego = new DevExpress.XtraReports.Parameters.Parameter();
            this.DetailReportElementy = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailElementy = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTableArkusz = new DevExpress.XtraReports.UI.XRTable();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrTableDodatkoweElem = new DevExpress.XtraReports.UI.XRTable();
            this.odsPotwierdzenieStanuPsdLista = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            this.DetailPotwierdzenie = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTableNaglowek = new DevExpress.XtraReports.UI.XRTable();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            DevExpress.XtraReports.UI.XRLabel labWykazElementowST = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel labSynorixNazwaSkr = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel labNazwaFirmy = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel labAdresFirmy = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel labLokalizacjaOpis = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.CalculatedField calcSynorixNazwaSkr = new DevExpress.XtraReports.UI.CalculatedField();
            DevExpress.XtraReports.UI.XRLabel labWykazDodatkowychElem = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRTableCell xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRLabel labStanNaDzien = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel labLokalizacja = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel labPolka = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel labTP = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel labTrasa = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRTableRow xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell cellLpOpis1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellNrInwentarzowyOpis = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellNazwaElemSTOpis = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellImieUzytkElemSTOpis = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellKodOpis1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellZtOkOpis1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellZtDelOpis1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell cellLpOpis2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellCharakterystykaElemSTOpis = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellNazwUzytkElemSTOpis = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellKodOpis2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellZtOkOpis2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellZtDelOpis2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell cellLpOpis3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellKodyOpis = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellKodOpis3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellZtOkOpis3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellZtDelOpis3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRLabel labTytul = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel labAdres = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel labTrasaPolkaOpis = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRTableRow xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell cellLp1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellNrInwentarzowy = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellNazwaElemST = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellImieUzytkElemST = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellKod1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellZtOK1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellZtDEL1 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell cellLp2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellCharakterystykaElemST = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellNazwUzytkElemST = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellKod2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellZtOK2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellZtDEL2 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell cellLp3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellKody = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellKod3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellZtOK3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellZtDEL3 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRPanel pnlOswiadczenie = new DevExpress.XtraReports.UI.XRPanel();
            DevExpress.XtraReports.UI.XRLabel labOswiadczenie = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel labPrzedstawicielOpis = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel labPrzedstawicielPodpis = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel labOdpowiedzialnyOpis = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel labOdpowiedzialnyPodpis2 = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel labOdpowiedzialnyPodpis3 = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel labOdpowiedzialnyPodpis1 = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRTableRow xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell cellLp = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellNazwa = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellKod = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell cellInneKody = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableRow xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRTableCell xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            DevExpress.XtraReports.UI.XRPageInfo xrPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            DevExpress.XtraReports.UI.XRLabel labPakowaczPolka = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel labTP2 = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel labPakowaczTrasa = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableArkusz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDodatkoweElem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odsPotwierdzenieStanuPsdLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableNaglowek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // labWykazElementowST
            // 
            labWykazElementowST.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            labWykazElementowST.LocationFloat = new DevExpress.Utils.PointFloat(2.384186E-05F, 205.6667F);
            labWykazElementowST.Name = "labWykazElementowST";
            labWykazElementowST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labWykazElementowST.SizeF = new System.Drawing.SizeF(380.68F, 17.79169F);
            labWykazElementowST.StylePriority.UseFont = false;
            labWykazElementowST.Text = "Wykaz elementów środków trwałych:";
            // 
            // labSynorixNazwaSkr
            // 
            labSynorixNazwaSkr.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[calcSynorixNazwaSkr]")});
            labSynorixNazwaSkr.LocationFloat = new DevExpress.Utils.PointFloat(2.384186E-05F, 138.0417F);
            labSynorixNazwaSkr.Name = "labSynorixNazwaSkr";
            labSynorixNazwaSkr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labSynorixNazwaSkr.SizeF = new System.Drawing.SizeF(587.5F, 23F);
            // 
            // labNazwaFirmy
            // 
            labNazwaFirmy.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?NazwaFirmy")});
            labNazwaFirmy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            labNazwaFirmy.Name = "labNazwaFirmy";
            labNazwaFirmy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labNazwaFirmy.SizeF = new System.Drawing.SizeF(767F, 25F);
            labNazwaFirmy.StylePriority.UseFont = false;
            labNazwaFirmy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // labAdresFirmy
            // 
            labAdresFirmy.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?AdresFirmy")});
            labAdresFirmy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            labAdresFirmy.Name = "labAdresFirmy";
            labAdresFirmy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labAdresFirmy.SizeF = new System.Drawing.SizeF(767F, 25F);
            labAdresFirmy.StylePriority.UseFont = false;
            labAdresFirmy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // labLokalizacjaOpis
            // 
            labLokalizacjaOpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 115.0416F);
            labLokalizacjaOpis.Name = "labLokalizacjaOpis";
            labLokalizacjaOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labLokalizacjaOpis.SizeF = new System.Drawing.SizeF(87.5F, 23F);
            labLokalizacjaOpis.Text = "Lokalizacja:";
            // 
            // calcSynorixNazwaSkr
            // 
            calcSynorixNazwaSkr.Expression = "'SYNORIX: '  + [IdKontrahenta] + ', nazwa skr.: ' + [NazwaPSD]";
            calcSynorixNazwaSkr.Name = "calcSynorixNazwaSkr";
            // 
            // labWykazDodatkowychElem
            // 
            labWykazDodatkowychElem.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            labWykazDodatkowychElem.LocationFloat = new DevExpress.Utils.PointFloat(0.003441175F, 0F);
            labWykazDodatkowychElem.Name = "labWykazDodatkowychElem";
            labWykazDodatkowychElem.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labWykazDodatkowychElem.SizeF = new System.Drawing.SizeF(380.6764F, 25.12499F);
            labWykazDodatkowychElem.StylePriority.UseFont = false;
            labWykazDodatkowychElem.StylePriority.UseTextAlignment = false;
            labWykazDodatkowychElem.Text = "Wykaz dodatkowo zidentyfikowanych elementów ST:";
            labWykazDodatkowychElem.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StylePriority.UseBorders = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell1.Weight = 0.1637707287227781D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.StylePriority.UseBorders = false;
            xrTableCell2.Weight = 2.1488003512542524D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseBorders = false;
            xrTableCell3.StylePriority.UseTextAlignment = false;
            xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell3.Weight = 0.9875125379620263D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.StylePriority.UseBorders = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell4.Weight = 0.4495301762311149D;
            // 
            // labStanNaDzien
            // 
            labStanNaDzien.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DataUtworzenia]")});
            labStanNaDzien.LocationFloat = new DevExpress.Utils.PointFloat(0.003441175F, 92.04165F);
            labStanNaDzien.Name = "labStanNaDzien";
            labStanNaDzien.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labStanNaDzien.SizeF = new System.Drawing.SizeF(766.9966F, 23F);
            labStanNaDzien.TextFormatString = "Według stanu na dzień: {0}";
            // 
            // labLokalizacja
            // 
            labLokalizacja.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Lokalizacja]")});
            labLokalizacja.LocationFloat = new DevExpress.Utils.PointFloat(87.5F, 115.0416F);
            labLokalizacja.Name = "labLokalizacja";
            labLokalizacja.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labLokalizacja.SizeF = new System.Drawing.SizeF(679.5F, 22.99999F);
            // 
            // labPolka
            // 
            labPolka.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            labPolka.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NrPolki]")});
            labPolka.LocationFloat = new DevExpress.Utils.PointFloat(680.7334F, 161.0416F);
            labPolka.Name = "labPolka";
            labPolka.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labPolka.SizeF = new System.Drawing.SizeF(86.26654F, 23F);
            labPolka.StylePriority.UseBorders = false;
            // 
            // labTP
            // 
            labTP.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            labTP.LocationFloat = new DevExpress.Utils.PointFloat(664.0667F, 161.0416F);
            labTP.Name = "labTP";
            labTP.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labTP.SizeF = new System.Drawing.SizeF(16.66669F, 23F);
            labTP.StylePriority.UseBorders = false;
            labTP.StylePriority.UseTextAlignment = false;
            labTP.Text = "/";
            labTP.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // labTrasa
            // 
            labTrasa.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            labTrasa.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NrTrasy]")});
            labTrasa.LocationFloat = new DevExpress.Utils.PointFloat(587.5F, 161.0416F);
            labTrasa.Name = "labTrasa";
            labTrasa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labTrasa.SizeF = new System.Drawing.SizeF(76.56671F, 23F);
            labTrasa.StylePriority.UseBorders = false;
            labTrasa.StylePriority.UseTextAlignment = false;
            labTrasa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLpOpis1,
            cellNrInwentarzowyOpis,
            cellNazwaElemSTOpis,
            cellImieUzytkElemSTOpis,
            cellKodOpis1,
            cellZtOkOpis1,
            cellZtDelOpis1});
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 0.6000000000000001D;
            // 
            // cellLpOpis1
            // 
            cellLpOpis1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            cellLpOpis1.Name = "cellLpOpis1";
            cellLpOpis1.StylePriority.UseBorders = false;
            cellLpOpis1.StylePriority.UseTextAlignment = false;
            cellLpOpis1.Text = "Lp.";
            cellLpOpis1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            cellLpOpis1.Weight = 0.11873326131244433D;
            // 
            // cellNrInwentarzowyOpis
            // 
            cellNrInwentarzowyOpis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            cellNrInwentarzowyOpis.Name = "cellNrInwentarzowyOpis";
            cellNrInwentarzowyOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            cellNrInwentarzowyOpis.StylePriority.UseBorders = false;
            cellNrInwentarzowyOpis.StylePriority.UsePadding = false;
            cellNrInwentarzowyOpis.Text = "Nr inwentarzowy";
            cellNrInwentarzowyOpis.Weight = 0.38210844744914996D;
            // 
            // cellNazwaElemSTOpis
            // 
            cellNazwaElemSTOpis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            cellNazwaElemSTOpis.Name = "cellNazwaElemSTOpis";
            cellNazwaElemSTOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            cellNazwaElemSTOpis.StylePriority.UseBorders = false;
            cellNazwaElemSTOpis.StylePriority.UsePadding = false;
            cellNazwaElemSTOpis.Text = "Nazwa elementu ST";
            cellNazwaElemSTOpis.Weight = 0.8483934958460346D;
            // 
            // cellImieUzytkElemSTOpis
            // 
            cellImieUzytkElemSTOpis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            cellImieUzytkElemSTOpis.Name = "cellImieUzytkElemSTOpis";
            cellImieUzytkElemSTOpis.StylePriority.UseBorders = false;
            cellImieUzytkElemSTOpis.StylePriority.UseTextAlignment = false;
            cellImieUzytkElemSTOpis.Text = "Użytkownik";
            cellImieUzytkElemSTOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            cellImieUzytkElemSTOpis.Weight = 0.3273848399851874D;
            // 
            // cellKodOpis1
            // 
            cellKodOpis1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            cellKodOpis1.Name = "cellKodOpis1";
            cellKodOpis1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            cellKodOpis1.StylePriority.UseBorders = false;
            cellKodOpis1.StylePriority.UsePadding = false;
            cellKodOpis1.StylePriority.UseTextAlignment = false;
            cellKodOpis1.Weight = 0.7159439300741358D;
            // 
            // cellZtOkOpis1
            // 
            cellZtOkOpis1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            cellZtOkOpis1.Name = "cellZtOkOpis1";
            cellZtOkOpis1.StylePriority.UseBorders = false;
            cellZtOkOpis1.StylePriority.UseFont = false;
            cellZtOkOpis1.StylePriority.UseTextAlignment = false;
            cellZtOkOpis1.Text = "Stan";
            cellZtOkOpis1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            cellZtOkOpis1.Weight = 0.16144181086117376D;
            // 
            // cellZtDelOpis1
            // 
            cellZtDelOpis1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            cellZtDelOpis1.Name = "cellZtDelOpis1";
            cellZtDelOpis1.StylePriority.UseBorders = false;
            cellZtDelOpis1.StylePriority.UseFont = false;
            cellZtDelOpis1.StylePriority.UseTextAlignment = false;
            cellZtDelOpis1.Text = "Brak";
            cellZtDelOpis1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            cellZtDelOpis1.Weight = 0.16144162726763958D;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLpOpis2,
            cellCharakterystykaElemSTOpis,
            cellNazwUzytkElemSTOpis,
            cellKodOpis2,
            cellZtOkOpis2,
            cellZtDelOpis2});
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 0.5999999999999999D;
            // 
            // cellLpOpis2
            // 
            cellLpOpis2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            cellLpOpis2.Name = "cellLpOpis2";
            cellLpOpis2.StylePriority.UseBorders = false;
            cellLpOpis2.Weight = 0.11873326131813473D;
            // 
            // cellCharakterystykaElemSTOpis
            // 
            cellCharakterystykaElemSTOpis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            cellCharakterystykaElemSTOpis.Name = "cellCharakterystykaElemSTOpis";
            cellCharakterystykaElemSTOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            cellCharakterystykaElemSTOpis.StylePriority.UseBorders = false;
            cellCharakterystykaElemSTOpis.StylePriority.UsePadding = false;
            cellCharakterystykaElemSTOpis.Text = "Charakterystyka elementu ST";
            cellCharakterystykaElemSTOpis.Weight = 1.2304893072876293D;
            // 
            // cellNazwUzytkElemSTOpis
            // 
            cellNazwUzytkElemSTOpis.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            cellNazwUzytkElemSTOpis.Name = "cellNazwUzytkElemSTOpis";
            cellNazwUzytkElemSTOpis.StylePriority.UseBorders = false;
            cellNazwUzytkElemSTOpis.StylePriority.UseTextAlignment = false;
            cellNazwUzytkElemSTOpis.Text = "elementu ST";
            cellNazwUzytkElemSTOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            cellNazwUzytkElemSTOpis.Weight = 0.32738483069582885D;
            // 
            // cellKodOpis2
            // 
            cellKodOpis2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            cellKodOpis2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?SymbolKoduGlownego")});
            cellKodOpis2.Name = "cellKodOpis2";
            cellKodOpis2.StylePriority.UseBorders = false;
            cellKodOpis2.StylePriority.UseTextAlignment = false;
            cellKodOpis2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            cellKodOpis2.TextFormatString = "Kod {0}";
            cellKodOpis2.Weight = 0.7159439540656921D;
            // 
            // cellZtOkOpis2
            // 
            cellZtOkOpis2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            cellZtOkOpis2.Name = "cellZtOkOpis2";
            cellZtOkOpis2.StylePriority.UseBorders = false;
            cellZtOkOpis2.StylePriority.UseFont = false;
            cellZtOkOpis2.StylePriority.UseTextAlignment = false;
            cellZtOkOpis2.Text = "zgodny";
            cellZtOkOpis2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            cellZtOkOpis2.Weight = 0.16144181322773432D;
            // 
            // cellZtDelOpis2
            // 
            cellZtDelOpis2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            cellZtDelOpis2.Name = "cellZtDelOpis2";
            cellZtDelOpis2.StylePriority.UseBorders = false;
            cellZtDelOpis2.Weight = 0.161454242163877D;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLpOpis3,
            cellKodyOpis,
            cellKodOpis3,
            cellZtOkOpis3,
            cellZtDelOpis3});
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 0.6000000000000002D;
            // 
            // cellLpOpis3
            // 
            cellLpOpis3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            cellLpOpis3.Name = "cellLpOpis3";
            cellLpOpis3.StylePriority.UseBorders = false;
            cellLpOpis3.Weight = 0.11873326131289955D;
            // 
            // cellKodyOpis
            // 
            cellKodyOpis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            cellKodyOpis.Name = "cellKodyOpis";
            cellKodyOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            cellKodyOpis.StylePriority.UseBorders = false;
            cellKodyOpis.StylePriority.UsePadding = false;
            cellKodyOpis.Text = "Kody elementu ST";
            cellKodyOpis.Weight = 1.5578867264482008D;
            // 
            // cellKodOpis3
            // 
            cellKodOpis3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            cellKodOpis3.Name = "cellKodOpis3";
            cellKodOpis3.StylePriority.UseBorders = false;
            cellKodOpis3.Weight = 0.7159439501094136D;
            // 
            // cellZtOkOpis3
            // 
            cellZtOkOpis3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            cellZtOkOpis3.Name = "cellZtOkOpis3";
            cellZtOkOpis3.StylePriority.UseBorders = false;
            cellZtOkOpis3.Weight = 0.16144180529463598D;
            // 
            // cellZtDelOpis3
            // 
            cellZtDelOpis3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            cellZtDelOpis3.Name = "cellZtDelOpis3";
            cellZtDelOpis3.StylePriority.UseBorders = false;
            cellZtDelOpis3.Weight = 0.16144166930767584D;
            // 
            // labTytul
            // 
            labTytul.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NumerPotwierdzenia]")});
            labTytul.Font = new DevExpress.Drawing.DXFont("Verdana", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            labTytul.LocationFloat = new DevExpress.Utils.PointFloat(0.003441175F, 61.83338F);
            labTytul.Name = "labTytul";
            labTytul.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labTytul.SizeF = new System.Drawing.SizeF(766.9966F, 23F);
            labTytul.StylePriority.UseFont = false;
            labTytul.StylePriority.UseTextAlignment = false;
            labTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            labTytul.TextFormatString = "Oświadczenie o stanie środków trwałych nr {0}";
            // 
            // labAdres
            // 
            labAdres.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Adres]")});
            labAdres.LocationFloat = new DevExpress.Utils.PointFloat(2.384186E-05F, 161.0416F);
            labAdres.Name = "labAdres";
            labAdres.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labAdres.SizeF = new System.Drawing.SizeF(587.5F, 23.00001F);
            labAdres.TextFormatString = "Adres: {0}";
            // 
            // labTrasaPolkaOpis
            // 
            labTrasaPolkaOpis.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            labTrasaPolkaOpis.LocationFloat = new DevExpress.Utils.PointFloat(587.5F, 138.0417F);
            labTrasaPolkaOpis.Name = "labTrasaPolkaOpis";
            labTrasaPolkaOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labTrasaPolkaOpis.SizeF = new System.Drawing.SizeF(179.5F, 23F);
            labTrasaPolkaOpis.StylePriority.UseBorders = false;
            labTrasaPolkaOpis.StylePriority.UseTextAlignment = false;
            labTrasaPolkaOpis.Text = "Trasa / Półka:";
            labTrasaPolkaOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLp1,
            cellNrInwentarzowy,
            cellNazwaElemST,
            cellImieUzytkElemST,
            cellKod1,
            cellZtOK1,
            cellZtDEL1});
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 1.04D;
            // 
            // cellLp1
            // 
            cellLp1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            cellLp1.Name = "cellLp1";
            cellLp1.StylePriority.UseBorders = false;
            cellLp1.StylePriority.UsePadding = false;
            cellLp1.StylePriority.UseTextAlignment = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            cellLp1.Summary = xrSummary1;
            cellLp1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            cellLp1.Weight = 0.12256097836653818D;
            // 
            // cellNrInwentarzowy
            // 
            cellNrInwentarzowy.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            cellNrInwentarzowy.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NumerInwentarzowy]")});
            cellNrInwentarzowy.Name = "cellNrInwentarzowy";
            cellNrInwentarzowy.StylePriority.UseBorders = false;
            cellNrInwentarzowy.StylePriority.UsePadding = false;
            cellNrInwentarzowy.Weight = 0.3944142549233923D;
            // 
            // cellNazwaElemST
            // 
            cellNazwaElemST.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            cellNazwaElemST.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Nazwa]")});
            cellNazwaElemST.Name = "cellNazwaElemST";
            cellNazwaElemST.StylePriority.UseBorders = false;
            cellNazwaElemST.Weight = 0.8757439927787747D;
            // 
            // cellImieUzytkElemST
            // 
            cellImieUzytkElemST.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            cellImieUzytkElemST.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[UzytkImie]")});
            cellImieUzytkElemST.Name = "cellImieUzytkElemST";
            cellImieUzytkElemST.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5, 100F);
            cellImieUzytkElemST.StylePriority.UseBorders = false;
            cellImieUzytkElemST.StylePriority.UsePadding = false;
            cellImieUzytkElemST.StylePriority.UseTextAlignment = false;
            cellImieUzytkElemST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            cellImieUzytkElemST.Weight = 0.3379391257571227D;
            // 
            // cellKod1
            // 
            cellKod1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            cellKod1.Name = "cellKod1";
            cellKod1.StylePriority.UseBorders = false;
            cellKod1.Weight = 0.7390243818012573D;
            // 
            // cellZtOK1
            // 
            cellZtOK1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            cellZtOK1.Name = "cellZtOK1";
            cellZtOK1.StylePriority.UseBorders = false;
            cellZtOK1.StylePriority.UseFont = false;
            cellZtOK1.StylePriority.UseTextAlignment = false;
            cellZtOK1.Weight = 0.16664634418573687D;
            // 
            // cellZtDEL1
            // 
            cellZtDEL1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            cellZtDEL1.Name = "cellZtDEL1";
            cellZtDEL1.StylePriority.UseBorders = false;
            cellZtDEL1.StylePriority.UseFont = false;
            cellZtDEL1.StylePriority.UseTextAlignment = false;
            cellZtDEL1.Weight = 0.16664635348987666D;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLp2,
            cellCharakterystykaElemST,
            cellNazwUzytkElemST,
            cellKod2,
            cellZtOK2,
            cellZtDEL2});
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 1.04D;
            // 
            // cellLp2
            // 
            cellLp2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            cellLp2.Name = "cellLp2";
            cellLp2.StylePriority.UseBackColor = false;
            cellLp2.StylePriority.UseBorders = false;
            cellLp2.StylePriority.UseTextAlignment = false;
            cellLp2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            cellLp2.Weight = 0.12256097836653818D;
            // 
            // cellCharakterystykaElemST
            // 
            cellCharakterystykaElemST.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            cellCharakterystykaElemST.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Charakterystyka]")});
            cellCharakterystykaElemST.Name = "cellCharakterystykaElemST";
            cellCharakterystykaElemST.StylePriority.UseBorders = false;
            cellCharakterystykaElemST.Weight = 1.2701581532823791D;
            // 
            // cellNazwUzytkElemST
            // 
            cellNazwUzytkElemST.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            cellNazwUzytkElemST.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[UzytkNazwisko]")});
            cellNazwUzytkElemST.Name = "cellNazwUzytkElemST";
            cellNazwUzytkElemST.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5, 100F);
            cellNazwUzytkElemST.StylePriority.UseBorders = false;
            cellNazwUzytkElemST.StylePriority.UsePadding = false;
            cellNazwUzytkElemST.StylePriority.UseTextAlignment = false;
            cellNazwUzytkElemST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            cellNazwUzytkElemST.Weight = 0.33793912575712265D;
            // 
            // cellKod2
            // 
            cellKod2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            cellKod2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NumerKoduGlownego]")});
            cellKod2.Name = "cellKod2";
            cellKod2.StylePriority.UseBorders = false;
            cellKod2.StylePriority.UseTextAlignment = false;
            cellKod2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            cellKod2.Weight = 0.7390244101444234D;
            // 
            // cellZtOK2
            // 
            cellZtOK2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            cellZtOK2.Font = new DevExpress.Drawing.DXFont("Verdana", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            cellZtOK2.Name = "cellZtOK2";
            cellZtOK2.StylePriority.UseBorders = false;
            cellZtOK2.StylePriority.UseFont = false;
            cellZtOK2.StylePriority.UseTextAlignment = false;
            cellZtOK2.Weight = 0.1666463429305832D;
            // 
            // cellZtDEL2
            // 
            cellZtDEL2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            cellZtDEL2.Font = new DevExpress.Drawing.DXFont("Verdana", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            cellZtDEL2.Name = "cellZtDEL2";
            cellZtDEL2.StylePriority.UseBorders = false;
            cellZtDEL2.StylePriority.UseFont = false;
            cellZtDEL2.StylePriority.UseTextAlignment = false;
            cellZtDEL2.Weight = 0.16664642082165187D;
            // 
            // xrTableRow6
            // 
            xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLp3,
            cellKody,
            cellKod3,
            cellZtOK3,
            cellZtDEL3});
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 1.04D;
            // 
            // cellLp3
            // 
            cellLp3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            cellLp3.Name = "cellLp3";
            cellLp3.StylePriority.UseBorders = false;
            cellLp3.Weight = 0.12256097836653818D;
            // 
            // cellKody
            // 
            cellKody.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            cellKody.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NumeryKodow]")});
            cellKody.Name = "cellKody";
            cellKody.StylePriority.UseBorders = false;
            cellKody.Weight = 1.6080974465140159D;
            // 
            // cellKod3
            // 
            cellKod3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            cellKod3.Name = "cellKod3";
            cellKod3.StylePriority.UseBorders = false;
            cellKod3.Weight = 0.7390244087660324D;
            // 
            // cellZtOK3
            // 
            cellZtOK3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            cellZtOK3.Name = "cellZtOK3";
            cellZtOK3.StylePriority.UseBorders = false;
            cellZtOK3.Weight = 0.16664632759598225D;
            // 
            // cellZtDEL3
            // 
            cellZtDEL3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            cellZtDEL3.Name = "cellZtDEL3";
            cellZtDEL3.StylePriority.UseBorders = false;
            cellZtDEL3.Weight = 0.1666462700601297D;
            // 
            // pnlOswiadczenie
            // 
            pnlOswiadczenie.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            labOswiadczenie,
            labPrzedstawicielOpis,
            labPrzedstawicielPodpis,
            labOdpowiedzialnyOpis,
            labOdpowiedzialnyPodpis2,
            labOdpowiedzialnyPodpis3,
            labOdpowiedzialnyPodpis1});
            pnlOswiadczenie.LocationFloat = new DevExpress.Utils.PointFloat(0.003441175F, 125.8717F);
            pnlOswiadczenie.Name = "pnlOswiadczenie";
            pnlOswiadczenie.SizeF = new System.Drawing.SizeF(766.9965F, 144F);
            // 
            // labOswiadczenie
            // 
            labOswiadczenie.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?NazwaFirmy")});
            labOswiadczenie.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            labOswiadczenie.Name = "labOswiadczenie";
            labOswiadczenie.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labOswiadczenie.SizeF = new System.Drawing.SizeF(733.9966F, 22.99998F);
            labOswiadczenie.TextFormatString = "Potwierdzam użytkowanie w/w elementów środków trwałych, będących własnością firmy {0}";
            // 
            // labPrzedstawicielOpis
            // 
            labPrzedstawicielOpis.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            labPrzedstawicielOpis.LocationFloat = new DevExpress.Utils.PointFloat(9.993036F, 34.45835F);
            labPrzedstawicielOpis.Multiline = true;
            labPrzedstawicielOpis.Name = "labPrzedstawicielOpis";
            labPrzedstawicielOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labPrzedstawicielOpis.SizeF = new System.Drawing.SizeF(197.2916F, 34.45833F);
            labPrzedstawicielOpis.StylePriority.UseFont = false;
            labPrzedstawicielOpis.StylePriority.UseTextAlignment = false;
            labPrzedstawicielOpis.Text = "Podpis uwierzytelniający przedstawiciela firmy Nordwind Dystrybucja";
            labPrzedstawicielOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // labPrzedstawicielPodpis
            // 
            labPrzedstawicielPodpis.Borders = DevExpress.XtraPrinting.BorderSide.None;
            labPrzedstawicielPodpis.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            labPrzedstawicielPodpis.LocationFloat = new DevExpress.Utils.PointFloat(9.993036F, 118.2084F);
            labPrzedstawicielPodpis.Name = "labPrzedstawicielPodpis";
            labPrzedstawicielPodpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labPrzedstawicielPodpis.SizeF = new System.Drawing.SizeF(197.2916F, 23.00001F);
            labPrzedstawicielPodpis.StylePriority.UseBorders = false;
            labPrzedstawicielPodpis.StylePriority.UseFont = false;
            labPrzedstawicielPodpis.StylePriority.UseTextAlignment = false;
            labPrzedstawicielPodpis.Text = ".......................................";
            labPrzedstawicielPodpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labOdpowiedzialnyOpis
            // 
            labOdpowiedzialnyOpis.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            labOdpowiedzialnyOpis.LocationFloat = new DevExpress.Utils.PointFloat(449.9999F, 34.45835F);
            labOdpowiedzialnyOpis.Name = "labOdpowiedzialnyOpis";
            labOdpowiedzialnyOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labOdpowiedzialnyOpis.SizeF = new System.Drawing.SizeF(306.9967F, 23F);
            labOdpowiedzialnyOpis.StylePriority.UseFont = false;
            labOdpowiedzialnyOpis.StylePriority.UseTextAlignment = false;
            labOdpowiedzialnyOpis.Text = "Pieczątka/podpis użytkującego punktu sprzedaży:";
            labOdpowiedzialnyOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // labOdpowiedzialnyPodpis2
            // 
            labOdpowiedzialnyPodpis2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NazwaSkr]")});
            labOdpowiedzialnyPodpis2.Font = new DevExpress.Drawing.DXFont("Verdana", 6F);
            labOdpowiedzialnyPodpis2.LocationFloat = new DevExpress.Utils.PointFloat(449.9999F, 118.2084F);
            labOdpowiedzialnyPodpis2.Multiline = true;
            labOdpowiedzialnyPodpis2.Name = "labOdpowiedzialnyPodpis2";
            labOdpowiedzialnyPodpis2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labOdpowiedzialnyPodpis2.SizeF = new System.Drawing.SizeF(306.9933F, 12.58331F);
            labOdpowiedzialnyPodpis2.StylePriority.UseFont = false;
            labOdpowiedzialnyPodpis2.StylePriority.UseTextAlignment = false;
            labOdpowiedzialnyPodpis2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // labOdpowiedzialnyPodpis3
            // 
            labOdpowiedzialnyPodpis3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Adres]")});
            labOdpowiedzialnyPodpis3.Font = new DevExpress.Drawing.DXFont("Verdana", 6F);
            labOdpowiedzialnyPodpis3.LocationFloat = new DevExpress.Utils.PointFloat(449.9999F, 131.2084F);
            labOdpowiedzialnyPodpis3.Multiline = true;
            labOdpowiedzialnyPodpis3.Name = "labOdpowiedzialnyPodpis3";
            labOdpowiedzialnyPodpis3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labOdpowiedzialnyPodpis3.SizeF = new System.Drawing.SizeF(306.9933F, 12.58F);
            labOdpowiedzialnyPodpis3.StylePriority.UseFont = false;
            labOdpowiedzialnyPodpis3.StylePriority.UseTextAlignment = false;
            labOdpowiedzialnyPodpis3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // labOdpowiedzialnyPodpis1
            // 
            labOdpowiedzialnyPodpis1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            labOdpowiedzialnyPodpis1.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            labOdpowiedzialnyPodpis1.LocationFloat = new DevExpress.Utils.PointFloat(449.9999F, 95.2083F);
            labOdpowiedzialnyPodpis1.Name = "labOdpowiedzialnyPodpis1";
            labOdpowiedzialnyPodpis1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labOdpowiedzialnyPodpis1.SizeF = new System.Drawing.SizeF(306.9933F, 23.00001F);
            labOdpowiedzialnyPodpis1.StylePriority.UseBorders = false;
            labOdpowiedzialnyPodpis1.StylePriority.UseFont = false;
            labOdpowiedzialnyPodpis1.StylePriority.UseTextAlignment = false;
            labOdpowiedzialnyPodpis1.Text = ".......................................";
            labOdpowiedzialnyPodpis1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow7
            // 
            xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            cellLp,
            cellNazwa,
            cellKod,
            cellInneKody});
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Weight = 0.5999999542236363D;
            // 
            // cellLp
            // 
            cellLp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            cellLp.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            cellLp.Name = "cellLp";
            cellLp.StylePriority.UseBackColor = false;
            cellLp.StylePriority.UseBorders = false;
            cellLp.StylePriority.UseTextAlignment = false;
            cellLp.Text = "Lp.";
            cellLp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            cellLp.Weight = 0.1637707287227781D;
            // 
            // cellNazwa
            // 
            cellNazwa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            cellNazwa.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            cellNazwa.Name = "cellNazwa";
            cellNazwa.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            cellNazwa.StylePriority.UseBackColor = false;
            cellNazwa.StylePriority.UseBorders = false;
            cellNazwa.StylePriority.UsePadding = false;
            cellNazwa.Text = "Nazwa elementu ST";
            cellNazwa.Weight = 2.1488003512542524D;
            // 
            // cellKod
            // 
            cellKod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            cellKod.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            cellKod.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?SymbolKoduGlownego")});
            cellKod.Name = "cellKod";
            cellKod.StylePriority.UseBackColor = false;
            cellKod.StylePriority.UseBorders = false;
            cellKod.StylePriority.UseTextAlignment = false;
            cellKod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            cellKod.TextFormatString = "Kod {0}";
            cellKod.Weight = 0.9875125379620263D;
            // 
            // cellInneKody
            // 
            cellInneKody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            cellInneKody.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            cellInneKody.Name = "cellInneKody";
            cellInneKody.StylePriority.UseBackColor = false;
            cellInneKody.StylePriority.UseBorders = false;
            cellInneKody.StylePriority.UseTextAlignment = false;
            cellInneKody.Text = "Inne naklejki";
            cellInneKody.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            cellInneKody.Weight = 0.4495301762311149D;
            // 
            // xrTableRow8
            // 
            xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell1,
            xrTableCell2,
            xrTableCell3,
            xrTableCell4});
            xrTableRow8.Name = "xrTableRow8";
            xrTableRow8.Weight = 1.039999920654303D;
            // 
            // xrTableRow9
            // 
            xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell5,
            xrTableCell6,
            xrTableCell7,
            xrTableCell8});
            xrTableRow9.Name = "xrTableRow9";
            xrTableRow9.Weight = 1.039999920654303D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell5.Weight = 0.1637707287227781D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StylePriority.UseBorders = false;
            xrTableCell6.Weight = 2.1488003512542524D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StylePriority.UseBorders = false;
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell7.Weight = 0.9875125379620263D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.StylePriority.UseBorders = false;
            xrTableCell8.StylePriority.UseTextAlignment = false;
            xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell8.Weight = 0.4495301762311149D;
            // 
            // xrTableRow10
            // 
            xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell9,
            xrTableCell10,
            xrTableCell11,
            xrTableCell12});
            xrTableRow10.Name = "xrTableRow10";
            xrTableRow10.Weight = 1.039999920654303D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.StylePriority.UseBorders = false;
            xrTableCell9.StylePriority.UseTextAlignment = false;
            xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell9.Weight = 0.1637707287227781D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.StylePriority.UseBorders = false;
            xrTableCell10.Weight = 2.1488003512542524D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.StylePriority.UseBorders = false;
            xrTableCell11.StylePriority.UseTextAlignment = false;
            xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell11.Weight = 0.9875125379620263D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.StylePriority.UseBorders = false;
            xrTableCell12.StylePriority.UseTextAlignment = false;
            xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell12.Weight = 0.4495301762311149D;
            // 
            // xrPageInfo
            // 
            xrPageInfo.Font = new DevExpress.Drawing.DXFont("Verdana", 10F);
            xrPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(600.0417F, 0F);
            xrPageInfo.Name = "xrPageInfo";
            xrPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo.RunningBand = this.GroupHeader;
            xrPageInfo.SizeF = new System.Drawing.SizeF(156.9583F, 15F);
            xrPageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupHeader
            // 
            this.GroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrBarCode});
            this.GroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("IdPotwierdzeniaStanuPSD", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader.HeightF = 50F;
            this.GroupHeader.Name = "GroupHeader";
            this.GroupHeader.RepeatEveryPage = true;
            // 
            // xrBarCode
            // 
            this.xrBarCode.Alignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrBarCode.Font = new DevExpress.Drawing.DXFont("Verdana", 6F);
            this.xrBarCode.LocationFloat = new DevExpress.Utils.PointFloat(442F, 0F);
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
            // labPakowaczPolka
            // 
            labPakowaczPolka.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PolkaPakowacz]")});
            labPakowaczPolka.LocationFloat = new DevExpress.Utils.PointFloat(680.7333F, 198.9583F);
            labPakowaczPolka.Name = "labPakowaczPolka";
            labPakowaczPolka.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labPakowaczPolka.SizeF = new System.Drawing.SizeF(85.41656F, 23F);
            labPakowaczPolka.StylePriority.UseTextAlignment = false;
            labPakowaczPolka.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labTP2
            // 
            labTP2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Not (IsNull([TrasaPakowacz]) And IsNull([PolkaPakowacz]))")});
            labTP2.LocationFloat = new DevExpress.Utils.PointFloat(664.0668F, 198.9583F);
            labTP2.Name = "labTP2";
            labTP2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labTP2.SizeF = new System.Drawing.SizeF(16.66663F, 23F);
            labTP2.StylePriority.UseTextAlignment = false;
            labTP2.Text = "/";
            labTP2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labPakowaczTrasa
            // 
            labPakowaczTrasa.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TrasaPakowacz]")});
            labPakowaczTrasa.LocationFloat = new DevExpress.Utils.PointFloat(400.1367F, 198.9583F);
            labPakowaczTrasa.Name = "labPakowaczTrasa";
            labPakowaczTrasa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labPakowaczTrasa.SizeF = new System.Drawing.SizeF(263.93F, 23F);
            labPakowaczTrasa.StylePriority.UseTextAlignment = false;
            labPakowaczTrasa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            labPakowaczTrasa.TextFormatString = "Pakowacz: {0}";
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
            // SymbolKoduGlownego
            // 
            this.SymbolKoduGlownego.Name = "SymbolKoduGlownego";
            this.SymbolKoduGlownego.Visible = false;
            // 
            // DetailReportElementy
            // 
            this.DetailReportElementy.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailElementy,
            this.ReportFooter});
            this.DetailReportElementy.DataMember = "Elementy";
            this.DetailReportElementy.DataSource = this.odsPotwierdzenieStanuPsdLista;
            this.DetailReportElementy.Level = 0;
            this.DetailReportElementy.Name = "DetailReportElementy";
            // 
            // DetailElementy
            // 
            this.DetailElementy.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableArkusz});
            this.DetailElementy.HeightF = 80F;
            this.DetailElementy.Name = "DetailElementy";
            // 
            // xrTableArkusz
            // 
            this.xrTableArkusz.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableArkusz.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            this.xrTableArkusz.LocationFloat = new DevExpress.Utils.PointFloat(0.003298124F, 0F);
            this.xrTableArkusz.Name = "xrTableArkusz";
            this.xrTableArkusz.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTableArkusz.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow4,
            xrTableRow5,
            xrTableRow6});
            this.xrTableArkusz.SizeF = new System.Drawing.SizeF(766.1466F, 78F);
            this.xrTableArkusz.StylePriority.UseBackColor = false;
            this.xrTableArkusz.StylePriority.UseBorders = false;
            this.xrTableArkusz.StylePriority.UseFont = false;
            this.xrTableArkusz.StylePriority.UsePadding = false;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            pnlOswiadczenie,
            labWykazDodatkowychElem,
            this.xrTableDodatkoweElem});
            this.ReportFooter.HeightF = 269.8717F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            // 
            // xrTableDodatkoweElem
            // 
            this.xrTableDodatkoweElem.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            this.xrTableDodatkoweElem.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25.12499F);
            this.xrTableDodatkoweElem.Name = "xrTableDodatkoweElem";
            this.xrTableDodatkoweElem.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow7,
            xrTableRow8,
            xrTableRow9,
            xrTableRow10});
            this.xrTableDodatkoweElem.SizeF = new System.Drawing.SizeF(766.9999F, 93F);
            this.xrTableDodatkoweElem.StylePriority.UseFont = false;
            // 
            // odsPotwierdzenieStanuPsdLista
            // 
            this.odsPotwierdzenieStanuPsdLista.DataSource = typeof(PotwierdzenieStanuPsdLista);
            this.odsPotwierdzenieStanuPsdLista.Name = "odsPotwierdzenieStanuPsdLista";
            // 
            // DetailPotwierdzenie
            // 
            this.DetailPotwierdzenie.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            labPakowaczPolka,
            labTP2,
            labPakowaczTrasa,
            labLokalizacjaOpis,
            labStanNaDzien,
            labLokalizacja,
            labPolka,
            labTP,
            labTrasa,
            this.xrTableNaglowek,
            labWykazElementowST,
            labTytul,
            labSynorixNazwaSkr,
            labAdres,
            labTrasaPolkaOpis,
            labNazwaFirmy,
            labAdresFirmy});
            this.DetailPotwierdzenie.HeightF = 268.4584F;
            this.DetailPotwierdzenie.Name = "DetailPotwierdzenie";
            this.DetailPotwierdzenie.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.DetailPotwierdzenie.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableNaglowek
            // 
            this.xrTableNaglowek.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.xrTableNaglowek.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableNaglowek.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            this.xrTableNaglowek.LocationFloat = new DevExpress.Utils.PointFloat(0.003441175F, 223.4584F);
            this.xrTableNaglowek.Name = "xrTableNaglowek";
            this.xrTableNaglowek.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow1,
            xrTableRow3,
            xrTableRow2});
            this.xrTableNaglowek.SizeF = new System.Drawing.SizeF(766.1499F, 45.00002F);
            this.xrTableNaglowek.StylePriority.UseBackColor = false;
            this.xrTableNaglowek.StylePriority.UseBorders = false;
            this.xrTableNaglowek.StylePriority.UseFont = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 10F;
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
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPageInfo});
            this.PageFooter.HeightF = 15F;
            this.PageFooter.Name = "PageFooter";
            // 
            // XtraStanKartotekiPsd
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailPotwierdzenie,
            this.TopMargin,
            this.BottomMargin,
            this.DetailReportElementy,
            this.PageFooter,
            this.GroupHeader});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            calcSynorixNazwaSkr});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.odsPotwierdzenieStanuPsdLista});
            this.DataSource = this.odsPotwierdzenieStanuPsdLista;
            this.Font = new DevExpress.Drawing.DXFont("Verdana", 10F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.Margins = new DevExpress.Drawing.DXMargins(30F, 30F, 10F, 20F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.NazwaFirmy,
            this.AdresFirmy,
            this.SymbolKoduGlownego});
            this.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTableArkusz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDodatkoweElem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odsPotwierdzenieStanuPsdLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableNaglowek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
