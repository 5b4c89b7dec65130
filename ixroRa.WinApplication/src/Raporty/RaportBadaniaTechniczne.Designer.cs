#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

#endregion

namespace ixroRa.WinApplication.Raporty {
    public class RaportBadaniaTechniczne : DevExpress.XtraReports.UI.XtraReport {

        int _GroupCount = 0;

        private System.ComponentModel.IContainer components = null;

        public RaportBadaniaTechniczne() {
            InitializeComponent();
            this.BeforePrint += (sender, e) => _GroupCount = 0;
        }

        void xrTableCellLp_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e) {
            XRTableCell lPXRTableCellLp = (XRTableCell)sender;
            lPXRTableCellLp.Text = Convert.ToString(_GroupCount += 1);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Initialize component

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>

        void InitializeComponent() {
            this.components = new System.ComponentModel.Container();

            this.NazwaFirmy = new DevExpress.XtraReports.Parameters.Parameter();
            this.AdresFirmy = new DevExpress.XtraReports.Parameters.Parameter();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTableDaneBadania = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCellLp2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellRodzajBadania = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellDataBadania = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellWazneDoDnia = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellKomentarz = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            labDoOpis = new DevExpress.XtraReports.UI.XRLabel();
            labDo = new DevExpress.XtraReports.UI.XRLabel();
            this.DataWaznosciDo = new DevExpress.XtraReports.Parameters.Parameter();
            labOd = new DevExpress.XtraReports.UI.XRLabel();
            this.DataWaznosciOd = new DevExpress.XtraReports.Parameters.Parameter();
            labOdOpis = new DevExpress.XtraReports.UI.XRLabel();
            xrTableNaglowek = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCellLpOpis1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellNrInwentOpis = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellNrRejestracyjnyOpis = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellNazwaSTOpis = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCellLpOpis2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellRodzajBadaniaOpis = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellDataBadaniaOpis = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellWazneDoDniaOpis = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellKomentarzOpis = new DevExpress.XtraReports.UI.XRTableCell();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            GroupHeaderST = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTableDaneST = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCellLp1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellNrInwent = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellNrRejestracyjny = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellNazwaST = new DevExpress.XtraReports.UI.XRTableCell();
            GroupFooterST = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrLabelST = new DevExpress.XtraReports.UI.XRLabel();
            this.dsRaportBadaniaTechniczne = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            DevExpress.XtraReports.UI.XRLabel labNazwaFirmy = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRPageInfo xrPageInfoData = new DevExpress.XtraReports.UI.XRPageInfo();
            DevExpress.XtraReports.UI.XRLabel labAdresFirmy = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel labTytul = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRPageInfo xrPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDaneBadania)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableNaglowek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDaneST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRaportBadaniaTechniczne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // NazwaFirmy
            // 
            this.NazwaFirmy.Name = "NazwaFirmy";
            this.NazwaFirmy.Visible = false;
            // 
            // dsRaportBadaniaTechniczne
            // 
            this.dsRaportBadaniaTechniczne.DataSource = typeof(ixroRa.WinApplication.Models.BadanieTechniczneDaneRaportu);
            this.dsRaportBadaniaTechniczne.Name = "dsRaportBadaniaTechniczne";
            // 
            // AdresFirmy
            // 
            this.AdresFirmy.Name = "AdresFirmy";
            this.AdresFirmy.Visible = false;
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTableDaneBadania});
            Detail.HeightF = 25F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.StylePriority.UseBorders = false;
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableDaneBadania
            // 
            xrTableDaneBadania.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTableDaneBadania.Name = "xrTableDaneBadania";
            xrTableDaneBadania.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableDaneBadania.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow2});
            xrTableDaneBadania.SizeF = new System.Drawing.SizeF(786.9995F, 25F);
            xrTableDaneBadania.StylePriority.UseBorders = false;
            xrTableDaneBadania.StylePriority.UsePadding = false;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCellLp2,
            xrTableCellRodzajBadania,
            xrTableCellDataBadania,
            xrTableCellWazneDoDnia,
            xrTableCellKomentarz});
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCellLp2
            // 
            xrTableCellLp2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCellLp2.Name = "xrTableCellLp2";
            xrTableCellLp2.StylePriority.UseBorders = false;
            xrTableCellLp2.StylePriority.UseTextAlignment = false;
            xrTableCellLp2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellLp2.Weight = 0.18562023322709487D;
            // 
            // xrTableCellRodzajBadania
            // 
            xrTableCellRodzajBadania.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            xrTableCellRodzajBadania.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NazwaRodzajuBadania]")});
            xrTableCellRodzajBadania.Name = "xrTableCellRodzajBadania";
            xrTableCellRodzajBadania.StylePriority.UseBorders = false;
            xrTableCellRodzajBadania.StylePriority.UseTextAlignment = false;
            xrTableCellRodzajBadania.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellRodzajBadania.Weight = 1.027656794124471D;
            // 
            // xrTableCellDataBadania
            // 
            xrTableCellDataBadania.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            xrTableCellDataBadania.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[BadanieTechniczne.DataBadania]")});
            xrTableCellDataBadania.Name = "xrTableCellDataBadania";
            xrTableCellDataBadania.StylePriority.UseBorders = false;
            xrTableCellDataBadania.StylePriority.UseTextAlignment = false;
            xrTableCellDataBadania.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellDataBadania.TextFormatString = "{0:yyyy-MM-dd}";
            xrTableCellDataBadania.Weight = 0.5514890042317325D;
            // 
            // xrTableCellWazneDoDnia
            // 
            xrTableCellWazneDoDnia.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            xrTableCellWazneDoDnia.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[BadanieTechniczne.WazneDoDnia]")});
            xrTableCellWazneDoDnia.Name = "xrTableCellWazneDoDnia";
            xrTableCellWazneDoDnia.StylePriority.UseBorders = false;
            xrTableCellWazneDoDnia.StylePriority.UseTextAlignment = false;
            xrTableCellWazneDoDnia.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellWazneDoDnia.TextFormatString = "{0:yyyy-MM-dd}";
            xrTableCellWazneDoDnia.Weight = 0.551489021599397D;
            // 
            // xrTableCellKomentarz
            // 
            xrTableCellKomentarz.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCellKomentarz.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[BadanieTechniczne.Komentarz]")});
            xrTableCellKomentarz.Name = "xrTableCellKomentarz";
            xrTableCellKomentarz.StylePriority.UseBorders = false;
            xrTableCellKomentarz.StylePriority.UseTextAlignment = false;
            xrTableCellKomentarz.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellKomentarz.Weight = 2.506210617385063D;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 20F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 20F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            labDoOpis,
            labDo,
            labOd,
            labOdOpis,
            xrTableNaglowek,
            labNazwaFirmy,
            xrPageInfoData,
            labAdresFirmy,
            labTytul});
            ReportHeader.HeightF = 177F;
            ReportHeader.Name = "ReportHeader";
            // 
            // labDoOpis
            // 
            labDoOpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 101.2083F);
            labDoOpis.Multiline = true;
            labDoOpis.Name = "labDoOpis";
            labDoOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labDoOpis.SizeF = new System.Drawing.SizeF(233.125F, 23F);
            labDoOpis.StylePriority.UseTextAlignment = false;
            labDoOpis.Text = "do:";
            labDoOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labDo
            // 
            labDo.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?DataWaznosciDo")});
            labDo.LocationFloat = new DevExpress.Utils.PointFloat(233.125F, 101.2083F);
            labDo.Name = "labDo";
            labDo.NullValueText = "--";
            labDo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labDo.SizeF = new System.Drawing.SizeF(185.4167F, 22.99999F);
            labDo.StylePriority.UseTextAlignment = false;
            labDo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            labDo.TextFormatString = "{0:yyyy-MM-dd}";
            // 
            // DataWaznosciDo
            // 
            this.DataWaznosciDo.AllowNull = true;
            this.DataWaznosciDo.Name = "DataWaznosciDo";
            this.DataWaznosciDo.Type = typeof(System.DateTime);
            this.DataWaznosciDo.Visible = false;
            // 
            // labOd
            // 
            labOd.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?DataWaznosciOd")});
            labOd.LocationFloat = new DevExpress.Utils.PointFloat(233.125F, 78.20831F);
            labOd.Name = "labOd";
            labOd.NullValueText = "--";
            labOd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labOd.SizeF = new System.Drawing.SizeF(185.4167F, 23F);
            labOd.StylePriority.UseTextAlignment = false;
            labOd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            labOd.TextFormatString = "{0:yyyy-MM-dd}";
            // 
            // DataWaznosciOd
            // 
            this.DataWaznosciOd.AllowNull = true;
            this.DataWaznosciOd.Name = "DataWaznosciOd";
            this.DataWaznosciOd.Type = typeof(System.DateTime);
            this.DataWaznosciOd.Visible = false;
            // 
            // labOdOpis
            // 
            labOdOpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 78.20832F);
            labOdOpis.Name = "labOdOpis";
            labOdOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labOdOpis.SizeF = new System.Drawing.SizeF(233.125F, 23F);
            labOdOpis.StylePriority.UseTextAlignment = false;
            labOdOpis.Text = "Badania z datą ważności w okresie od:";
            labOdOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableNaglowek
            // 
            xrTableNaglowek.BackColor = System.Drawing.Color.WhiteSmoke;
            xrTableNaglowek.LocationFloat = new DevExpress.Utils.PointFloat(0F, 124.2083F);
            xrTableNaglowek.Name = "xrTableNaglowek";
            xrTableNaglowek.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableNaglowek.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow3,
            xrTableRow1});
            xrTableNaglowek.SizeF = new System.Drawing.SizeF(787F, 50F);
            xrTableNaglowek.StylePriority.UseBackColor = false;
            xrTableNaglowek.StylePriority.UseBorders = false;
            xrTableNaglowek.StylePriority.UsePadding = false;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCellLpOpis1,
            xrTableCellNrInwentOpis,
            xrTableCellNrRejestracyjnyOpis,
            xrTableCellNazwaSTOpis});
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1D;
            // 
            // xrTableCellLpOpis1
            // 
            xrTableCellLpOpis1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            xrTableCellLpOpis1.Name = "xrTableCellLpOpis1";
            xrTableCellLpOpis1.StylePriority.UseBorders = false;
            xrTableCellLpOpis1.StylePriority.UseTextAlignment = false;
            xrTableCellLpOpis1.Text = "Lp.";
            xrTableCellLpOpis1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellLpOpis1.Weight = 0.3029167475421024D;
            // 
            // xrTableCellNrInwentOpis
            // 
            xrTableCellNrInwentOpis.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCellNrInwentOpis.Name = "xrTableCellNrInwentOpis";
            xrTableCellNrInwentOpis.StylePriority.UseBorders = false;
            xrTableCellNrInwentOpis.StylePriority.UseTextAlignment = false;
            xrTableCellNrInwentOpis.Text = "Nr inwentarzowy";
            xrTableCellNrInwentOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellNrInwentOpis.Weight = 1.6770835930674262D;
            // 
            // xrTableCellNrRejestracyjnyOpis
            // 
            xrTableCellNrRejestracyjnyOpis.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCellNrRejestracyjnyOpis.Name = "xrTableCellNrRejestracyjnyOpis";
            xrTableCellNrRejestracyjnyOpis.StylePriority.UseBorders = false;
            xrTableCellNrRejestracyjnyOpis.StylePriority.UseTextAlignment = false;
            xrTableCellNrRejestracyjnyOpis.Text = "Nr rejestracyjny";
            xrTableCellNrRejestracyjnyOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellNrRejestracyjnyOpis.Weight = 1.800000287238528D;
            // 
            // xrTableCellNazwaSTOpis
            // 
            xrTableCellNazwaSTOpis.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCellNazwaSTOpis.Name = "xrTableCellNazwaSTOpis";
            xrTableCellNazwaSTOpis.StylePriority.UseBorders = false;
            xrTableCellNazwaSTOpis.StylePriority.UseTextAlignment = false;
            xrTableCellNazwaSTOpis.Text = "Nazwa";
            xrTableCellNazwaSTOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellNazwaSTOpis.Weight = 4.089999231311723D;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCellLpOpis2,
            xrTableCellRodzajBadaniaOpis,
            xrTableCellDataBadaniaOpis,
            xrTableCellWazneDoDniaOpis,
            xrTableCellKomentarzOpis});
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCellLpOpis2
            // 
            xrTableCellLpOpis2.BackColor = System.Drawing.Color.WhiteSmoke;
            xrTableCellLpOpis2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCellLpOpis2.Name = "xrTableCellLpOpis2";
            xrTableCellLpOpis2.StylePriority.UseBackColor = false;
            xrTableCellLpOpis2.StylePriority.UseBorders = false;
            xrTableCellLpOpis2.StylePriority.UseTextAlignment = false;
            xrTableCellLpOpis2.Weight = 0.30292184016286083D;
            // 
            // xrTableCellRodzajBadaniaOpis
            // 
            xrTableCellRodzajBadaniaOpis.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCellRodzajBadaniaOpis.Name = "xrTableCellRodzajBadaniaOpis";
            xrTableCellRodzajBadaniaOpis.StylePriority.UseBorders = false;
            xrTableCellRodzajBadaniaOpis.StylePriority.UseTextAlignment = false;
            xrTableCellRodzajBadaniaOpis.Text = "Rodzaj badania";
            xrTableCellRodzajBadaniaOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellRodzajBadaniaOpis.Weight = 1.6770785004466675D;
            // 
            // xrTableCellDataBadaniaOpis
            // 
            xrTableCellDataBadaniaOpis.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCellDataBadaniaOpis.Name = "xrTableCellDataBadaniaOpis";
            xrTableCellDataBadaniaOpis.StylePriority.UseBorders = false;
            xrTableCellDataBadaniaOpis.StylePriority.UseTextAlignment = false;
            xrTableCellDataBadaniaOpis.Text = "Data badania";
            xrTableCellDataBadaniaOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellDataBadaniaOpis.Weight = 0.8999995444574873D;
            // 
            // xrTableCellWazneDoDniaOpis
            // 
            xrTableCellWazneDoDniaOpis.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCellWazneDoDniaOpis.Name = "xrTableCellWazneDoDniaOpis";
            xrTableCellWazneDoDniaOpis.StylePriority.UseBorders = false;
            xrTableCellWazneDoDniaOpis.StylePriority.UseTextAlignment = false;
            xrTableCellWazneDoDniaOpis.Text = "Ważne do dnia";
            xrTableCellWazneDoDniaOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellWazneDoDniaOpis.Weight = 0.9000004042412522D;
            // 
            // xrTableCellKomentarzOpis
            // 
            xrTableCellKomentarzOpis.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCellKomentarzOpis.Name = "xrTableCellKomentarzOpis";
            xrTableCellKomentarzOpis.StylePriority.UseBorders = false;
            xrTableCellKomentarzOpis.StylePriority.UseTextAlignment = false;
            xrTableCellKomentarzOpis.Text = "Komentarz";
            xrTableCellKomentarzOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellKomentarzOpis.Weight = 4.0899995698515115D;
            // 
            // labNazwaFirmy
            // 
            labNazwaFirmy.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?NazwaFirmy")});
            labNazwaFirmy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            labNazwaFirmy.Name = "labNazwaFirmy";
            labNazwaFirmy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labNazwaFirmy.SizeF = new System.Drawing.SizeF(699.5828F, 23F);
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
            labAdresFirmy.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?AdresFirmy")});
            labAdresFirmy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23F);
            labAdresFirmy.Name = "labAdresFirmy";
            labAdresFirmy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labAdresFirmy.SizeF = new System.Drawing.SizeF(699.5828F, 23F);
            // 
            // labTytul
            // 
            labTytul.Font = new DevExpress.Drawing.DXFont("Verdana", 14.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238))));
            labTytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 55.20832F);
            labTytul.Name = "labTytul";
            labTytul.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labTytul.SizeF = new System.Drawing.SizeF(786.9999F, 23F);
            labTytul.StylePriority.UseFont = false;
            labTytul.StylePriority.UseTextAlignment = false;
            labTytul.Text = "Raport - badania techniczne";
            labTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPageInfo});
            PageFooter.HeightF = 15F;
            PageFooter.Name = "PageFooter";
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
            // GroupHeaderST
            // 
            GroupHeaderST.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTableDaneST});
            GroupHeaderST.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("NumerInwentarzowy", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("BadanieTechniczne.IdSrodkaTransportu", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            GroupHeaderST.HeightF = 25F;
            GroupHeaderST.Name = "GroupHeaderST";
            // 
            // xrTableDaneST
            // 
            xrTableDaneST.LocationFloat = new DevExpress.Utils.PointFloat(0.0005086263F, 0F);
            xrTableDaneST.Name = "xrTableDaneST";
            xrTableDaneST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableDaneST.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow4});
            xrTableDaneST.SizeF = new System.Drawing.SizeF(786.9995F, 25F);
            xrTableDaneST.StylePriority.UsePadding = false;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCellLp1,
            xrTableCellNrInwent,
            xrTableCellNrRejestracyjny,
            xrTableCellNazwaST});
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 1D;
            // 
            // xrTableCellLp1
            // 
            xrTableCellLp1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCellLp1.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238))));
            xrTableCellLp1.Name = "xrTableCellLp1";
            xrTableCellLp1.StylePriority.UseBorders = false;
            xrTableCellLp1.StylePriority.UseFont = false;
            xrTableCellLp1.StylePriority.UseTextAlignment = false;
            xrTableCellLp1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellLp1.Weight = 0.30291679776905933D;
            xrTableCellLp1.PrintOnPage += xrTableCellLp_PrintOnPage;
            // 
            // xrTableCellNrInwent
            // 
            xrTableCellNrInwent.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            xrTableCellNrInwent.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NumerInwentarzowy]")});
            xrTableCellNrInwent.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238))));
            xrTableCellNrInwent.Name = "xrTableCellNrInwent";
            xrTableCellNrInwent.StylePriority.UseBorders = false;
            xrTableCellNrInwent.StylePriority.UseFont = false;
            xrTableCellNrInwent.StylePriority.UseTextAlignment = false;
            xrTableCellNrInwent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellNrInwent.Weight = 1.6770828489064047D;
            // 
            // xrTableCellNrRejestracyjny
            // 
            xrTableCellNrRejestracyjny.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrTableCellNrRejestracyjny.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NumerRejestracyjnyKod.Numer]")});
            xrTableCellNrRejestracyjny.Name = "xrTableCellNrRejestracyjny";
            xrTableCellNrRejestracyjny.StylePriority.UseBorders = false;
            xrTableCellNrRejestracyjny.StylePriority.UseTextAlignment = false;
            xrTableCellNrRejestracyjny.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellNrRejestracyjny.Weight = 1.7999995838617648D;
            // 
            // xrTableCellNazwaST
            // 
            xrTableCellNazwaST.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCellNazwaST.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NazwaSrodkaTransportu]")});
            xrTableCellNazwaST.Name = "xrTableCellNazwaST";
            xrTableCellNazwaST.StylePriority.UseBorders = false;
            xrTableCellNazwaST.StylePriority.UseTextAlignment = false;
            xrTableCellNazwaST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCellNazwaST.Weight = 4.0899960499046D;
            // 
            // GroupFooterST
            // 
            GroupFooterST.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabelST});
            GroupFooterST.HeightF = 3F;
            GroupFooterST.Name = "GroupFooterST";

            // 
            // xrLabelST
            // 
            xrLabelST.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrLabelST.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabelST.Name = "xrLabelST";
            xrLabelST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelST.SizeF = new System.Drawing.SizeF(787F, 3F);
            xrLabelST.StylePriority.UseBorders = false;
            // 
            // RaportBadaniaTechniczne
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            TopMargin,
            BottomMargin,
            ReportHeader,
            PageFooter,
            GroupHeaderST,
            GroupFooterST});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.dsRaportBadaniaTechniczne});
            this.DataSource = this.dsRaportBadaniaTechniczne;
            this.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238))));
            this.Margins = new DevExpress.Drawing.DXMargins(20F, 20F, 20F, 20F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.NazwaFirmy,
            this.AdresFirmy,
            this.DataWaznosciOd,
            this.DataWaznosciDo});
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDaneBadania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableNaglowek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDaneST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRaportBadaniaTechniczne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private PageFooterBand PageFooter;
        private GroupHeaderBand GroupHeaderST;
        private XRLabel xrLabelST;
        private XRTable xrTableDaneBadania;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellRodzajBadania;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellDataBadania;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellWazneDoDnia;
        private XRTable xrTableNaglowek;
        private XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellRodzajBadaniaOpis;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellDataBadaniaOpis;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellWazneDoDniaOpis;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellKomentarz;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellKomentarzOpis;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellNrInwentOpis;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellNrRejestracyjnyOpis;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellNazwaSTOpis;
        private XRTable xrTableDaneST;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellNrInwent;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellNrRejestracyjny;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellNazwaST;
        private XRLabel labDo;
        private XRLabel labOd;
        private XRLabel labOdOpis;
        public DevExpress.DataAccess.ObjectBinding.ObjectDataSource dsRaportBadaniaTechniczne;
        private XRLabel labDoOpis;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLpOpis1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLpOpis2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLp1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLp2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterST;
        private DevExpress.XtraReports.Parameters.Parameter NazwaFirmy;
        private DevExpress.XtraReports.Parameters.Parameter AdresFirmy;
        private DevExpress.XtraReports.Parameters.Parameter DataWaznosciOd;
        private DevExpress.XtraReports.Parameters.Parameter DataWaznosciDo;
    }
}
