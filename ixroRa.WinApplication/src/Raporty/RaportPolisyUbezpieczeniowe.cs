/*
 * Builds a DevExpress report over ElementPolisyDaneRaportu objects, grouped by NumerInwentarzowy
 * and then IdSrodkaTransportu, both sorted ascending. Each group header prints one vehicle row
 * with a running number, and each detail row under it prints one policy's symbol, dates and
 * number. The header shows the company name and address parameters and the WygasaOd–WygasaDo
 * range. A print-time counter numbers the groups and is reset at the start of each print.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System;

namespace ixroRa.WinApplication.Raporty
{
    public class RaportPolisyUbezpieczeniowe : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Running group number, raised once per printed group header. It starts at 0, so the first
        /// group shows 1.
        /// </summary>
        private int _GroupCount;

        private System.ComponentModel.IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private XRLabel labWygasaOdDo;
        private XRLabel labOd;
        private XRLabel labDo;
        private XRTable xrTableNaglowek;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCellNrInwentOpis;
        private XRTableCell xrTableCellNrRejestracyjnyOpis;
        private XRTableCell xrTableCellNazwaSTOpis;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCellSymbolRodzajuPolisyOpis;
        private XRTableCell xrTableCellOdDniaOpis;
        private XRTableCell xrTableCellDoDniaOpis;
        private XRTableCell xrTableCellNrPolisyOpis;
        private GroupHeaderBand GroupHeaderST;
        private XRTable xrTableDaneST;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCellNrInwent;
        private XRTableCell xrTableCellNrRejestracyjny;
        private XRTableCell xrTableCellNazwaST;
        private PageFooterBand PageFooter;
        private XRTable xrTableDanePolisy;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCellSymbolRodzajuPolisy;
        private XRTableCell xrTableCellOdDnia;
        private XRTableCell xrTableCellDoDnia;
        private XRTableCell xrTableCellNrPolisy;
        private GroupFooterBand GroupFooterST;
        private XRLabel xrLabelST;
        private XRTableCell xrTableCellLpOpis1;
        private XRTableCell xrTableCellLpOpis2;
        private XRTableCell xrTableCellLp2;
        private XRTableCell xrTableCellLp1;
        /// <summary>
        /// Nullable DateTime parameter shown in labOd, which prints "--" when it is null.
        /// </summary>
        public Parameter WygasaOd;
        public Parameter WygasaDo;
        public Parameter NazwaFirmy;
        public Parameter AdresFirmy;
        public DevExpress.DataAccess.ObjectBinding.ObjectDataSource dsRaportPolisyUbezpieczeniowe;
        private XRLabel labDoOpis;

        public RaportPolisyUbezpieczeniowe()
        {
            InitializeComponent();
            // Resets the count on every print, so a reprint or export starts again at 1 instead of
            // going on from the last run.
            this.BeforePrint += (sender, e) => _GroupCount = 0;
        }

        /// <summary>
        /// Attached only to xrTableCellLp1 in the group header, so it counts groups, not policies.
        /// For example, three vehicles print 1, 2 and 3.
        /// </summary>
        private void xrTableCellLp_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;
            cell.Text = Convert.ToString(++_GroupCount);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cell weights are relative within each row. The detail row's smaller weights therefore
        /// give the same column widths as the header row above it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.NazwaFirmy = new Parameter();
            this.AdresFirmy = new Parameter();
            this.Detail = new DetailBand();
            this.xrTableDanePolisy = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCellLp2 = new XRTableCell();
            this.xrTableCellSymbolRodzajuPolisy = new XRTableCell();
            this.xrTableCellOdDnia = new XRTableCell();
            this.xrTableCellDoDnia = new XRTableCell();
            this.xrTableCellNrPolisy = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.ReportHeader = new ReportHeaderBand();
            this.labDoOpis = new XRLabel();
            this.labWygasaOdDo = new XRLabel();
            this.labOd = new XRLabel();
            this.WygasaOd = new Parameter();
            this.labDo = new XRLabel();
            this.WygasaDo = new Parameter();
            this.xrTableNaglowek = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCellLpOpis1 = new XRTableCell();
            this.xrTableCellNrInwentOpis = new XRTableCell();
            this.xrTableCellNrRejestracyjnyOpis = new XRTableCell();
            this.xrTableCellNazwaSTOpis = new XRTableCell();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCellLpOpis2 = new XRTableCell();
            this.xrTableCellSymbolRodzajuPolisyOpis = new XRTableCell();
            this.xrTableCellOdDniaOpis = new XRTableCell();
            this.xrTableCellDoDniaOpis = new XRTableCell();
            this.xrTableCellNrPolisyOpis = new XRTableCell();
            this.GroupHeaderST = new GroupHeaderBand();
            this.xrTableDaneST = new XRTable();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCellLp1 = new XRTableCell();
            this.xrTableCellNrInwent = new XRTableCell();
            this.xrTableCellNrRejestracyjny = new XRTableCell();
            this.xrTableCellNazwaST = new XRTableCell();
            this.PageFooter = new PageFooterBand();
            this.dsRaportPolisyUbezpieczeniowe = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            this.GroupFooterST = new GroupFooterBand();
            this.xrLabelST = new XRLabel();
            XRLabel labNazwaFirmy = new XRLabel();
            XRPageInfo xrPageInfoData = new XRPageInfo();
            XRLabel labAdresFirmy = new XRLabel();
            XRLabel labTytul = new XRLabel();
            XRPageInfo xrPageInfo = new XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDanePolisy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableNaglowek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDaneST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRaportPolisyUbezpieczeniowe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // labNazwaFirmy
            // 
            labNazwaFirmy.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "?NazwaFirmy")});
            labNazwaFirmy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            labNazwaFirmy.Name = "labNazwaFirmy";
            labNazwaFirmy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labNazwaFirmy.SizeF = new System.Drawing.SizeF(699.5828F, 23F);
            // 
            // NazwaFirmy
            // 
            this.NazwaFirmy.Name = "NazwaFirmy";
            this.NazwaFirmy.Visible = false;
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
            labAdresFirmy.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "?AdresFirmy")});
            labAdresFirmy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23.00002F);
            labAdresFirmy.Name = "labAdresFirmy";
            labAdresFirmy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labAdresFirmy.SizeF = new System.Drawing.SizeF(699.5828F, 23F);
            // 
            // AdresFirmy
            // 
            this.AdresFirmy.Name = "AdresFirmy";
            this.AdresFirmy.Visible = false;
            // 
            // labTytul
            // 
            labTytul.Font = new DevExpress.Drawing.DXFont("Verdana", 14.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            labTytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 55.20833F);
            labTytul.Name = "labTytul";
            labTytul.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labTytul.SizeF = new System.Drawing.SizeF(786.9999F, 23F);
            labTytul.StylePriority.UseFont = false;
            labTytul.StylePriority.UseTextAlignment = false;
            labTytul.Text = "Raport - polisy ubezpieczeniowe";
            labTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrPageInfo
            // 
            xrPageInfo.Font = new DevExpress.Drawing.DXFont("Verdana", 10F);
            xrPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(630.0417F, 0F);
            xrPageInfo.Name = "xrPageInfo";
            xrPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo.SizeF = new System.Drawing.SizeF(156.9583F, 15F);
            xrPageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
                this.xrTableDanePolisy});
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseFont = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableDanePolisy
            // 
            this.xrTableDanePolisy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableDanePolisy.Name = "xrTableDanePolisy";
            this.xrTableDanePolisy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableDanePolisy.Rows.AddRange(new XRTableRow[] {
                this.xrTableRow2});
            this.xrTableDanePolisy.SizeF = new System.Drawing.SizeF(787F, 25F);
            this.xrTableDanePolisy.StylePriority.UseBorders = false;
            this.xrTableDanePolisy.StylePriority.UsePadding = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
                this.xrTableCellLp2,
                this.xrTableCellSymbolRodzajuPolisy,
                this.xrTableCellOdDnia,
                this.xrTableCellDoDnia,
                this.xrTableCellNrPolisy});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCellLp2
            // 
            this.xrTableCellLp2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCellLp2.Name = "xrTableCellLp2";
            this.xrTableCellLp2.StylePriority.UseBorders = false;
            this.xrTableCellLp2.StylePriority.UseTextAlignment = false;
            this.xrTableCellLp2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellLp2.Weight = 0.18560683925516752D;
            // 
            // xrTableCellSymbolRodzajuPolisy
            // 
            this.xrTableCellSymbolRodzajuPolisy.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCellSymbolRodzajuPolisy.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[SymbolRodzajuPolisy]")});
            this.xrTableCellSymbolRodzajuPolisy.Name = "xrTableCellSymbolRodzajuPolisy";
            this.xrTableCellSymbolRodzajuPolisy.StylePriority.UseBorders = false;
            this.xrTableCellSymbolRodzajuPolisy.StylePriority.UseTextAlignment = false;
            this.xrTableCellSymbolRodzajuPolisy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellSymbolRodzajuPolisy.Weight = 1.0276728061151412D;
            // 
            // xrTableCellOdDnia
            // 
            this.xrTableCellOdDnia.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCellOdDnia.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[Polisa.OdDnia]")});
            this.xrTableCellOdDnia.Name = "xrTableCellOdDnia";
            this.xrTableCellOdDnia.StylePriority.UseBorders = false;
            this.xrTableCellOdDnia.StylePriority.UseTextAlignment = false;
            this.xrTableCellOdDnia.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellOdDnia.TextFormatString = "{0:yyyy-MM-dd}";
            this.xrTableCellOdDnia.Weight = 0.5514859187094215D;
            // 
            // xrTableCellDoDnia
            // 
            this.xrTableCellDoDnia.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCellDoDnia.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[Polisa.DoDnia]")});
            this.xrTableCellDoDnia.Name = "xrTableCellDoDnia";
            this.xrTableCellDoDnia.StylePriority.UseBorders = false;
            this.xrTableCellDoDnia.StylePriority.UseTextAlignment = false;
            this.xrTableCellDoDnia.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellDoDnia.TextFormatString = "{0:yyyy-MM-dd}";
            this.xrTableCellDoDnia.Weight = 0.5514935096318492D;
            // 
            // xrTableCellNrPolisy
            // 
            this.xrTableCellNrPolisy.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCellNrPolisy.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[Polisa.Numer]")});
            this.xrTableCellNrPolisy.Name = "xrTableCellNrPolisy";
            this.xrTableCellNrPolisy.StylePriority.UseBorders = false;
            this.xrTableCellNrPolisy.StylePriority.UseTextAlignment = false;
            this.xrTableCellNrPolisy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellNrPolisy.Weight = 2.506209775878978D;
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
            this.ReportHeader.Controls.AddRange(new XRControl[] {
                this.labDoOpis,
                labNazwaFirmy,
                xrPageInfoData,
                labAdresFirmy,
                labTytul,
                this.labWygasaOdDo,
                this.labOd,
                this.labDo,
                this.xrTableNaglowek});
            this.ReportHeader.HeightF = 177F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // labDoOpis
            // 
            this.labDoOpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 101.2083F);
            this.labDoOpis.Multiline = true;
            this.labDoOpis.Name = "labDoOpis";
            this.labDoOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labDoOpis.SizeF = new System.Drawing.SizeF(192.5832F, 23F);
            this.labDoOpis.StylePriority.UseTextAlignment = false;
            this.labDoOpis.Text = "do:";
            this.labDoOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labWygasaOdDo
            // 
            this.labWygasaOdDo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 78.20835F);
            this.labWygasaOdDo.Name = "labWygasaOdDo";
            this.labWygasaOdDo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labWygasaOdDo.SizeF = new System.Drawing.SizeF(192.5832F, 23F);
            this.labWygasaOdDo.StylePriority.UseTextAlignment = false;
            this.labWygasaOdDo.Text = "Polisy wygasające w okresie od:";
            this.labWygasaOdDo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labOd
            // 
            this.labOd.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "?WygasaOd")});
            this.labOd.LocationFloat = new DevExpress.Utils.PointFloat(192.5833F, 78.20831F);
            this.labOd.Name = "labOd";
            this.labOd.NullValueText = "--";
            this.labOd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labOd.SizeF = new System.Drawing.SizeF(185.4167F, 23F);
            this.labOd.StylePriority.UseTextAlignment = false;
            this.labOd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.labOd.TextFormatString = "{0:yyyy-MM-dd}";
            // 
            // WygasaOd
            // 
            this.WygasaOd.AllowNull = true;
            this.WygasaOd.Name = "WygasaOd";
            this.WygasaOd.Type = typeof(System.DateTime);
            this.WygasaOd.Visible = false;
            // 
            // labDo
            // 
            this.labDo.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "?WygasaDo")});
            this.labDo.LocationFloat = new DevExpress.Utils.PointFloat(192.5832F, 101.2083F);
            this.labDo.Name = "labDo";
            this.labDo.NullValueText = "--";
            this.labDo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labDo.SizeF = new System.Drawing.SizeF(185.4167F, 22.99999F);
            this.labDo.StylePriority.UseTextAlignment = false;
            this.labDo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.labDo.TextFormatString = "{0:yyyy-MM-dd}";
            // 
            // WygasaDo
            // 
            this.WygasaDo.AllowNull = true;
            this.WygasaDo.Name = "WygasaDo";
            this.WygasaDo.Type = typeof(System.DateTime);
            this.WygasaDo.Visible = false;
            // 
            // xrTableNaglowek
            // 
            this.xrTableNaglowek.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrTableNaglowek.LocationFloat = new DevExpress.Utils.PointFloat(0F, 124.2083F);
            this.xrTableNaglowek.Name = "xrTableNaglowek";
            this.xrTableNaglowek.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableNaglowek.Rows.AddRange(new XRTableRow[] {
                this.xrTableRow3,
                this.xrTableRow1});
            this.xrTableNaglowek.SizeF = new System.Drawing.SizeF(786.9999F, 50F);
            this.xrTableNaglowek.StylePriority.UseBackColor = false;
            this.xrTableNaglowek.StylePriority.UseBorders = false;
            this.xrTableNaglowek.StylePriority.UsePadding = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
                this.xrTableCellLpOpis1,
                this.xrTableCellNrInwentOpis,
                this.xrTableCellNrRejestracyjnyOpis,
                this.xrTableCellNazwaSTOpis});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCellLpOpis1
            // 
            this.xrTableCellLpOpis1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCellLpOpis1.Name = "xrTableCellLpOpis1";
            this.xrTableCellLpOpis1.StylePriority.UseBorders = false;
            this.xrTableCellLpOpis1.StylePriority.UseTextAlignment = false;
            this.xrTableCellLpOpis1.Text = "Lp.";
            this.xrTableCellLpOpis1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellLpOpis1.Weight = 0.302900001021406D;
            // 
            // xrTableCellNrInwentOpis
            // 
            this.xrTableCellNrInwentOpis.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCellNrInwentOpis.Name = "xrTableCellNrInwentOpis";
            this.xrTableCellNrInwentOpis.StylePriority.UseBorders = false;
            this.xrTableCellNrInwentOpis.StylePriority.UseTextAlignment = false;
            this.xrTableCellNrInwentOpis.Text = "Nr inwentarzowy";
            this.xrTableCellNrInwentOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellNrInwentOpis.Weight = 1.677104764636872D;
            // 
            // xrTableCellNrRejestracyjnyOpis
            // 
            this.xrTableCellNrRejestracyjnyOpis.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCellNrRejestracyjnyOpis.Name = "xrTableCellNrRejestracyjnyOpis";
            this.xrTableCellNrRejestracyjnyOpis.StylePriority.UseBorders = false;
            this.xrTableCellNrRejestracyjnyOpis.StylePriority.UseTextAlignment = false;
            this.xrTableCellNrRejestracyjnyOpis.Text = "Nr rejestracyjny";
            this.xrTableCellNrRejestracyjnyOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellNrRejestracyjnyOpis.Weight = 1.8000005924143034D;
            // 
            // xrTableCellNazwaSTOpis
            // 
            this.xrTableCellNazwaSTOpis.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCellNazwaSTOpis.Name = "xrTableCellNazwaSTOpis";
            this.xrTableCellNazwaSTOpis.StylePriority.UseBorders = false;
            this.xrTableCellNazwaSTOpis.StylePriority.UseTextAlignment = false;
            this.xrTableCellNazwaSTOpis.Text = "Nazwa";
            this.xrTableCellNazwaSTOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellNazwaSTOpis.Weight = 4.089993280384095D;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
                this.xrTableCellLpOpis2,
                this.xrTableCellSymbolRodzajuPolisyOpis,
                this.xrTableCellOdDniaOpis,
                this.xrTableCellDoDniaOpis,
                this.xrTableCellNrPolisyOpis});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCellLpOpis2
            // 
            this.xrTableCellLpOpis2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCellLpOpis2.Name = "xrTableCellLpOpis2";
            this.xrTableCellLpOpis2.StylePriority.UseBorders = false;
            this.xrTableCellLpOpis2.StylePriority.UseTextAlignment = false;
            this.xrTableCellLpOpis2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellLpOpis2.Weight = 0.30289998194792006D;
            // 
            // xrTableCellSymbolRodzajuPolisyOpis
            // 
            this.xrTableCellSymbolRodzajuPolisyOpis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCellSymbolRodzajuPolisyOpis.Name = "xrTableCellSymbolRodzajuPolisyOpis";
            this.xrTableCellSymbolRodzajuPolisyOpis.StylePriority.UseBorders = false;
            this.xrTableCellSymbolRodzajuPolisyOpis.StylePriority.UseTextAlignment = false;
            this.xrTableCellSymbolRodzajuPolisyOpis.Text = "Symbol rodzaju polisy";
            this.xrTableCellSymbolRodzajuPolisyOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellSymbolRodzajuPolisyOpis.Weight = 1.677104478534582D;
            // 
            // xrTableCellOdDniaOpis
            // 
            this.xrTableCellOdDniaOpis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCellOdDniaOpis.Name = "xrTableCellOdDniaOpis";
            this.xrTableCellOdDniaOpis.StylePriority.UseBorders = false;
            this.xrTableCellOdDniaOpis.StylePriority.UseTextAlignment = false;
            this.xrTableCellOdDniaOpis.Text = "Od dnia";
            this.xrTableCellOdDniaOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellOdDniaOpis.Weight = 0.8999946616450749D;
            // 
            // xrTableCellDoDniaOpis
            // 
            this.xrTableCellDoDniaOpis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCellDoDniaOpis.Name = "xrTableCellDoDniaOpis";
            this.xrTableCellDoDniaOpis.StylePriority.UseBorders = false;
            this.xrTableCellDoDniaOpis.StylePriority.UseTextAlignment = false;
            this.xrTableCellDoDniaOpis.Text = "Do dnia";
            this.xrTableCellDoDniaOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellDoDniaOpis.Weight = 0.9000060499931044D;
            // 
            // xrTableCellNrPolisyOpis
            // 
            this.xrTableCellNrPolisyOpis.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCellNrPolisyOpis.Name = "xrTableCellNrPolisyOpis";
            this.xrTableCellNrPolisyOpis.StylePriority.UseBorders = false;
            this.xrTableCellNrPolisyOpis.StylePriority.UseTextAlignment = false;
            this.xrTableCellNrPolisyOpis.Text = "Numer polisy";
            this.xrTableCellNrPolisyOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellNrPolisyOpis.Weight = 4.089993466335995D;
            // 
            // GroupHeaderST
            // 
            this.GroupHeaderST.Controls.AddRange(new XRControl[] {
                this.xrTableDaneST});
            this.GroupHeaderST.GroupFields.AddRange(new GroupField[] {
                new GroupField("NumerInwentarzowy", XRColumnSortOrder.Ascending),
                new GroupField("IdSrodkaTransportu", XRColumnSortOrder.Ascending)});
            this.GroupHeaderST.HeightF = 25F;
            this.GroupHeaderST.Name = "GroupHeaderST";
            // 
            // xrTableDaneST
            // 
            this.xrTableDaneST.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableDaneST.Name = "xrTableDaneST";
            this.xrTableDaneST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableDaneST.Rows.AddRange(new XRTableRow[] {
                this.xrTableRow4});
            this.xrTableDaneST.SizeF = new System.Drawing.SizeF(786.9996F, 25F);
            this.xrTableDaneST.StylePriority.UsePadding = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] {
                this.xrTableCellLp1,
                this.xrTableCellNrInwent,
                this.xrTableCellNrRejestracyjny,
                this.xrTableCellNazwaST});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCellLp1
            // 
            this.xrTableCellLp1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCellLp1.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.xrTableCellLp1.Name = "xrTableCellLp1";
            this.xrTableCellLp1.StylePriority.UseBorders = false;
            this.xrTableCellLp1.StylePriority.UseFont = false;
            this.xrTableCellLp1.StylePriority.UseTextAlignment = false;
            this.xrTableCellLp1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellLp1.Weight = 0.30290004010036076D;
            this.xrTableCellLp1.PrintOnPage += new PrintOnPageEventHandler(this.xrTableCellLp_PrintOnPage);
            // 
            // xrTableCellNrInwent
            // 
            this.xrTableCellNrInwent.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCellNrInwent.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[NumerInwentarzowy]")});
            this.xrTableCellNrInwent.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.xrTableCellNrInwent.Name = "xrTableCellNrInwent";
            this.xrTableCellNrInwent.StylePriority.UseBorders = false;
            this.xrTableCellNrInwent.StylePriority.UseFont = false;
            this.xrTableCellNrInwent.StylePriority.UseTextAlignment = false;
            this.xrTableCellNrInwent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellNrInwent.Weight = 1.67710466826621D;
            // 
            // xrTableCellNrRejestracyjny
            // 
            this.xrTableCellNrRejestracyjny.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCellNrRejestracyjny.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[NumerRejestracyjnyKod.Numer]")});
            this.xrTableCellNrRejestracyjny.Name = "xrTableCellNrRejestracyjny";
            this.xrTableCellNrRejestracyjny.StylePriority.UseBorders = false;
            this.xrTableCellNrRejestracyjny.StylePriority.UseTextAlignment = false;
            this.xrTableCellNrRejestracyjny.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellNrRejestracyjny.Weight = 1.7999950408938388D;
            // 
            // xrTableCellNazwaST
            // 
            this.xrTableCellNazwaST.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCellNazwaST.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[NazwaSrodkaTransportu]")});
            this.xrTableCellNazwaST.Name = "xrTableCellNazwaST";
            this.xrTableCellNazwaST.StylePriority.UseBorders = false;
            this.xrTableCellNazwaST.StylePriority.UseTextAlignment = false;
            this.xrTableCellNazwaST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellNazwaST.Weight = 4.089996109008711D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] {
                xrPageInfo});
            this.PageFooter.HeightF = 15F;
            this.PageFooter.Name = "PageFooter";
            // 
            // dsRaportPolisyUbezpieczeniowe
            // 
            this.dsRaportPolisyUbezpieczeniowe.DataSource = typeof(ixroRa.WinApplication.Models.ElementPolisyDaneRaportu);
            this.dsRaportPolisyUbezpieczeniowe.Name = "dsRaportPolisyUbezpieczeniowe";
            // 
            // GroupFooterST
            // 
            this.GroupFooterST.Controls.AddRange(new XRControl[] {
                this.xrLabelST});
            this.GroupFooterST.HeightF = 3F;
            this.GroupFooterST.Name = "GroupFooterST";
            // 
            // xrLabelST
            // 
            this.xrLabelST.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabelST.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelST.Name = "xrLabelST";
            this.xrLabelST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelST.SizeF = new System.Drawing.SizeF(787F, 3F);
            this.xrLabelST.StylePriority.UseBorders = false;
            // 
            // RaportPolisyUbezpieczeniowe
            // 
            this.Bands.AddRange(new Band[] {
                this.Detail,
                this.TopMargin,
                this.BottomMargin,
                this.ReportHeader,
                this.GroupHeaderST,
                this.PageFooter,
                this.GroupFooterST});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
                this.dsRaportPolisyUbezpieczeniowe});
            this.DataSource = this.dsRaportPolisyUbezpieczeniowe;
            this.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.Margins = new DevExpress.Drawing.DXMargins(20F, 20F, 20F, 20F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new Parameter[] {
                this.NazwaFirmy,
                this.AdresFirmy,
                this.WygasaOd,
                this.WygasaDo});
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDanePolisy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableNaglowek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDaneST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRaportPolisyUbezpieczeniowe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
