using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;

namespace ixroRa.WinApplication.Reports {

    public partial class RaportPlanAmortyzacji : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            XRSummary xrSummary1 = new XRSummary();
            XRSummary xrSummary2 = new XRSummary();
            XRSummary xrSummary3 = new XRSummary();
            XRSummary xrSummary4 = new XRSummary();
            XRSummary xrSummary5 = new XRSummary();
            XRSummary xrSummary6 = new XRSummary();
            XRSummary xrSummary7 = new XRSummary();
            XRSummary xrSummary8 = new XRSummary();
            XRSummary xrSummary9 = new XRSummary();
            XRSummary xrSummary10 = new XRSummary();
            XRSummary xrSummary11 = new XRSummary();
            XRSummary xrSummary12 = new XRSummary();
            XRSummary xrSummary13 = new XRSummary();
            XRSummary xrSummary14 = new XRSummary();
            XRSummary xrSummary15 = new XRSummary();
            XRSummary xrSummary16 = new XRSummary();
            XRSummary xrSummary17 = new XRSummary();
            XRSummary xrSummary18 = new XRSummary();
            XRSummary xrSummary19 = new XRSummary();
            XRSummary xrSummary20 = new XRSummary();
            XRSummary xrSummary21 = new XRSummary();
            XRSummary xrSummary22 = new XRSummary();
            XRSummary xrSummary23 = new XRSummary();
            XRSummary xrSummary24 = new XRSummary();
            XRSummary xrSummary25 = new XRSummary();
            XRSummary xrSummary26 = new XRSummary();
            XRSummary xrSummary27 = new XRSummary();
            XRSummary xrSummary28 = new XRSummary();
            XRSummary xrSummary29 = new XRSummary();
            XRSummary xrSummary30 = new XRSummary();
            XRSummary xrSummary31 = new XRSummary();
            XRSummary xrSummary32 = new XRSummary();
            XRSummary xrSummary33 = new XRSummary();
            XRSummary xrSummary34 = new XRSummary();
            XRSummary xrSummary35 = new XRSummary();
            XRSummary xrSummary36 = new XRSummary();
            XRSummary xrSummary37 = new XRSummary();
            XRSummary xrSummary38 = new XRSummary();
            XRSummary xrSummary39 = new XRSummary();
            XRSummary xrSummary40 = new XRSummary();
            XRSummary xrSummary41 = new XRSummary();
            XRSummary xrSummary42 = new XRSummary();
            XRSummary xrSummary43 = new XRSummary();
            XRSummary xrSummary44 = new XRSummary();
            XRSummary xrSummary45 = new XRSummary();
            XRSummary xrSummary46 = new XRSummary();
            XRSummary xrSummary47 = new XRSummary();
            XRSummary xrSummary48 = new XRSummary();
            XRLabel labNazwaFirmy;
            XRLabel labData;
            XRLabel labAdresFirmy;
            XRLabel labDravodor;
            XRPageInfo xrPageInfo;
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tabPlan = new DevExpress.XtraReports.UI.XRTable();
            this.rowPlan1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcRok1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort01 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort02 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort03 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort04 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort05 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort06 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort07 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort08 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort09 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowPlan2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcRok2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz01 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz02 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz03 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz04 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz05 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz06 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz07 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz08 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz09 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.labWybraneSt = new DevExpress.XtraReports.UI.XRLabel();
            this.labWybraneStOpis = new DevExpress.XtraReports.UI.XRLabel();
            this.labNaliczAmort = new DevExpress.XtraReports.UI.XRLabel();
            this.labNaliczAmortOpis = new DevExpress.XtraReports.UI.XRLabel();
            this.labRodzajAmort = new DevExpress.XtraReports.UI.XRLabel();
            this.labRodzajAmortOpis = new DevExpress.XtraReports.UI.XRLabel();
            this.labPrzedzialCzasu = new DevExpress.XtraReports.UI.XRLabel();
            this.labPrzedzialCzasuOpis = new DevExpress.XtraReports.UI.XRLabel();
            this.labTytul = new DevExpress.XtraReports.UI.XRLabel();
            this.NazwaFirmy = new DevExpress.XtraReports.Parameters.Parameter();
            this.AdresFirmy = new DevExpress.XtraReports.Parameters.Parameter();
            this.groupHeaderDaneSrodka = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tabStOpis = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcLp = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcNrInwentarzowy = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcNazwaST = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcLokalizacja = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderGrupaSrodkow = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.labNrGrupySrodkow = new DevExpress.XtraReports.UI.XRLabel();
            this.labNrGrupySrodkowOpis = new DevExpress.XtraReports.UI.XRLabel();
            this.groupFooterGrupaSrodkow = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.tabGrupaSrodkowSum = new DevExpress.XtraReports.UI.XRTable();
            this.rowGrupaSrodkowSum1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcRazem1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort01Sum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort02Sum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort03Sum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort04Sum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort05Sum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort06Sum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort07Sum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort08Sum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort09Sum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort10Sum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort11Sum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort12Sum = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowGrupaSrodkowSum2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcRazem2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz01Sum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz02Sum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz03Sum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz04Sum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz05Sum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz06Sum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz07Sum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz08Sum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz09Sum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz10Sum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz11Sum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz12Sum = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.tabPlanSum = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcPlanRazem1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort01RapSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort02RapSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort03RapSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort04RapSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort05RapSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort06RapSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort07RapSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort08RapSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort09RapSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort10RapSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort11RapSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort12RapSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcPlanRazem2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz01RapSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz02RapSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz03RapSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz04RapSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz05RapSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz06RapSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz07RapSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz08RapSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz09RapSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz10RapSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz11RapSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz12RapSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.tabPlanOpis = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcRok1Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort01Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort02Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort03Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort04Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort05Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort06Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort07Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort08Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort09Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort10Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort11Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAmort12Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcRok2Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz01Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz02Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz03Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz04Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz05Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz06Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz07Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz08Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz09Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz10Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz11Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUmorz12Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.Porzadek = new DevExpress.XtraReports.Parameters.Parameter();
            this.odsRaportPlanAmortyzacji = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            this.RokOd = new DevExpress.XtraReports.Parameters.Parameter();
            this.MiesiacOd = new DevExpress.XtraReports.Parameters.Parameter();
            this.RokDo = new DevExpress.XtraReports.Parameters.Parameter();
            this.MiesiacDo = new DevExpress.XtraReports.Parameters.Parameter();
            this.RodzajAmort = new DevExpress.XtraReports.Parameters.Parameter();
            this.NaliczAmort = new DevExpress.XtraReports.Parameters.Parameter();
            this.WybraneST = new DevExpress.XtraReports.Parameters.Parameter();
            this.PlanAmort = new DevExpress.XtraReports.Parameters.Parameter();
            labNazwaFirmy = new XRLabel();
            labData = new XRLabel();
            labAdresFirmy = new XRLabel();
            labDravodor = new XRLabel();
            xrPageInfo = new XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this.tabPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabStOpis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabGrupaSrodkowSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPlanSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPlanOpis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odsRaportPlanAmortyzacji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // labNazwaFirmy
            // 
            labNazwaFirmy.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?NazwaFirmy")});
            labNazwaFirmy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            labNazwaFirmy.Name = "labNazwaFirmy";
            labNazwaFirmy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labNazwaFirmy.SizeF = new System.Drawing.SizeF(1000.667F, 23F);
            labNazwaFirmy.StylePriority.UseFont = false;
            labNazwaFirmy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // labData
            // 
            labData.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Today()")});
            labData.LocationFloat = new DevExpress.Utils.PointFloat(1016F, 0F);
            labData.Name = "labData";
            labData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labData.SizeF = new System.Drawing.SizeF(112.9999F, 23F);
            labData.StylePriority.UseTextAlignment = false;
            labData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            labData.TextFormatString = "{0:yyyy-MM-dd}";
            // 
            // labAdresFirmy
            // 
            labAdresFirmy.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?AdresFirmy")});
            labAdresFirmy.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 23F);
            labAdresFirmy.Name = "labAdresFirmy";
            labAdresFirmy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labAdresFirmy.SizeF = new System.Drawing.SizeF(1000.667F, 23F);
            labAdresFirmy.StylePriority.UseFont = false;
            labAdresFirmy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // labDravodor
            // 
            labDravodor.Font = new DevExpress.Drawing.DXFont("Verdana", 5.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            labDravodor.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            labDravodor.Multiline = true;
            labDravodor.Name = "labDravodor";
            labDravodor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labDravodor.SizeF = new System.Drawing.SizeF(173.9584F, 20F);
            labDravodor.StylePriority.UseFont = false;
            labDravodor.StylePriority.UseTextAlignment = false;
            labDravodor.Text = "ixroRa, DRAVODOR (c) 2024";
            labDravodor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrPageInfo
            // 
            xrPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(965.4999F, 0F);
            xrPageInfo.Name = "xrPageInfo";
            xrPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo.SizeF = new System.Drawing.SizeF(163.5001F, 20F);
            xrPageInfo.StylePriority.UseTextAlignment = false;
            xrPageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 20F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 20F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tabPlan});
            this.Detail.HeightF = 40F;
            this.Detail.Name = "Detail";
            // 
            // tabPlan
            // 
            this.tabPlan.KeepTogether = true;
            this.tabPlan.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tabPlan.Name = "tabPlan";
            this.tabPlan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tabPlan.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowPlan1,
            this.rowPlan2});
            this.tabPlan.SizeF = new System.Drawing.SizeF(1129F, 40F);
            this.tabPlan.StylePriority.UseTextAlignment = false;
            this.tabPlan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // rowPlan1
            // 
            this.rowPlan1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcRok1,
            this.tcAmort01,
            this.tcAmort02,
            this.tcAmort03,
            this.tcAmort04,
            this.tcAmort05,
            this.tcAmort06,
            this.tcAmort07,
            this.tcAmort08,
            this.tcAmort09,
            this.tcAmort10,
            this.tcAmort11,
            this.tcAmort12});
            this.rowPlan1.Name = "rowPlan1";
            this.rowPlan1.Weight = 1D;
            // 
            // tcRok1
            // 
            this.tcRok1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcRok1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Rok]")});
            this.tcRok1.Multiline = true;
            this.tcRok1.Name = "tcRok1";
            this.tcRok1.RowSpan = 2;
            this.tcRok1.StylePriority.UseBorders = false;
            this.tcRok1.StylePriority.UseTextAlignment = false;
            this.tcRok1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tcRok1.Weight = 1D;
            // 
            // tcAmort01
            // 
            this.tcAmort01.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.tcAmort01.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wartosc_Amort_01]")});
            this.tcAmort01.Multiline = true;
            this.tcAmort01.Name = "tcAmort01";
            this.tcAmort01.StylePriority.UseBorders = false;
            this.tcAmort01.TextFormatString = "{0:N2}";
            this.tcAmort01.Weight = 1D;
            // 
            // tcAmort02
            // 
            this.tcAmort02.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.tcAmort02.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wartosc_Amort_02]")});
            this.tcAmort02.Multiline = true;
            this.tcAmort02.Name = "tcAmort02";
            this.tcAmort02.StylePriority.UseBorders = false;
            this.tcAmort02.TextFormatString = "{0:N2}";
            this.tcAmort02.Weight = 1D;
            // 
            // tcAmort03
            // 
            this.tcAmort03.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.tcAmort03.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wartosc_Amort_03]")});
            this.tcAmort03.Multiline = true;
            this.tcAmort03.Name = "tcAmort03";
            this.tcAmort03.StylePriority.UseBorders = false;
            this.tcAmort03.TextFormatString = "{0:N2}";
            this.tcAmort03.Weight = 1D;
            // 
            // tcAmort04
            // 
            this.tcAmort04.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.tcAmort04.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wartosc_Amort_04]")});
            this.tcAmort04.Multiline = true;
            this.tcAmort04.Name = "tcAmort04";
            this.tcAmort04.StylePriority.UseBorders = false;
            this.tcAmort04.TextFormatString = "{0:N2}";
            this.tcAmort04.Weight = 1D;
            // 
            // tcAmort05
            // 
            this.tcAmort05.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.tcAmort05.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wartosc_Amort_05]")});
            this.tcAmort05.Multiline = true;
            this.tcAmort05.Name = "tcAmort05";
            this.tcAmort05.StylePriority.UseBorders = false;
            this.tcAmort05.TextFormatString = "{0:N2}";
            this.tcAmort05.Weight = 1D;
            // 
            // tcAmort06
            // 
            this.tcAmort06.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.tcAmort06.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wartosc_Amort_06]")});
            this.tcAmort06.Multiline = true;
            this.tcAmort06.Name = "tcAmort06";
            this.tcAmort06.StylePriority.UseBorders = false;
            this.tcAmort06.TextFormatString = "{0:N2}";
            this.tcAmort06.Weight = 1D;
            // 
            // tcAmort07
            // 
            this.tcAmort07.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.tcAmort07.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wartosc_Amort_07]")});
            this.tcAmort07.Multiline = true;
            this.tcAmort07.Name = "tcAmort07";
            this.tcAmort07.StylePriority.UseBorders = false;
            this.tcAmort07.TextFormatString = "{0:N2}";
            this.tcAmort07.Weight = 1D;
            // 
            // tcAmort08
            // 
            this.tcAmort08.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.tcAmort08.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wartosc_Amort_08]")});
            this.tcAmort08.Multiline = true;
            this.tcAmort08.Name = "tcAmort08";
            this.tcAmort08.StylePriority.UseBorders = false;
            this.tcAmort08.TextFormatString = "{0:N2}";
            this.tcAmort08.Weight = 1D;
            // 
            // tcAmort09
            // 
            this.tcAmort09.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.tcAmort09.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wartosc_Amort_09]")});
            this.tcAmort09.Multiline = true;
            this.tcAmort09.Name = "tcAmort09";
            this.tcAmort09.StylePriority.UseBorders = false;
            this.tcAmort09.TextFormatString = "{0:N2}";
            this.tcAmort09.Weight = 1D;
            // 
            // tcAmort10
            // 
            this.tcAmort10.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.tcAmort10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wartosc_Amort_10]")});
            this.tcAmort10.Multiline = true;
            this.tcAmort10.Name = "tcAmort10";
            this.tcAmort10.StylePriority.UseBorders = false;
            this.tcAmort10.TextFormatString = "{0:N2}";
            this.tcAmort10.Weight = 1D;
            // 
            // tcAmort11
            // 
            this.tcAmort11.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.tcAmort11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wartosc_Amort_11]")});
            this.tcAmort11.Multiline = true;
            this.tcAmort11.Name = "tcAmort11";
            this.tcAmort11.StylePriority.UseBorders = false;
            this.tcAmort11.TextFormatString = "{0:N2}";
            this.tcAmort11.Weight = 1D;
            // 
            // tcAmort12
            // 
            this.tcAmort12.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tcAmort12.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wartosc_Amort_12]")});
            this.tcAmort12.Multiline = true;
            this.tcAmort12.Name = "tcAmort12";
            this.tcAmort12.StylePriority.UseBorders = false;
            this.tcAmort12.TextFormatString = "{0:N2}";
            this.tcAmort12.Weight = 1D;
            // 
            // rowPlan2
            // 
            this.rowPlan2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcRok2,
            this.tcUmorz01,
            this.tcUmorz02,
            this.tcUmorz03,
            this.tcUmorz04,
            this.tcUmorz05,
            this.tcUmorz06,
            this.tcUmorz07,
            this.tcUmorz08,
            this.tcUmorz09,
            this.tcUmorz10,
            this.tcUmorz11,
            this.tcUmorz12});
            this.rowPlan2.Name = "rowPlan2";
            this.rowPlan2.Weight = 1D;
            // 
            // tcRok2
            // 
            this.tcRok2.Multiline = true;
            this.tcRok2.Name = "tcRok2";
            this.tcRok2.StylePriority.UseBorders = false;
            this.tcRok2.Weight = 1D;
            // 
            // tcUmorz01
            // 
            this.tcUmorz01.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz01.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wartosc_Umorz_01]")});
            this.tcUmorz01.Multiline = true;
            this.tcUmorz01.Name = "tcUmorz01";
            this.tcUmorz01.StylePriority.UseBorders = false;
            this.tcUmorz01.TextFormatString = "{0:N2}";
            this.tcUmorz01.Weight = 1D;
            // 
            // tcUmorz02
            // 
            this.tcUmorz02.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz02.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wartosc_Umorz_02]")});
            this.tcUmorz02.Multiline = true;
            this.tcUmorz02.Name = "tcUmorz02";
            this.tcUmorz02.StylePriority.UseBorders = false;
            this.tcUmorz02.TextFormatString = "{0:N2}";
            this.tcUmorz02.Weight = 1D;
            // 
            // tcUmorz03
            // 
            this.tcUmorz03.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz03.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wartosc_Umorz_03]")});
            this.tcUmorz03.Multiline = true;
            this.tcUmorz03.Name = "tcUmorz03";
            this.tcUmorz03.StylePriority.UseBorders = false;
            this.tcUmorz03.TextFormatString = "{0:N2}";
            this.tcUmorz03.Weight = 1D;
            // 
            // tcUmorz04
            // 
            this.tcUmorz04.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz04.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wartosc_Umorz_04]")});
            this.tcUmorz04.Multiline = true;
            this.tcUmorz04.Name = "tcUmorz04";
            this.tcUmorz04.StylePriority.UseBorders = false;
            this.tcUmorz04.TextFormatString = "{0:N2}";
            this.tcUmorz04.Weight = 1D;
            // 
            // tcUmorz05
            // 
            this.tcUmorz05.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz05.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wartosc_Umorz_05]")});
            this.tcUmorz05.Multiline = true;
            this.tcUmorz05.Name = "tcUmorz05";
            this.tcUmorz05.StylePriority.UseBorders = false;
            this.tcUmorz05.TextFormatString = "{0:N2}";
            this.tcUmorz05.Weight = 1D;
            // 
            // tcUmorz06
            // 
            this.tcUmorz06.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz06.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wartosc_Umorz_06]")});
            this.tcUmorz06.Multiline = true;
            this.tcUmorz06.Name = "tcUmorz06";
            this.tcUmorz06.StylePriority.UseBorders = false;
            this.tcUmorz06.TextFormatString = "{0:N2}";
            this.tcUmorz06.Weight = 1D;
            // 
            // tcUmorz07
            // 
            this.tcUmorz07.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz07.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wartosc_Umorz_07]")});
            this.tcUmorz07.Multiline = true;
            this.tcUmorz07.Name = "tcUmorz07";
            this.tcUmorz07.StylePriority.UseBorders = false;
            this.tcUmorz07.TextFormatString = "{0:N2}";
            this.tcUmorz07.Weight = 1D;
            // 
            // tcUmorz08
            // 
            this.tcUmorz08.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz08.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wartosc_Umorz_08]")});
            this.tcUmorz08.Multiline = true;
            this.tcUmorz08.Name = "tcUmorz08";
            this.tcUmorz08.StylePriority.UseBorders = false;
            this.tcUmorz08.TextFormatString = "{0:N2}";
            this.tcUmorz08.Weight = 1D;
            // 
            // tcUmorz09
            // 
            this.tcUmorz09.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz09.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wartosc_Umorz_09]")});
            this.tcUmorz09.Multiline = true;
            this.tcUmorz09.Name = "tcUmorz09";
            this.tcUmorz09.StylePriority.UseBorders = false;
            this.tcUmorz09.TextFormatString = "{0:N2}";
            this.tcUmorz09.Weight = 1D;
            // 
            // tcUmorz10
            // 
            this.tcUmorz10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wartosc_Umorz_10]")});
            this.tcUmorz10.Multiline = true;
            this.tcUmorz10.Name = "tcUmorz10";
            this.tcUmorz10.StylePriority.UseBorders = false;
            this.tcUmorz10.TextFormatString = "{0:N2}";
            this.tcUmorz10.Weight = 1D;
            // 
            // tcUmorz11
            // 
            this.tcUmorz11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wartosc_Umorz_11]")});
            this.tcUmorz11.Multiline = true;
            this.tcUmorz11.Name = "tcUmorz11";
            this.tcUmorz11.StylePriority.UseBorders = false;
            this.tcUmorz11.TextFormatString = "{0:N2}";
            this.tcUmorz11.Weight = 1D;
            // 
            // tcUmorz12
            // 
            this.tcUmorz12.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz12.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wartosc_Umorz_12]")});
            this.tcUmorz12.Multiline = true;
            this.tcUmorz12.Name = "tcUmorz12";
            this.tcUmorz12.StylePriority.UseBorders = false;
            this.tcUmorz12.TextFormatString = "{0:N2}";
            this.tcUmorz12.Weight = 1D;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labWybraneSt,
            this.labWybraneStOpis,
            this.labNaliczAmort,
            this.labNaliczAmortOpis,
            this.labRodzajAmort,
            this.labRodzajAmortOpis,
            this.labPrzedzialCzasu,
            this.labPrzedzialCzasuOpis,
            labNazwaFirmy,
            labData,
            labAdresFirmy,
            this.labTytul});
            this.ReportHeader.HeightF = 199.0834F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // labWybraneSt
            // 
            this.labWybraneSt.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(?WybraneST == 0, \'-\', ToStr(?WybraneST))")});
            this.labWybraneSt.LocationFloat = new DevExpress.Utils.PointFloat(189.5612F, 176.0834F);
            this.labWybraneSt.Multiline = true;
            this.labWybraneSt.Name = "labWybraneSt";
            this.labWybraneSt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labWybraneSt.SizeF = new System.Drawing.SizeF(811.1057F, 23F);
            // 
            // labWybraneStOpis
            // 
            this.labWybraneStOpis.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 176.0834F);
            this.labWybraneStOpis.Multiline = true;
            this.labWybraneStOpis.Name = "labWybraneStOpis";
            this.labWybraneStOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labWybraneStOpis.SizeF = new System.Drawing.SizeF(186.5801F, 23F);
            this.labWybraneStOpis.StylePriority.UseTextAlignment = false;
            this.labWybraneStOpis.Text = "Wybrane środki trwałe:";
            this.labWybraneStOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // labNaliczAmort
            // 
            this.labNaliczAmort.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?NaliczAmort")});
            this.labNaliczAmort.LocationFloat = new DevExpress.Utils.PointFloat(189.5609F, 153.0834F);
            this.labNaliczAmort.Multiline = true;
            this.labNaliczAmort.Name = "labNaliczAmort";
            this.labNaliczAmort.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labNaliczAmort.SizeF = new System.Drawing.SizeF(811.106F, 23F);
            this.labNaliczAmort.TextFormatString = "{0:yyyy.MM}";
            // 
            // labNaliczAmortOpis
            // 
            this.labNaliczAmortOpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 153.0834F);
            this.labNaliczAmortOpis.Multiline = true;
            this.labNaliczAmortOpis.Name = "labNaliczAmortOpis";
            this.labNaliczAmortOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labNaliczAmortOpis.SizeF = new System.Drawing.SizeF(186.5801F, 23F);
            this.labNaliczAmortOpis.StylePriority.UseTextAlignment = false;
            this.labNaliczAmortOpis.Text = "Miesiąc naliczenia amortyzacji:";
            this.labNaliczAmortOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // labRodzajAmort
            // 
            this.labRodzajAmort.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?RodzajAmort")});
            this.labRodzajAmort.LocationFloat = new DevExpress.Utils.PointFloat(189.5609F, 130.0834F);
            this.labRodzajAmort.Multiline = true;
            this.labRodzajAmort.Name = "labRodzajAmort";
            this.labRodzajAmort.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labRodzajAmort.SizeF = new System.Drawing.SizeF(811.1061F, 23F);
            // 
            // labRodzajAmortOpis
            // 
            this.labRodzajAmortOpis.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 130.0834F);
            this.labRodzajAmortOpis.Multiline = true;
            this.labRodzajAmortOpis.Name = "labRodzajAmortOpis";
            this.labRodzajAmortOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labRodzajAmortOpis.SizeF = new System.Drawing.SizeF(186.5801F, 23F);
            this.labRodzajAmortOpis.StylePriority.UseTextAlignment = false;
            this.labRodzajAmortOpis.Text = "Rodzaj amortyzacji:";
            this.labRodzajAmortOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // labPrzedzialCzasu
            // 
            this.labPrzedzialCzasu.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0}.{1:00} - {2}.{3:00}\', ?RokOd, ?MiesiacOd, ?RokDo, ?MiesiacDo)")});
            this.labPrzedzialCzasu.LocationFloat = new DevExpress.Utils.PointFloat(189.5609F, 107.0833F);
            this.labPrzedzialCzasu.Multiline = true;
            this.labPrzedzialCzasu.Name = "labPrzedzialCzasu";
            this.labPrzedzialCzasu.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labPrzedzialCzasu.SizeF = new System.Drawing.SizeF(811.1061F, 23.00001F);
            // 
            // labPrzedzialCzasuOpis
            // 
            this.labPrzedzialCzasuOpis.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Concat(Iif(?PlanAmort == True, \'Zakres planu\', \'Wykonanie za okres\'), \':\')")});
            this.labPrzedzialCzasuOpis.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 107.0833F);
            this.labPrzedzialCzasuOpis.Multiline = true;
            this.labPrzedzialCzasuOpis.Name = "labPrzedzialCzasuOpis";
            this.labPrzedzialCzasuOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labPrzedzialCzasuOpis.SizeF = new System.Drawing.SizeF(186.5801F, 23.00001F);
            this.labPrzedzialCzasuOpis.StylePriority.UseTextAlignment = false;
            this.labPrzedzialCzasuOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // labTytul
            // 
            this.labTytul.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(?PlanAmort == True, \'Plan amortyzacji\', \'Raport wykonania amortyzacji\')")});
            this.labTytul.Font = new DevExpress.Drawing.DXFont("Verdana", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.labTytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 64.58335F);
            this.labTytul.Multiline = true;
            this.labTytul.Name = "labTytul";
            this.labTytul.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labTytul.SizeF = new System.Drawing.SizeF(1129F, 23F);
            this.labTytul.StylePriority.UseFont = false;
            this.labTytul.StylePriority.UseTextAlignment = false;
            this.labTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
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
            // groupHeaderDaneSrodka
            // 
            this.groupHeaderDaneSrodka.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupHeaderDaneSrodka.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tabStOpis});
            this.groupHeaderDaneSrodka.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Id_Srodka", DevExpress.XtraReports.UI.XRColumnSortOrder.None)});
            this.groupHeaderDaneSrodka.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.FirstDetail;
            this.groupHeaderDaneSrodka.HeightF = 22F;
            this.groupHeaderDaneSrodka.Name = "groupHeaderDaneSrodka";
            this.groupHeaderDaneSrodka.StylePriority.UseBackColor = false;
            // 
            // tabStOpis
            // 
            this.tabStOpis.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 2F);
            this.tabStOpis.Name = "tabStOpis";
            this.tabStOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tabStOpis.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tabStOpis.SizeF = new System.Drawing.SizeF(1129F, 20F);
            this.tabStOpis.StylePriority.UseTextAlignment = false;
            this.tabStOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcLp,
            this.tcNrInwentarzowy,
            this.tcNazwaST,
            this.tcLokalizacja});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // tcLp
            // 
            this.tcLp.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcLp.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Lp_Srodka]")});
            this.tcLp.Multiline = true;
            this.tcLp.Name = "tcLp";
            this.tcLp.StylePriority.UseBorders = false;
            this.tcLp.Weight = 0.30769227026527324D;
            // 
            // tcNrInwentarzowy
            // 
            this.tcNrInwentarzowy.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcNrInwentarzowy.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Numer_Inwentarzowy]")});
            this.tcNrInwentarzowy.Multiline = true;
            this.tcNrInwentarzowy.Name = "tcNrInwentarzowy";
            this.tcNrInwentarzowy.StylePriority.UseBorders = false;
            this.tcNrInwentarzowy.Weight = 0.6153849189594505D;
            // 
            // tcNazwaST
            // 
            this.tcNazwaST.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcNazwaST.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[St_Nazwa]")});
            this.tcNazwaST.Multiline = true;
            this.tcNazwaST.Name = "tcNazwaST";
            this.tcNazwaST.StylePriority.UseBorders = false;
            this.tcNazwaST.Weight = 1.2307683242032854D;
            // 
            // tcLokalizacja
            // 
            this.tcLokalizacja.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcLokalizacja.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Lokalizacja]")});
            this.tcLokalizacja.Multiline = true;
            this.tcLokalizacja.Name = "tcLokalizacja";
            this.tcLokalizacja.StylePriority.UseBorders = false;
            this.tcLokalizacja.Weight = 1.846154486571991D;
            // 
            // groupHeaderGrupaSrodkow
            // 
            this.groupHeaderGrupaSrodkow.BackColor = System.Drawing.Color.LightYellow;
            this.groupHeaderGrupaSrodkow.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labNrGrupySrodkow,
            this.labNrGrupySrodkowOpis});
            this.groupHeaderGrupaSrodkow.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?Porzadek == 1")});
            this.groupHeaderGrupaSrodkow.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Group_Key", DevExpress.XtraReports.UI.XRColumnSortOrder.None)});
            this.groupHeaderGrupaSrodkow.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.FirstDetail;
            this.groupHeaderGrupaSrodkow.HeightF = 22F;
            this.groupHeaderGrupaSrodkow.Level = 1;
            this.groupHeaderGrupaSrodkow.Name = "groupHeaderGrupaSrodkow";
            this.groupHeaderGrupaSrodkow.StylePriority.UseBackColor = false;
            // 
            // labNrGrupySrodkow
            // 
            this.labNrGrupySrodkow.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.labNrGrupySrodkow.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Group_Key]")});
            this.labNrGrupySrodkow.LocationFloat = new DevExpress.Utils.PointFloat(138.3333F, 2F);
            this.labNrGrupySrodkow.Multiline = true;
            this.labNrGrupySrodkow.Name = "labNrGrupySrodkow";
            this.labNrGrupySrodkow.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labNrGrupySrodkow.SizeF = new System.Drawing.SizeF(990.6664F, 20F);
            this.labNrGrupySrodkow.StylePriority.UseBorders = false;
            this.labNrGrupySrodkow.StylePriority.UseTextAlignment = false;
            this.labNrGrupySrodkow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labNrGrupySrodkowOpis
            // 
            this.labNrGrupySrodkowOpis.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.labNrGrupySrodkowOpis.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 2F);
            this.labNrGrupySrodkowOpis.Multiline = true;
            this.labNrGrupySrodkowOpis.Name = "labNrGrupySrodkowOpis";
            this.labNrGrupySrodkowOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labNrGrupySrodkowOpis.SizeF = new System.Drawing.SizeF(138.3333F, 20F);
            this.labNrGrupySrodkowOpis.StylePriority.UseBorders = false;
            this.labNrGrupySrodkowOpis.StylePriority.UseTextAlignment = false;
            this.labNrGrupySrodkowOpis.Text = "Numer grupy środków:";
            this.labNrGrupySrodkowOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // groupFooterGrupaSrodkow
            // 
            this.groupFooterGrupaSrodkow.BackColor = System.Drawing.Color.LightYellow;
            this.groupFooterGrupaSrodkow.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tabGrupaSrodkowSum});
            this.groupFooterGrupaSrodkow.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?Porzadek == 1")});
            this.groupFooterGrupaSrodkow.HeightF = 42F;
            this.groupFooterGrupaSrodkow.Level = 1;
            this.groupFooterGrupaSrodkow.Name = "groupFooterGrupaSrodkow";
            this.groupFooterGrupaSrodkow.StylePriority.UseBackColor = false;
            // 
            // tabGrupaSrodkowSum
            // 
            this.tabGrupaSrodkowSum.KeepTogether = true;
            this.tabGrupaSrodkowSum.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 2F);
            this.tabGrupaSrodkowSum.Name = "tabGrupaSrodkowSum";
            this.tabGrupaSrodkowSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tabGrupaSrodkowSum.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowGrupaSrodkowSum1,
            this.rowGrupaSrodkowSum2});
            this.tabGrupaSrodkowSum.SizeF = new System.Drawing.SizeF(1129F, 40F);
            // 
            // rowGrupaSrodkowSum1
            // 
            this.rowGrupaSrodkowSum1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcRazem1,
            this.tcAmort01Sum,
            this.tcAmort02Sum,
            this.tcAmort03Sum,
            this.tcAmort04Sum,
            this.tcAmort05Sum,
            this.tcAmort06Sum,
            this.tcAmort07Sum,
            this.tcAmort08Sum,
            this.tcAmort09Sum,
            this.tcAmort10Sum,
            this.tcAmort11Sum,
            this.tcAmort12Sum});
            this.rowGrupaSrodkowSum1.Name = "rowGrupaSrodkowSum1";
            this.rowGrupaSrodkowSum1.Weight = 1D;
            // 
            // tcRazem1
            // 
            this.tcRazem1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcRazem1.Multiline = true;
            this.tcRazem1.Name = "tcRazem1";
            this.tcRazem1.StylePriority.UseBorders = false;
            this.tcRazem1.StylePriority.UseTextAlignment = false;
            this.tcRazem1.Text = "Razem";
            this.tcRazem1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tcRazem1.Weight = 1D;
            // 
            // tcAmort01Sum
            // 
            this.tcAmort01Sum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort01Sum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Amort_01])")});
            this.tcAmort01Sum.Multiline = true;
            this.tcAmort01Sum.Name = "tcAmort01Sum";
            this.tcAmort01Sum.StylePriority.UseBorders = false;
            this.tcAmort01Sum.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcAmort01Sum.Summary = xrSummary1;
            this.tcAmort01Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAmort01Sum.TextFormatString = "{0:N2}";
            this.tcAmort01Sum.Weight = 1D;
            // 
            // tcAmort02Sum
            // 
            this.tcAmort02Sum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort02Sum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Amort_02])")});
            this.tcAmort02Sum.Multiline = true;
            this.tcAmort02Sum.Name = "tcAmort02Sum";
            this.tcAmort02Sum.StylePriority.UseBorders = false;
            this.tcAmort02Sum.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcAmort02Sum.Summary = xrSummary2;
            this.tcAmort02Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAmort02Sum.TextFormatString = "{0:N2}";
            this.tcAmort02Sum.Weight = 1D;
            // 
            // tcAmort03Sum
            // 
            this.tcAmort03Sum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort03Sum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Amort_03])")});
            this.tcAmort03Sum.Multiline = true;
            this.tcAmort03Sum.Name = "tcAmort03Sum";
            this.tcAmort03Sum.StylePriority.UseBorders = false;
            this.tcAmort03Sum.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcAmort03Sum.Summary = xrSummary3;
            this.tcAmort03Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAmort03Sum.TextFormatString = "{0:N2}";
            this.tcAmort03Sum.Weight = 1D;
            // 
            // tcAmort04Sum
            // 
            this.tcAmort04Sum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort04Sum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Amort_04])")});
            this.tcAmort04Sum.Multiline = true;
            this.tcAmort04Sum.Name = "tcAmort04Sum";
            this.tcAmort04Sum.StylePriority.UseBorders = false;
            this.tcAmort04Sum.StylePriority.UseTextAlignment = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcAmort04Sum.Summary = xrSummary4;
            this.tcAmort04Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAmort04Sum.TextFormatString = "{0:N2}";
            this.tcAmort04Sum.Weight = 1D;
            // 
            // tcAmort05Sum
            // 
            this.tcAmort05Sum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort05Sum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Amort_05])")});
            this.tcAmort05Sum.Multiline = true;
            this.tcAmort05Sum.Name = "tcAmort05Sum";
            this.tcAmort05Sum.StylePriority.UseBorders = false;
            this.tcAmort05Sum.StylePriority.UseTextAlignment = false;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcAmort05Sum.Summary = xrSummary5;
            this.tcAmort05Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAmort05Sum.TextFormatString = "{0:N2}";
            this.tcAmort05Sum.Weight = 1D;
            // 
            // tcAmort06Sum
            // 
            this.tcAmort06Sum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort06Sum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Amort_06])")});
            this.tcAmort06Sum.Multiline = true;
            this.tcAmort06Sum.Name = "tcAmort06Sum";
            this.tcAmort06Sum.StylePriority.UseBorders = false;
            this.tcAmort06Sum.StylePriority.UseTextAlignment = false;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcAmort06Sum.Summary = xrSummary6;
            this.tcAmort06Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAmort06Sum.TextFormatString = "{0:N2}";
            this.tcAmort06Sum.Weight = 1D;
            // 
            // tcAmort07Sum
            // 
            this.tcAmort07Sum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort07Sum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Amort_07])")});
            this.tcAmort07Sum.Multiline = true;
            this.tcAmort07Sum.Name = "tcAmort07Sum";
            this.tcAmort07Sum.StylePriority.UseBorders = false;
            this.tcAmort07Sum.StylePriority.UseTextAlignment = false;
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcAmort07Sum.Summary = xrSummary7;
            this.tcAmort07Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAmort07Sum.TextFormatString = "{0:N2}";
            this.tcAmort07Sum.Weight = 1D;
            // 
            // tcAmort08Sum
            // 
            this.tcAmort08Sum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort08Sum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Amort_08])")});
            this.tcAmort08Sum.Multiline = true;
            this.tcAmort08Sum.Name = "tcAmort08Sum";
            this.tcAmort08Sum.StylePriority.UseBorders = false;
            this.tcAmort08Sum.StylePriority.UseTextAlignment = false;
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcAmort08Sum.Summary = xrSummary8;
            this.tcAmort08Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAmort08Sum.TextFormatString = "{0:N2}";
            this.tcAmort08Sum.Weight = 1D;
            // 
            // tcAmort09Sum
            // 
            this.tcAmort09Sum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort09Sum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Amort_09])")});
            this.tcAmort09Sum.Multiline = true;
            this.tcAmort09Sum.Name = "tcAmort09Sum";
            this.tcAmort09Sum.StylePriority.UseBorders = false;
            this.tcAmort09Sum.StylePriority.UseTextAlignment = false;
            xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcAmort09Sum.Summary = xrSummary9;
            this.tcAmort09Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAmort09Sum.TextFormatString = "{0:N2}";
            this.tcAmort09Sum.Weight = 1D;
            // 
            // tcAmort10Sum
            // 
            this.tcAmort10Sum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort10Sum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Amort_10])")});
            this.tcAmort10Sum.Multiline = true;
            this.tcAmort10Sum.Name = "tcAmort10Sum";
            this.tcAmort10Sum.StylePriority.UseBorders = false;
            this.tcAmort10Sum.StylePriority.UseTextAlignment = false;
            xrSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcAmort10Sum.Summary = xrSummary10;
            this.tcAmort10Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAmort10Sum.TextFormatString = "{0:N2}";
            this.tcAmort10Sum.Weight = 1D;
            // 
            // tcAmort11Sum
            // 
            this.tcAmort11Sum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort11Sum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Amort_11])")});
            this.tcAmort11Sum.Multiline = true;
            this.tcAmort11Sum.Name = "tcAmort11Sum";
            this.tcAmort11Sum.StylePriority.UseBorders = false;
            this.tcAmort11Sum.StylePriority.UseTextAlignment = false;
            xrSummary11.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcAmort11Sum.Summary = xrSummary11;
            this.tcAmort11Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAmort11Sum.TextFormatString = "{0:N2}";
            this.tcAmort11Sum.Weight = 1D;
            // 
            // tcAmort12Sum
            // 
            this.tcAmort12Sum.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tcAmort12Sum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Amort_12])")});
            this.tcAmort12Sum.Multiline = true;
            this.tcAmort12Sum.Name = "tcAmort12Sum";
            this.tcAmort12Sum.StylePriority.UseBorders = false;
            this.tcAmort12Sum.StylePriority.UseTextAlignment = false;
            xrSummary12.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcAmort12Sum.Summary = xrSummary12;
            this.tcAmort12Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAmort12Sum.TextFormatString = "{0:N2}";
            this.tcAmort12Sum.Weight = 1D;
            // 
            // rowGrupaSrodkowSum2
            // 
            this.rowGrupaSrodkowSum2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcRazem2,
            this.tcUmorz01Sum,
            this.tcUmorz02Sum,
            this.tcUmorz03Sum,
            this.tcUmorz04Sum,
            this.tcUmorz05Sum,
            this.tcUmorz06Sum,
            this.tcUmorz07Sum,
            this.tcUmorz08Sum,
            this.tcUmorz09Sum,
            this.tcUmorz10Sum,
            this.tcUmorz11Sum,
            this.tcUmorz12Sum});
            this.rowGrupaSrodkowSum2.Name = "rowGrupaSrodkowSum2";
            this.rowGrupaSrodkowSum2.Weight = 1D;
            // 
            // tcRazem2
            // 
            this.tcRazem2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcRazem2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString(\'grupa {0}:\', [Group_Key])")});
            this.tcRazem2.Multiline = true;
            this.tcRazem2.Name = "tcRazem2";
            this.tcRazem2.StylePriority.UseBorders = false;
            this.tcRazem2.StylePriority.UseTextAlignment = false;
            this.tcRazem2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tcRazem2.Weight = 1D;
            // 
            // tcUmorz01Sum
            // 
            this.tcUmorz01Sum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz01Sum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Umorz_01])")});
            this.tcUmorz01Sum.Multiline = true;
            this.tcUmorz01Sum.Name = "tcUmorz01Sum";
            this.tcUmorz01Sum.StylePriority.UseBorders = false;
            this.tcUmorz01Sum.StylePriority.UseTextAlignment = false;
            xrSummary13.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcUmorz01Sum.Summary = xrSummary13;
            this.tcUmorz01Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcUmorz01Sum.TextFormatString = "{0:N2}";
            this.tcUmorz01Sum.Weight = 1D;
            // 
            // tcUmorz02Sum
            // 
            this.tcUmorz02Sum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz02Sum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Umorz_02])")});
            this.tcUmorz02Sum.Multiline = true;
            this.tcUmorz02Sum.Name = "tcUmorz02Sum";
            this.tcUmorz02Sum.StylePriority.UseBorders = false;
            this.tcUmorz02Sum.StylePriority.UseTextAlignment = false;
            xrSummary14.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcUmorz02Sum.Summary = xrSummary14;
            this.tcUmorz02Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcUmorz02Sum.TextFormatString = "{0:N2}";
            this.tcUmorz02Sum.Weight = 1D;
            // 
            // tcUmorz03Sum
            // 
            this.tcUmorz03Sum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz03Sum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Umorz_03])")});
            this.tcUmorz03Sum.Multiline = true;
            this.tcUmorz03Sum.Name = "tcUmorz03Sum";
            this.tcUmorz03Sum.StylePriority.UseBorders = false;
            this.tcUmorz03Sum.StylePriority.UseTextAlignment = false;
            xrSummary15.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcUmorz03Sum.Summary = xrSummary15;
            this.tcUmorz03Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcUmorz03Sum.TextFormatString = "{0:N2}";
            this.tcUmorz03Sum.Weight = 1D;
            // 
            // tcUmorz04Sum
            // 
            this.tcUmorz04Sum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz04Sum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Umorz_04])")});
            this.tcUmorz04Sum.Multiline = true;
            this.tcUmorz04Sum.Name = "tcUmorz04Sum";
            this.tcUmorz04Sum.StylePriority.UseBorders = false;
            this.tcUmorz04Sum.StylePriority.UseTextAlignment = false;
            xrSummary16.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcUmorz04Sum.Summary = xrSummary16;
            this.tcUmorz04Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcUmorz04Sum.TextFormatString = "{0:N2}";
            this.tcUmorz04Sum.Weight = 1D;
            // 
            // tcUmorz05Sum
            // 
            this.tcUmorz05Sum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz05Sum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Umorz_05])")});
            this.tcUmorz05Sum.Multiline = true;
            this.tcUmorz05Sum.Name = "tcUmorz05Sum";
            this.tcUmorz05Sum.StylePriority.UseBorders = false;
            this.tcUmorz05Sum.StylePriority.UseTextAlignment = false;
            xrSummary17.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcUmorz05Sum.Summary = xrSummary17;
            this.tcUmorz05Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcUmorz05Sum.TextFormatString = "{0:N2}";
            this.tcUmorz05Sum.Weight = 1D;
            // 
            // tcUmorz06Sum
            // 
            this.tcUmorz06Sum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz06Sum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Umorz_06])")});
            this.tcUmorz06Sum.Multiline = true;
            this.tcUmorz06Sum.Name = "tcUmorz06Sum";
            this.tcUmorz06Sum.StylePriority.UseBorders = false;
            this.tcUmorz06Sum.StylePriority.UseTextAlignment = false;
            xrSummary18.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcUmorz06Sum.Summary = xrSummary18;
            this.tcUmorz06Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcUmorz06Sum.TextFormatString = "{0:N2}";
            this.tcUmorz06Sum.Weight = 1D;
            // 
            // tcUmorz07Sum
            // 
            this.tcUmorz07Sum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz07Sum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Umorz_07])")});
            this.tcUmorz07Sum.Multiline = true;
            this.tcUmorz07Sum.Name = "tcUmorz07Sum";
            this.tcUmorz07Sum.StylePriority.UseBorders = false;
            this.tcUmorz07Sum.StylePriority.UseTextAlignment = false;
            xrSummary19.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcUmorz07Sum.Summary = xrSummary19;
            this.tcUmorz07Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcUmorz07Sum.TextFormatString = "{0:N2}";
            this.tcUmorz07Sum.Weight = 1D;
            // 
            // tcUmorz08Sum
            // 
            this.tcUmorz08Sum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz08Sum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Umorz_08])")});
            this.tcUmorz08Sum.Multiline = true;
            this.tcUmorz08Sum.Name = "tcUmorz08Sum";
            this.tcUmorz08Sum.StylePriority.UseBorders = false;
            this.tcUmorz08Sum.StylePriority.UseTextAlignment = false;
            xrSummary20.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcUmorz08Sum.Summary = xrSummary20;
            this.tcUmorz08Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcUmorz08Sum.TextFormatString = "{0:N2}";
            this.tcUmorz08Sum.Weight = 1D;
            // 
            // tcUmorz09Sum
            // 
            this.tcUmorz09Sum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz09Sum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Umorz_09])")});
            this.tcUmorz09Sum.Multiline = true;
            this.tcUmorz09Sum.Name = "tcUmorz09Sum";
            this.tcUmorz09Sum.StylePriority.UseBorders = false;
            this.tcUmorz09Sum.StylePriority.UseTextAlignment = false;
            xrSummary21.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcUmorz09Sum.Summary = xrSummary21;
            this.tcUmorz09Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcUmorz09Sum.TextFormatString = "{0:N2}";
            this.tcUmorz09Sum.Weight = 1D;
            // 
            // tcUmorz10Sum
            // 
            this.tcUmorz10Sum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz10Sum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Umorz_10])")});
            this.tcUmorz10Sum.Multiline = true;
            this.tcUmorz10Sum.Name = "tcUmorz10Sum";
            this.tcUmorz10Sum.StylePriority.UseBorders = false;
            this.tcUmorz10Sum.StylePriority.UseTextAlignment = false;
            xrSummary22.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcUmorz10Sum.Summary = xrSummary22;
            this.tcUmorz10Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcUmorz10Sum.TextFormatString = "{0:N2}";
            this.tcUmorz10Sum.Weight = 1D;
            // 
            // tcUmorz11Sum
            // 
            this.tcUmorz11Sum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz11Sum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Umorz_11])")});
            this.tcUmorz11Sum.Multiline = true;
            this.tcUmorz11Sum.Name = "tcUmorz11Sum";
            this.tcUmorz11Sum.StylePriority.UseBorders = false;
            this.tcUmorz11Sum.StylePriority.UseTextAlignment = false;
            xrSummary23.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcUmorz11Sum.Summary = xrSummary23;
            this.tcUmorz11Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcUmorz11Sum.TextFormatString = "{0:N2}";
            this.tcUmorz11Sum.Weight = 1D;
            // 
            // tcUmorz12Sum
            // 
            this.tcUmorz12Sum.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz12Sum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Umorz_12])")});
            this.tcUmorz12Sum.Multiline = true;
            this.tcUmorz12Sum.Name = "tcUmorz12Sum";
            this.tcUmorz12Sum.StylePriority.UseBorders = false;
            this.tcUmorz12Sum.StylePriority.UseTextAlignment = false;
            xrSummary24.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcUmorz12Sum.Summary = xrSummary24;
            this.tcUmorz12Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcUmorz12Sum.TextFormatString = "{0:N2}";
            this.tcUmorz12Sum.Weight = 1D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tabPlanSum});
            this.ReportFooter.HeightF = 42F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // tabPlanSum
            // 
            this.tabPlanSum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPlanSum.KeepTogether = true;
            this.tabPlanSum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F);
            this.tabPlanSum.Name = "tabPlanSum";
            this.tabPlanSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tabPlanSum.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow4});
            this.tabPlanSum.SizeF = new System.Drawing.SizeF(1129F, 40F);
            this.tabPlanSum.StylePriority.UseBackColor = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcPlanRazem1,
            this.tcAmort01RapSum,
            this.tcAmort02RapSum,
            this.tcAmort03RapSum,
            this.tcAmort04RapSum,
            this.tcAmort05RapSum,
            this.tcAmort06RapSum,
            this.tcAmort07RapSum,
            this.tcAmort08RapSum,
            this.tcAmort09RapSum,
            this.tcAmort10RapSum,
            this.tcAmort11RapSum,
            this.tcAmort12RapSum});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // tcPlanRazem1
            // 
            this.tcPlanRazem1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcPlanRazem1.Multiline = true;
            this.tcPlanRazem1.Name = "tcPlanRazem1";
            this.tcPlanRazem1.StylePriority.UseBorders = false;
            this.tcPlanRazem1.StylePriority.UseTextAlignment = false;
            this.tcPlanRazem1.Text = "Razem:";
            this.tcPlanRazem1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcPlanRazem1.Weight = 1D;
            // 
            // tcAmort01RapSum
            // 
            this.tcAmort01RapSum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort01RapSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Amort_01])")});
            this.tcAmort01RapSum.Multiline = true;
            this.tcAmort01RapSum.Name = "tcAmort01RapSum";
            this.tcAmort01RapSum.StylePriority.UseBorders = false;
            this.tcAmort01RapSum.StylePriority.UseTextAlignment = false;
            xrSummary25.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tcAmort01RapSum.Summary = xrSummary25;
            this.tcAmort01RapSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAmort01RapSum.TextFormatString = "{0:N2}";
            this.tcAmort01RapSum.Weight = 1D;
            // 
            // tcAmort02RapSum
            // 
            this.tcAmort02RapSum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort02RapSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Amort_02])")});
            this.tcAmort02RapSum.Multiline = true;
            this.tcAmort02RapSum.Name = "tcAmort02RapSum";
            this.tcAmort02RapSum.StylePriority.UseBorders = false;
            this.tcAmort02RapSum.StylePriority.UseTextAlignment = false;
            xrSummary26.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tcAmort02RapSum.Summary = xrSummary26;
            this.tcAmort02RapSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAmort02RapSum.TextFormatString = "{0:N2}";
            this.tcAmort02RapSum.Weight = 1D;
            // 
            // tcAmort03RapSum
            // 
            this.tcAmort03RapSum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort03RapSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Amort_03])")});
            this.tcAmort03RapSum.Multiline = true;
            this.tcAmort03RapSum.Name = "tcAmort03RapSum";
            this.tcAmort03RapSum.StylePriority.UseBorders = false;
            this.tcAmort03RapSum.StylePriority.UseTextAlignment = false;
            xrSummary27.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tcAmort03RapSum.Summary = xrSummary27;
            this.tcAmort03RapSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAmort03RapSum.TextFormatString = "{0:N2}";
            this.tcAmort03RapSum.Weight = 1D;
            // 
            // tcAmort04RapSum
            // 
            this.tcAmort04RapSum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort04RapSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Amort_04])")});
            this.tcAmort04RapSum.Multiline = true;
            this.tcAmort04RapSum.Name = "tcAmort04RapSum";
            this.tcAmort04RapSum.StylePriority.UseBorders = false;
            this.tcAmort04RapSum.StylePriority.UseTextAlignment = false;
            xrSummary28.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tcAmort04RapSum.Summary = xrSummary28;
            this.tcAmort04RapSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAmort04RapSum.TextFormatString = "{0:N2}";
            this.tcAmort04RapSum.Weight = 1D;
            // 
            // tcAmort05RapSum
            // 
            this.tcAmort05RapSum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort05RapSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Amort_05])")});
            this.tcAmort05RapSum.Multiline = true;
            this.tcAmort05RapSum.Name = "tcAmort05RapSum";
            this.tcAmort05RapSum.StylePriority.UseBorders = false;
            this.tcAmort05RapSum.StylePriority.UseTextAlignment = false;
            xrSummary29.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tcAmort05RapSum.Summary = xrSummary29;
            this.tcAmort05RapSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAmort05RapSum.TextFormatString = "{0:N2}";
            this.tcAmort05RapSum.Weight = 1D;
            // 
            // tcAmort06RapSum
            // 
            this.tcAmort06RapSum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort06RapSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Amort_06])")});
            this.tcAmort06RapSum.Multiline = true;
            this.tcAmort06RapSum.Name = "tcAmort06RapSum";
            this.tcAmort06RapSum.StylePriority.UseBorders = false;
            this.tcAmort06RapSum.StylePriority.UseTextAlignment = false;
            xrSummary30.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tcAmort06RapSum.Summary = xrSummary30;
            this.tcAmort06RapSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAmort06RapSum.TextFormatString = "{0:N2}";
            this.tcAmort06RapSum.Weight = 1D;
            // 
            // tcAmort07RapSum
            // 
            this.tcAmort07RapSum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort07RapSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Amort_07])")});
            this.tcAmort07RapSum.Multiline = true;
            this.tcAmort07RapSum.Name = "tcAmort07RapSum";
            this.tcAmort07RapSum.StylePriority.UseBorders = false;
            this.tcAmort07RapSum.StylePriority.UseTextAlignment = false;
            xrSummary31.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tcAmort07RapSum.Summary = xrSummary31;
            this.tcAmort07RapSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAmort07RapSum.TextFormatString = "{0:N2}";
            this.tcAmort07RapSum.Weight = 1D;
            // 
            // tcAmort08RapSum
            // 
            this.tcAmort08RapSum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort08RapSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Amort_08])")});
            this.tcAmort08RapSum.Multiline = true;
            this.tcAmort08RapSum.Name = "tcAmort08RapSum";
            this.tcAmort08RapSum.StylePriority.UseBorders = false;
            this.tcAmort08RapSum.StylePriority.UseTextAlignment = false;
            xrSummary32.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tcAmort08RapSum.Summary = xrSummary32;
            this.tcAmort08RapSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAmort08RapSum.TextFormatString = "{0:N2}";
            this.tcAmort08RapSum.Weight = 1D;
            // 
            // tcAmort09RapSum
            // 
            this.tcAmort09RapSum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort09RapSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Amort_09])")});
            this.tcAmort09RapSum.Multiline = true;
            this.tcAmort09RapSum.Name = "tcAmort09RapSum";
            this.tcAmort09RapSum.StylePriority.UseBorders = false;
            this.tcAmort09RapSum.StylePriority.UseTextAlignment = false;
            xrSummary33.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tcAmort09RapSum.Summary = xrSummary33;
            this.tcAmort09RapSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAmort09RapSum.TextFormatString = "{0:N2}";
            this.tcAmort09RapSum.Weight = 1D;
            // 
            // tcAmort10RapSum
            // 
            this.tcAmort10RapSum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort10RapSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Amort_10])")});
            this.tcAmort10RapSum.Multiline = true;
            this.tcAmort10RapSum.Name = "tcAmort10RapSum";
            this.tcAmort10RapSum.StylePriority.UseBorders = false;
            this.tcAmort10RapSum.StylePriority.UseTextAlignment = false;
            xrSummary34.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tcAmort10RapSum.Summary = xrSummary34;
            this.tcAmort10RapSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAmort10RapSum.TextFormatString = "{0:N2}";
            this.tcAmort10RapSum.Weight = 1D;
            // 
            // tcAmort11RapSum
            // 
            this.tcAmort11RapSum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort11RapSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Amort_11])")});
            this.tcAmort11RapSum.Multiline = true;
            this.tcAmort11RapSum.Name = "tcAmort11RapSum";
            this.tcAmort11RapSum.StylePriority.UseBorders = false;
            this.tcAmort11RapSum.StylePriority.UseTextAlignment = false;
            xrSummary35.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tcAmort11RapSum.Summary = xrSummary35;
            this.tcAmort11RapSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAmort11RapSum.TextFormatString = "{0:N2}";
            this.tcAmort11RapSum.Weight = 1D;
            // 
            // tcAmort12RapSum
            // 
            this.tcAmort12RapSum.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tcAmort12RapSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Amort_12])")});
            this.tcAmort12RapSum.Multiline = true;
            this.tcAmort12RapSum.Name = "tcAmort12RapSum";
            this.tcAmort12RapSum.StylePriority.UseBorders = false;
            this.tcAmort12RapSum.StylePriority.UseTextAlignment = false;
            xrSummary36.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tcAmort12RapSum.Summary = xrSummary36;
            this.tcAmort12RapSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAmort12RapSum.TextFormatString = "{0:N2}";
            this.tcAmort12RapSum.Weight = 1D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcPlanRazem2,
            this.tcUmorz01RapSum,
            this.tcUmorz02RapSum,
            this.tcUmorz03RapSum,
            this.tcUmorz04RapSum,
            this.tcUmorz05RapSum,
            this.tcUmorz06RapSum,
            this.tcUmorz07RapSum,
            this.tcUmorz08RapSum,
            this.tcUmorz09RapSum,
            this.tcUmorz10RapSum,
            this.tcUmorz11RapSum,
            this.tcUmorz12RapSum});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // tcPlanRazem2
            // 
            this.tcPlanRazem2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left)));
            this.tcPlanRazem2.Multiline = true;
            this.tcPlanRazem2.Name = "tcPlanRazem2";
            this.tcPlanRazem2.StylePriority.UseBorders = false;
            this.tcPlanRazem2.StylePriority.UseTextAlignment = false;
            this.tcPlanRazem2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcPlanRazem2.Weight = 1D;
            // 
            // tcUmorz01RapSum
            // 
            this.tcUmorz01RapSum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left)));
            this.tcUmorz01RapSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Umorz_01])")});
            this.tcUmorz01RapSum.Multiline = true;
            this.tcUmorz01RapSum.Name = "tcUmorz01RapSum";
            this.tcUmorz01RapSum.StylePriority.UseBorders = false;
            this.tcUmorz01RapSum.StylePriority.UseTextAlignment = false;
            xrSummary37.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tcUmorz01RapSum.Summary = xrSummary37;
            this.tcUmorz01RapSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcUmorz01RapSum.TextFormatString = "{0:N2}";
            this.tcUmorz01RapSum.Weight = 1D;
            // 
            // tcUmorz02RapSum
            // 
            this.tcUmorz02RapSum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left)));
            this.tcUmorz02RapSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Umorz_02])")});
            this.tcUmorz02RapSum.Multiline = true;
            this.tcUmorz02RapSum.Name = "tcUmorz02RapSum";
            this.tcUmorz02RapSum.StylePriority.UseBorders = false;
            this.tcUmorz02RapSum.StylePriority.UseTextAlignment = false;
            xrSummary38.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tcUmorz02RapSum.Summary = xrSummary38;
            this.tcUmorz02RapSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcUmorz02RapSum.TextFormatString = "{0:N2}";
            this.tcUmorz02RapSum.Weight = 1D;
            // 
            // tcUmorz03RapSum
            // 
            this.tcUmorz03RapSum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left)));
            this.tcUmorz03RapSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Umorz_03])")});
            this.tcUmorz03RapSum.Multiline = true;
            this.tcUmorz03RapSum.Name = "tcUmorz03RapSum";
            this.tcUmorz03RapSum.StylePriority.UseBorders = false;
            this.tcUmorz03RapSum.StylePriority.UseTextAlignment = false;
            xrSummary39.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tcUmorz03RapSum.Summary = xrSummary39;
            this.tcUmorz03RapSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcUmorz03RapSum.TextFormatString = "{0:N2}";
            this.tcUmorz03RapSum.Weight = 1D;
            // 
            // tcUmorz04RapSum
            // 
            this.tcUmorz04RapSum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left)));
            this.tcUmorz04RapSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Umorz_04])")});
            this.tcUmorz04RapSum.Multiline = true;
            this.tcUmorz04RapSum.Name = "tcUmorz04RapSum";
            this.tcUmorz04RapSum.StylePriority.UseBorders = false;
            this.tcUmorz04RapSum.StylePriority.UseTextAlignment = false;
            xrSummary40.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tcUmorz04RapSum.Summary = xrSummary40;
            this.tcUmorz04RapSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcUmorz04RapSum.TextFormatString = "{0:N2}";
            this.tcUmorz04RapSum.Weight = 1D;
            // 
            // tcUmorz05RapSum
            // 
            this.tcUmorz05RapSum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left)));
            this.tcUmorz05RapSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Umorz_05])")});
            this.tcUmorz05RapSum.Multiline = true;
            this.tcUmorz05RapSum.Name = "tcUmorz05RapSum";
            this.tcUmorz05RapSum.StylePriority.UseBorders = false;
            this.tcUmorz05RapSum.StylePriority.UseTextAlignment = false;
            xrSummary41.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tcUmorz05RapSum.Summary = xrSummary41;
            this.tcUmorz05RapSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcUmorz05RapSum.TextFormatString = "{0:N2}";
            this.tcUmorz05RapSum.Weight = 1D;
            // 
            // tcUmorz06RapSum
            // 
            this.tcUmorz06RapSum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left)));
            this.tcUmorz06RapSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Umorz_06])")});
            this.tcUmorz06RapSum.Multiline = true;
            this.tcUmorz06RapSum.Name = "tcUmorz06RapSum";
            this.tcUmorz06RapSum.StylePriority.UseBorders = false;
            this.tcUmorz06RapSum.StylePriority.UseTextAlignment = false;
            xrSummary42.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tcUmorz06RapSum.Summary = xrSummary42;
            this.tcUmorz06RapSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcUmorz06RapSum.TextFormatString = "{0:N2}";
            this.tcUmorz06RapSum.Weight = 1D;
            // 
            // tcUmorz07RapSum
            // 
            this.tcUmorz07RapSum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left)));
            this.tcUmorz07RapSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Umorz_07])")});
            this.tcUmorz07RapSum.Multiline = true;
            this.tcUmorz07RapSum.Name = "tcUmorz07RapSum";
            this.tcUmorz07RapSum.StylePriority.UseBorders = false;
            this.tcUmorz07RapSum.StylePriority.UseTextAlignment = false;
            xrSummary43.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tcUmorz07RapSum.Summary = xrSummary43;
            this.tcUmorz07RapSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcUmorz07RapSum.TextFormatString = "{0:N2}";
            this.tcUmorz07RapSum.Weight = 1D;
            // 
            // tcUmorz08RapSum
            // 
            this.tcUmorz08RapSum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left)));
            this.tcUmorz08RapSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Umorz_08])")});
            this.tcUmorz08RapSum.Multiline = true;
            this.tcUmorz08RapSum.Name = "tcUmorz08RapSum";
            this.tcUmorz08RapSum.StylePriority.UseBorders = false;
            this.tcUmorz08RapSum.StylePriority.UseTextAlignment = false;
            xrSummary44.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tcUmorz08RapSum.Summary = xrSummary44;
            this.tcUmorz08RapSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcUmorz08RapSum.TextFormatString = "{0:N2}";
            this.tcUmorz08RapSum.Weight = 1D;
            // 
            // tcUmorz09RapSum
            // 
            this.tcUmorz09RapSum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left)));
            this.tcUmorz09RapSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Umorz_09])")});
            this.tcUmorz09RapSum.Multiline = true;
            this.tcUmorz09RapSum.Name = "tcUmorz09RapSum";
            this.tcUmorz09RapSum.StylePriority.UseBorders = false;
            this.tcUmorz09RapSum.StylePriority.UseTextAlignment = false;
            xrSummary45.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tcUmorz09RapSum.Summary = xrSummary45;
            this.tcUmorz09RapSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcUmorz09RapSum.TextFormatString = "{0:N2}";
            this.tcUmorz09RapSum.Weight = 1D;
            // 
            // tcUmorz10RapSum
            // 
            this.tcUmorz10RapSum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left)));
            this.tcUmorz10RapSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Umorz_10])")});
            this.tcUmorz10RapSum.Multiline = true;
            this.tcUmorz10RapSum.Name = "tcUmorz10RapSum";
            this.tcUmorz10RapSum.StylePriority.UseBorders = false;
            this.tcUmorz10RapSum.StylePriority.UseTextAlignment = false;
            xrSummary46.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tcUmorz10RapSum.Summary = xrSummary46;
            this.tcUmorz10RapSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcUmorz10RapSum.TextFormatString = "{0:N2}";
            this.tcUmorz10RapSum.Weight = 1D;
            // 
            // tcUmorz11RapSum
            // 
            this.tcUmorz11RapSum.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left)));
            this.tcUmorz11RapSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Umorz_11])")});
            this.tcUmorz11RapSum.Multiline = true;
            this.tcUmorz11RapSum.Name = "tcUmorz11RapSum";
            this.tcUmorz11RapSum.StylePriority.UseBorders = false;
            this.tcUmorz11RapSum.StylePriority.UseTextAlignment = false;
            xrSummary47.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tcUmorz11RapSum.Summary = xrSummary47;
            this.tcUmorz11RapSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcUmorz11RapSum.TextFormatString = "{0:N2}";
            this.tcUmorz11RapSum.Weight = 1D;
            // 
            // tcUmorz12RapSum
            // 
            this.tcUmorz12RapSum.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz12RapSum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Wartosc_Umorz_12])")});
            this.tcUmorz12RapSum.Multiline = true;
            this.tcUmorz12RapSum.Name = "tcUmorz12RapSum";
            this.tcUmorz12RapSum.StylePriority.UseBorders = false;
            this.tcUmorz12RapSum.StylePriority.UseTextAlignment = false;
            xrSummary48.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.tcUmorz12RapSum.Summary = xrSummary48;
            this.tcUmorz12RapSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcUmorz12RapSum.TextFormatString = "{0:N2}";
            this.tcUmorz12RapSum.Weight = 1D;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tabPlanOpis});
            this.PageHeader.HeightF = 40F;
            this.PageHeader.Name = "PageHeader";
            // 
            // tabPlanOpis
            // 
            this.tabPlanOpis.Font = new DevExpress.Drawing.DXFont("Verdana", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tabPlanOpis.KeepTogether = true;
            this.tabPlanOpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tabPlanOpis.Name = "tabPlanOpis";
            this.tabPlanOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tabPlanOpis.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5,
            this.xrTableRow6});
            this.tabPlanOpis.SizeF = new System.Drawing.SizeF(1129F, 40F);
            this.tabPlanOpis.StylePriority.UseFont = false;
            this.tabPlanOpis.StylePriority.UseTextAlignment = false;
            this.tabPlanOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcRok1Opis,
            this.tcAmort01Opis,
            this.tcAmort02Opis,
            this.tcAmort03Opis,
            this.tcAmort04Opis,
            this.tcAmort05Opis,
            this.tcAmort06Opis,
            this.tcAmort07Opis,
            this.tcAmort08Opis,
            this.tcAmort09Opis,
            this.tcAmort10Opis,
            this.tcAmort11Opis,
            this.tcAmort12Opis});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // tcRok1Opis
            // 
            this.tcRok1Opis.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcRok1Opis.Multiline = true;
            this.tcRok1Opis.Name = "tcRok1Opis";
            this.tcRok1Opis.RowSpan = 2;
            this.tcRok1Opis.StylePriority.UseBorders = false;
            this.tcRok1Opis.Text = "Rok";
            this.tcRok1Opis.Weight = 1D;
            // 
            // tcAmort01Opis
            // 
            this.tcAmort01Opis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort01Opis.Multiline = true;
            this.tcAmort01Opis.Name = "tcAmort01Opis";
            this.tcAmort01Opis.StylePriority.UseBorders = false;
            this.tcAmort01Opis.Text = "Amort. I";
            this.tcAmort01Opis.Weight = 1D;
            // 
            // tcAmort02Opis
            // 
            this.tcAmort02Opis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort02Opis.Multiline = true;
            this.tcAmort02Opis.Name = "tcAmort02Opis";
            this.tcAmort02Opis.StylePriority.UseBorders = false;
            this.tcAmort02Opis.Text = "Amort. II";
            this.tcAmort02Opis.Weight = 1D;
            // 
            // tcAmort03Opis
            // 
            this.tcAmort03Opis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort03Opis.Multiline = true;
            this.tcAmort03Opis.Name = "tcAmort03Opis";
            this.tcAmort03Opis.StylePriority.UseBorders = false;
            this.tcAmort03Opis.Text = "Amort. III";
            this.tcAmort03Opis.Weight = 1D;
            // 
            // tcAmort04Opis
            // 
            this.tcAmort04Opis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort04Opis.Multiline = true;
            this.tcAmort04Opis.Name = "tcAmort04Opis";
            this.tcAmort04Opis.StylePriority.UseBorders = false;
            this.tcAmort04Opis.Text = "Amort. IV";
            this.tcAmort04Opis.Weight = 1D;
            // 
            // tcAmort05Opis
            // 
            this.tcAmort05Opis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort05Opis.Multiline = true;
            this.tcAmort05Opis.Name = "tcAmort05Opis";
            this.tcAmort05Opis.StylePriority.UseBorders = false;
            this.tcAmort05Opis.Text = "Amort. V";
            this.tcAmort05Opis.Weight = 1D;
            // 
            // tcAmort06Opis
            // 
            this.tcAmort06Opis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort06Opis.Multiline = true;
            this.tcAmort06Opis.Name = "tcAmort06Opis";
            this.tcAmort06Opis.StylePriority.UseBorders = false;
            this.tcAmort06Opis.Text = "Amort. VI";
            this.tcAmort06Opis.Weight = 1D;
            // 
            // tcAmort07Opis
            // 
            this.tcAmort07Opis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort07Opis.Multiline = true;
            this.tcAmort07Opis.Name = "tcAmort07Opis";
            this.tcAmort07Opis.StylePriority.UseBorders = false;
            this.tcAmort07Opis.Text = "Amort. VII";
            this.tcAmort07Opis.Weight = 1D;
            // 
            // tcAmort08Opis
            // 
            this.tcAmort08Opis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort08Opis.Multiline = true;
            this.tcAmort08Opis.Name = "tcAmort08Opis";
            this.tcAmort08Opis.StylePriority.UseBorders = false;
            this.tcAmort08Opis.Text = "Amort. VIII";
            this.tcAmort08Opis.Weight = 1D;
            // 
            // tcAmort09Opis
            // 
            this.tcAmort09Opis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort09Opis.Multiline = true;
            this.tcAmort09Opis.Name = "tcAmort09Opis";
            this.tcAmort09Opis.StylePriority.UseBorders = false;
            this.tcAmort09Opis.Text = "Amort. IX";
            this.tcAmort09Opis.Weight = 1D;
            // 
            // tcAmort10Opis
            // 
            this.tcAmort10Opis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort10Opis.Multiline = true;
            this.tcAmort10Opis.Name = "tcAmort10Opis";
            this.tcAmort10Opis.StylePriority.UseBorders = false;
            this.tcAmort10Opis.Text = "Amort. X";
            this.tcAmort10Opis.Weight = 1D;
            // 
            // tcAmort11Opis
            // 
            this.tcAmort11Opis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.tcAmort11Opis.Multiline = true;
            this.tcAmort11Opis.Name = "tcAmort11Opis";
            this.tcAmort11Opis.StylePriority.UseBorders = false;
            this.tcAmort11Opis.Text = "Amort. XI";
            this.tcAmort11Opis.Weight = 1D;
            // 
            // tcAmort12Opis
            // 
            this.tcAmort12Opis.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tcAmort12Opis.Multiline = true;
            this.tcAmort12Opis.Name = "tcAmort12Opis";
            this.tcAmort12Opis.StylePriority.UseBorders = false;
            this.tcAmort12Opis.Text = "Amort. XII";
            this.tcAmort12Opis.Weight = 1D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcRok2Opis,
            this.tcUmorz01Opis,
            this.tcUmorz02Opis,
            this.tcUmorz03Opis,
            this.tcUmorz04Opis,
            this.tcUmorz05Opis,
            this.tcUmorz06Opis,
            this.tcUmorz07Opis,
            this.tcUmorz08Opis,
            this.tcUmorz09Opis,
            this.tcUmorz10Opis,
            this.tcUmorz11Opis,
            this.tcUmorz12Opis});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // tcRok2Opis
            // 
            this.tcRok2Opis.Multiline = true;
            this.tcRok2Opis.Name = "tcRok2Opis";
            this.tcRok2Opis.Weight = 1D;
            // 
            // tcUmorz01Opis
            // 
            this.tcUmorz01Opis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz01Opis.Multiline = true;
            this.tcUmorz01Opis.Name = "tcUmorz01Opis";
            this.tcUmorz01Opis.StylePriority.UseBorders = false;
            this.tcUmorz01Opis.Text = "Umorz. I";
            this.tcUmorz01Opis.Weight = 1D;
            // 
            // tcUmorz02Opis
            // 
            this.tcUmorz02Opis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz02Opis.Multiline = true;
            this.tcUmorz02Opis.Name = "tcUmorz02Opis";
            this.tcUmorz02Opis.StylePriority.UseBorders = false;
            this.tcUmorz02Opis.Text = "Umorz. II";
            this.tcUmorz02Opis.Weight = 1D;
            // 
            // tcUmorz03Opis
            // 
            this.tcUmorz03Opis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz03Opis.Multiline = true;
            this.tcUmorz03Opis.Name = "tcUmorz03Opis";
            this.tcUmorz03Opis.StylePriority.UseBorders = false;
            this.tcUmorz03Opis.Text = "Umorz. III";
            this.tcUmorz03Opis.Weight = 1D;
            // 
            // tcUmorz04Opis
            // 
            this.tcUmorz04Opis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz04Opis.Multiline = true;
            this.tcUmorz04Opis.Name = "tcUmorz04Opis";
            this.tcUmorz04Opis.StylePriority.UseBorders = false;
            this.tcUmorz04Opis.Text = "Umorz. IV";
            this.tcUmorz04Opis.Weight = 1D;
            // 
            // tcUmorz05Opis
            // 
            this.tcUmorz05Opis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz05Opis.Multiline = true;
            this.tcUmorz05Opis.Name = "tcUmorz05Opis";
            this.tcUmorz05Opis.StylePriority.UseBorders = false;
            this.tcUmorz05Opis.Text = "Umorz. V";
            this.tcUmorz05Opis.Weight = 1D;
            // 
            // tcUmorz06Opis
            // 
            this.tcUmorz06Opis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz06Opis.Multiline = true;
            this.tcUmorz06Opis.Name = "tcUmorz06Opis";
            this.tcUmorz06Opis.StylePriority.UseBorders = false;
            this.tcUmorz06Opis.Text = "Umorz. VI";
            this.tcUmorz06Opis.Weight = 1D;
            // 
            // tcUmorz07Opis
            // 
            this.tcUmorz07Opis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz07Opis.Multiline = true;
            this.tcUmorz07Opis.Name = "tcUmorz07Opis";
            this.tcUmorz07Opis.StylePriority.UseBorders = false;
            this.tcUmorz07Opis.Text = "Umorz. VII";
            this.tcUmorz07Opis.Weight = 1D;
            // 
            // tcUmorz08Opis
            // 
            this.tcUmorz08Opis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz08Opis.Multiline = true;
            this.tcUmorz08Opis.Name = "tcUmorz08Opis";
            this.tcUmorz08Opis.StylePriority.UseBorders = false;
            this.tcUmorz08Opis.Text = "Umorz. VIII";
            this.tcUmorz08Opis.Weight = 1D;
            // 
            // tcUmorz09Opis
            // 
            this.tcUmorz09Opis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz09Opis.Multiline = true;
            this.tcUmorz09Opis.Name = "tcUmorz09Opis";
            this.tcUmorz09Opis.StylePriority.UseBorders = false;
            this.tcUmorz09Opis.Text = "Umorz. IX";
            this.tcUmorz09Opis.Weight = 1D;
            // 
            // tcUmorz10Opis
            // 
            this.tcUmorz10Opis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz10Opis.Multiline = true;
            this.tcUmorz10Opis.Name = "tcUmorz10Opis";
            this.tcUmorz10Opis.StylePriority.UseBorders = false;
            this.tcUmorz10Opis.Text = "Umorz. X";
            this.tcUmorz10Opis.Weight = 1D;
            // 
            // tcUmorz11Opis
            // 
            this.tcUmorz11Opis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz11Opis.Multiline = true;
            this.tcUmorz11Opis.Name = "tcUmorz11Opis";
            this.tcUmorz11Opis.StylePriority.UseBorders = false;
            this.tcUmorz11Opis.Text = "Umorz. XI";
            this.tcUmorz11Opis.Weight = 1D;
            // 
            // tcUmorz12Opis
            // 
            this.tcUmorz12Opis.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcUmorz12Opis.Multiline = true;
            this.tcUmorz12Opis.Name = "tcUmorz12Opis";
            this.tcUmorz12Opis.StylePriority.UseBorders = false;
            this.tcUmorz12Opis.Text = "Umorz. XII";
            this.tcUmorz12Opis.Weight = 1D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPageInfo,
            labDravodor});
            this.PageFooter.HeightF = 20F;
            this.PageFooter.Name = "PageFooter";
            // 
            // Porzadek
            // 
            this.Porzadek.Name = "Porzadek";
            this.Porzadek.Type = typeof(int);
            this.Porzadek.ValueInfo = "0";
            this.Porzadek.Visible = false;
            // 
            // odsRaportPlanAmortyzacji
            // 
            this.odsRaportPlanAmortyzacji.DataSource = typeof(ixroRa.Common.Models.RaportPlanAmortyzacjiDane);
            this.odsRaportPlanAmortyzacji.Name = "odsRaportPlanAmortyzacji";
            // 
            // RokOd
            // 
            this.RokOd.Name = "RokOd";
            this.RokOd.Type = typeof(int);
            this.RokOd.ValueInfo = "0";
            this.RokOd.Visible = false;
            // 
            // MiesiacOd
            // 
            this.MiesiacOd.Name = "MiesiacOd";
            this.MiesiacOd.Type = typeof(int);
            this.MiesiacOd.ValueInfo = "0";
            this.MiesiacOd.Visible = false;
            // 
            // RokDo
            // 
            this.RokDo.Name = "RokDo";
            this.RokDo.Type = typeof(int);
            this.RokDo.ValueInfo = "0";
            this.RokDo.Visible = false;
            // 
            // MiesiacDo
            // 
            this.MiesiacDo.Name = "MiesiacDo";
            this.MiesiacDo.Type = typeof(int);
            this.MiesiacDo.ValueInfo = "0";
            this.MiesiacDo.Visible = false;
            // 
            // RodzajAmort
            // 
            this.RodzajAmort.Name = "RodzajAmort";
            this.RodzajAmort.Visible = false;
            // 
            // NaliczAmort
            // 
            this.NaliczAmort.Name = "NaliczAmort";
            this.NaliczAmort.Type = typeof(DateTime);
            this.NaliczAmort.ValueInfo = "2000-01-01";
            this.NaliczAmort.Visible = false;
            // 
            // WybraneST
            // 
            this.WybraneST.Name = "WybraneST";
            this.WybraneST.Type = typeof(int);
            this.WybraneST.ValueInfo = "0";
            this.WybraneST.Visible = false;
            // 
            // PlanAmort
            // 
            this.PlanAmort.Name = "PlanAmort";
            this.PlanAmort.Type = typeof(bool);
            this.PlanAmort.ValueInfo = "True";
            this.PlanAmort.Visible = false;
            // 
            // RaportPlanAmortyzacji
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.ReportHeader,
            this.groupHeaderDaneSrodka,
            this.groupHeaderGrupaSrodkow,
            this.groupFooterGrupaSrodkow,
            this.ReportFooter,
            this.PageHeader,
            this.PageFooter});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.odsRaportPlanAmortyzacji});
            this.DataSource = this.odsRaportPlanAmortyzacji;
            this.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            this.Landscape = true;
            this.Margins = new DevExpress.Drawing.DXMargins(20F, 20F, 20F, 20F);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ParameterPanelLayoutItems.AddRange(new DevExpress.XtraReports.Parameters.ParameterPanelLayoutItem[] {
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.PlanAmort, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.NazwaFirmy, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.AdresFirmy, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.Porzadek, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.RokOd, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.MiesiacOd, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.RokDo, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.MiesiacDo, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.RodzajAmort, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.NaliczAmort, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.WybraneST, DevExpress.XtraReports.Parameters.Orientation.Horizontal)});
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.PlanAmort,
            this.NazwaFirmy,
            this.AdresFirmy,
            this.Porzadek,
            this.RokOd,
            this.MiesiacOd,
            this.RokDo,
            this.MiesiacDo,
            this.RodzajAmort,
            this.NaliczAmort,
            this.WybraneST});
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this.tabPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabStOpis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabGrupaSrodkowSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPlanSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPlanOpis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odsRaportPlanAmortyzacji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
