/*
 * Lays out an A4 protocol document listing device codes, printed from a list of
 * ElementProtokoluDoWydruku objects. The caller assigns that list through DaneRaportu and fills
 * the public parameters before rendering, and expression bindings evaluated at BeforePrint read
 * both. Rows are grouped by IdProtokolu, so each group gets its own location heading above the
 * code table and a signature block below it. With an empty list, no detail rows are printed.
 */
using ixroRa.Common.Utils.dane;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;

namespace ixroRa.Common.FENTALIN.XtraRaporty {

	public class XtraProtokolPrzekazaniaKsiazkiSerwisowej : DevExpress.XtraReports.UI.XtraReport {

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.XRLabel labTytul;
		private DevExpress.XtraReports.UI.XRLabel labData;
		private DevExpress.XtraReports.UI.XRLabel labOpisTabeli;
		private DevExpress.XtraReports.UI.XRLabel labLokalizacja;
		private DevExpress.XtraReports.UI.XRTable tabKody;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTableCell xtcNazwaKodu1;
		private DevExpress.XtraReports.UI.XRTableCell xtcNazwaKodu2;
		private DevExpress.XtraReports.UI.XRTableCell xtcNazwaKodu3;
		private DevExpress.XtraReports.UI.XRTableCell xtcNazwaKodu4;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRTableCell xtcNumerKodu1;
		private DevExpress.XtraReports.UI.XRTableCell xtcNumerKodu2;
		private DevExpress.XtraReports.UI.XRTableCell xtcNumerKodu3;
		private DevExpress.XtraReports.UI.XRTableCell xtcNumerKodu4;
		private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
		/// <summary>
		/// Bound as the report's DataSource. Its design-time type is replaced by the list set
		/// through DaneRaportu.
		/// </summary>
		private DevExpress.DataAccess.ObjectBinding.ObjectDataSource odsElementyProtokolu;
		private DevExpress.XtraReports.UI.XRLabel labInfo;
		private DevExpress.XtraReports.UI.XRLabel labOpis;
		private DevExpress.XtraReports.UI.XRLine xrLine2;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		private DevExpress.XtraReports.UI.XRLabel labPrzyjmujacy;
		private DevExpress.XtraReports.UI.XRLabel labPrzyjmujacyOpis;
		private DevExpress.XtraReports.UI.XRLabel labPrzekazujacy;
		private DevExpress.XtraReports.UI.XRLabel labPrzekazujacyOpis;
		private DevExpress.XtraReports.UI.XRLabel labUwaga;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader;
		public DevExpress.XtraReports.Parameters.Parameter DataProtokolu;
		public DevExpress.XtraReports.Parameters.Parameter NazwaFirmy;
		public DevExpress.XtraReports.Parameters.Parameter AdresFirmy;
		public DevExpress.XtraReports.Parameters.Parameter Lokalizacja;
		public DevExpress.XtraReports.Parameters.Parameter Przekazujacy;
		public DevExpress.XtraReports.Parameters.Parameter Przyjmujacy;

		public XtraProtokolPrzekazaniaKsiazkiSerwisowej() {
			InitializeComponent();
		}

		/// <summary>
		/// Write-only. Setting it replaces the data source contents, so it must be assigned before
		/// the document is created.
		/// </summary>
		public List<ElementProtokoluDoWydruku> DaneRaportu {
			set {
				odsElementyProtokolu.DataSource = value;
			}
		}

		/// <summary>
		/// Releases the components container, which owns odsElementyProtokolu, only on explicit
		/// disposal.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each numbered cell looks up the code whose Symbol matches its column and prints its
		/// Numer, or an empty string when no such code exists. The group field applies no sort, so
		/// group breaks follow the list order.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraProtokolPrzekazaniaKsiazkiSerwisowej));
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.labData = new DevExpress.XtraReports.UI.XRLabel();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.tabKody = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xtcNazwaKodu1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xtcNazwaKodu2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xtcNazwaKodu3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xtcNazwaKodu4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xtcNumerKodu1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xtcNumerKodu2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xtcNumerKodu3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xtcNumerKodu4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.labTytul = new DevExpress.XtraReports.UI.XRLabel();
			this.labOpisTabeli = new DevExpress.XtraReports.UI.XRLabel();
			this.labLokalizacja = new DevExpress.XtraReports.UI.XRLabel();
			this.DataProtokolu = new DevExpress.XtraReports.Parameters.Parameter();
			this.NazwaFirmy = new DevExpress.XtraReports.Parameters.Parameter();
			this.AdresFirmy = new DevExpress.XtraReports.Parameters.Parameter();
			this.Lokalizacja = new DevExpress.XtraReports.Parameters.Parameter();
			this.Przekazujacy = new DevExpress.XtraReports.Parameters.Parameter();
			this.Przyjmujacy = new DevExpress.XtraReports.Parameters.Parameter();
			this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.labUwaga = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.labPrzyjmujacy = new DevExpress.XtraReports.UI.XRLabel();
			this.labPrzyjmujacyOpis = new DevExpress.XtraReports.UI.XRLabel();
			this.labPrzekazujacy = new DevExpress.XtraReports.UI.XRLabel();
			this.labPrzekazujacyOpis = new DevExpress.XtraReports.UI.XRLabel();
			this.labInfo = new DevExpress.XtraReports.UI.XRLabel();
			this.labOpis = new DevExpress.XtraReports.UI.XRLabel();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.xrPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
			this.GroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.GroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.odsElementyProtokolu = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.tabKody)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.odsElementyProtokolu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// TopMargin
			// 
			this.TopMargin.HeightF = 20F;
			this.TopMargin.Name = "TopMargin";
			// 
			// labData
			// 
			this.labData.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
				new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "'Kielce, dnia ' + ?DataProtokolu")});
			this.labData.LocationFloat = new DevExpress.Utils.PointFloat(449.2084F, 20.83333F);
			this.labData.Multiline = true;
			this.labData.Name = "labData";
			this.labData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labData.SizeF = new System.Drawing.SizeF(297.7916F, 23F);
			this.labData.StylePriority.UseTextAlignment = false;
			this.labData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// BottomMargin
			// 
			this.BottomMargin.HeightF = 20F;
			this.BottomMargin.Name = "BottomMargin";
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.tabKody});
			this.Detail.HeightF = 56.50005F;
			this.Detail.Name = "Detail";
			// 
			// tabKody
			// 
			this.tabKody.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
				new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
			this.tabKody.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.tabKody.Name = "tabKody";
			this.tabKody.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.tabKody.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
				this.xrTableRow1,
				this.xrTableRow2});
			this.tabKody.SizeF = new System.Drawing.SizeF(747F, 50F);
			this.tabKody.StylePriority.UseBorders = false;
			this.tabKody.StylePriority.UseFont = false;
			// 
			// xrTableRow1
			// 
			this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				this.xtcNazwaKodu1,
				this.xtcNazwaKodu2,
				this.xtcNazwaKodu3,
				this.xtcNazwaKodu4});
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableRow1.Weight = 1D;
			// 
			// xtcNazwaKodu1
			// 
			this.xtcNazwaKodu1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xtcNazwaKodu1.Multiline = true;
			this.xtcNazwaKodu1.Name = "xtcNazwaKodu1";
			this.xtcNazwaKodu1.StylePriority.UseBorders = false;
			this.xtcNazwaKodu1.StylePriority.UseTextAlignment = false;
			this.xtcNazwaKodu1.Text = "nr unikatowy";
			this.xtcNazwaKodu1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xtcNazwaKodu1.Weight = 1D;
			// 
			// xtcNazwaKodu2
			// 
			this.xtcNazwaKodu2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xtcNazwaKodu2.Multiline = true;
			this.xtcNazwaKodu2.Name = "xtcNazwaKodu2";
			this.xtcNazwaKodu2.StylePriority.UseBorders = false;
			this.xtcNazwaKodu2.StylePriority.UseTextAlignment = false;
			this.xtcNazwaKodu2.Text = "nr seryjny";
			this.xtcNazwaKodu2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xtcNazwaKodu2.Weight = 1D;
			// 
			// xtcNazwaKodu3
			// 
			this.xtcNazwaKodu3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xtcNazwaKodu3.Multiline = true;
			this.xtcNazwaKodu3.Name = "xtcNazwaKodu3";
			this.xtcNazwaKodu3.StylePriority.UseBorders = false;
			this.xtcNazwaKodu3.StylePriority.UseTextAlignment = false;
			this.xtcNazwaKodu3.Text = "nr ewidencyjny";
			this.xtcNazwaKodu3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xtcNazwaKodu3.Weight = 1D;
			// 
			// xtcNazwaKodu4
			// 
			this.xtcNazwaKodu4.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xtcNazwaKodu4.Multiline = true;
			this.xtcNazwaKodu4.Name = "xtcNazwaKodu4";
			this.xtcNazwaKodu4.StylePriority.UseBorders = false;
			this.xtcNazwaKodu4.StylePriority.UseTextAlignment = false;
			this.xtcNazwaKodu4.Text = "nr plomby";
			this.xtcNazwaKodu4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xtcNazwaKodu4.Weight = 1D;
			// 
			// xrTableRow2
			// 
			this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				this.xtcNumerKodu1,
				this.xtcNumerKodu2,
				this.xtcNumerKodu3,
				this.xtcNumerKodu4});
			this.xrTableRow2.Name = "xrTableRow2";
			this.xrTableRow2.Weight = 1D;
			// 
			// xtcNumerKodu1
			// 
			this.xtcNumerKodu1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xtcNumerKodu1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
				new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([KodyElementuProtokolu][[Symbol] == 'NR_UNIKAT'].Exists(), [KodyElementuProtokolu][[Symbol] == 'NR_UNIKAT'].Single([Numer]), '')")});
			this.xtcNumerKodu1.Multiline = true;
			this.xtcNumerKodu1.Name = "xtcNumerKodu1";
			this.xtcNumerKodu1.StylePriority.UseBorders = false;
			this.xtcNumerKodu1.StylePriority.UseTextAlignment = false;
			this.xtcNumerKodu1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xtcNumerKodu1.Weight = 1D;
			// 
			// xtcNumerKodu2
			// 
			this.xtcNumerKodu2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xtcNumerKodu2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
				new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([KodyElementuProtokolu][[Symbol] == 'NR_SERYJNY'].Exists(), [KodyElementuProtokolu][[Symbol] == 'NR_SERYJNY'].Single([Numer]), '')")});
			this.xtcNumerKodu2.Multiline = true;
			this.xtcNumerKodu2.Name = "xtcNumerKodu2";
			this.xtcNumerKodu2.StylePriority.UseBorders = false;
			this.xtcNumerKodu2.StylePriority.UseTextAlignment = false;
			this.xtcNumerKodu2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xtcNumerKodu2.Weight = 1D;
			// 
			// xtcNumerKodu3
			// 
			this.xtcNumerKodu3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xtcNumerKodu3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
				new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([KodyElementuProtokolu][[Symbol] == 'NR_EWIDEN'].Exists(), [KodyElementuProtokolu][[Symbol] == 'NR_EWIDEN'].Single([Numer]), '')")});
			this.xtcNumerKodu3.Multiline = true;
			this.xtcNumerKodu3.Name = "xtcNumerKodu3";
			this.xtcNumerKodu3.StylePriority.UseBorders = false;
			this.xtcNumerKodu3.StylePriority.UseTextAlignment = false;
			this.xtcNumerKodu3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xtcNumerKodu3.Weight = 1D;
			// 
			// xtcNumerKodu4
			// 
			this.xtcNumerKodu4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xtcNumerKodu4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
				new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([KodyElementuProtokolu][[Symbol] == 'PLOMBA'].Exists(), [KodyElementuProtokolu][[Symbol] == 'PLOMBA'].Single([Numer]), '')")});
			this.xtcNumerKodu4.Multiline = true;
			this.xtcNumerKodu4.Name = "xtcNumerKodu4";
			this.xtcNumerKodu4.StylePriority.UseBorders = false;
			this.xtcNumerKodu4.StylePriority.UseTextAlignment = false;
			this.xtcNumerKodu4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xtcNumerKodu4.Weight = 1D;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.labData,
				this.labTytul});
			this.ReportHeader.HeightF = 116.2083F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// labTytul
			// 
			this.labTytul.Font = new DevExpress.Drawing.DXFont("Verdana", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
				new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
			this.labTytul.LocationFloat = new DevExpress.Utils.PointFloat(0.0001033147F, 60.41667F);
			this.labTytul.Multiline = true;
			this.labTytul.Name = "labTytul";
			this.labTytul.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labTytul.SizeF = new System.Drawing.SizeF(747F, 23F);
			this.labTytul.StylePriority.UseFont = false;
			this.labTytul.StylePriority.UseTextAlignment = false;
			this.labTytul.Text = "Protokół Przekazania Książki Serwisowej";
			this.labTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// labOpisTabeli
			// 
			this.labOpisTabeli.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-05F, 34.29165F);
			this.labOpisTabeli.Multiline = true;
			this.labOpisTabeli.Name = "labOpisTabeli";
			this.labOpisTabeli.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labOpisTabeli.SizeF = new System.Drawing.SizeF(747F, 23F);
			this.labOpisTabeli.Text = "Książka serwisowa do drukarki fiskalnej  o numerach:";
			// 
			// labLokalizacja
			// 
			this.labLokalizacja.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
				new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(?Lokalizacja == '', '', 'Lokalizacja: ' + ?Lokalizacja)")});
			this.labLokalizacja.LocationFloat = new DevExpress.Utils.PointFloat(3.973643E-05F, 0F);
			this.labLokalizacja.Multiline = true;
			this.labLokalizacja.Name = "labLokalizacja";
			this.labLokalizacja.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labLokalizacja.SizeF = new System.Drawing.SizeF(747F, 23F);
			// 
			// DataProtokolu
			// 
			this.DataProtokolu.Name = "DataProtokolu";
			// 
			// NazwaFirmy
			// 
			this.NazwaFirmy.Name = "NazwaFirmy";
			// 
			// AdresFirmy
			// 
			this.AdresFirmy.Name = "AdresFirmy";
			// 
			// Lokalizacja
			// 
			this.Lokalizacja.Name = "Lokalizacja";
			// 
			// Przekazujacy
			// 
			this.Przekazujacy.Name = "Przekazujacy";
			// 
			// Przyjmujacy
			// 
			this.Przyjmujacy.Name = "Przyjmujacy";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.labUwaga});
			this.ReportFooter.HeightF = 102.6665F;
			this.ReportFooter.Name = "ReportFooter";
			this.ReportFooter.PrintAtBottom = true;
			// 
			// labUwaga
			// 
			this.labUwaga.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
				new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", resources.GetString("labUwaga.ExpressionBindings"))});
			this.labUwaga.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
				new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
			this.labUwaga.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
			this.labUwaga.Multiline = true;
			this.labUwaga.Name = "labUwaga";
			this.labUwaga.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labUwaga.SizeF = new System.Drawing.SizeF(579.625F, 92.66656F);
			this.labUwaga.StylePriority.UseFont = false;
			// 
			// xrLine2
			// 
			this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
			this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(452.5417F, 215.6667F);
			this.xrLine2.Name = "xrLine2";
			this.xrLine2.SizeF = new System.Drawing.SizeF(245.8333F, 2F);
			// 
			// xrLine1
			// 
			this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
			this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(51.50003F, 215.6667F);
			this.xrLine1.Name = "xrLine1";
			this.xrLine1.SizeF = new System.Drawing.SizeF(245.8333F, 2F);
			// 
			// labPrzyjmujacy
			// 
			this.labPrzyjmujacy.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
				new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Przyjmujacy")});
			this.labPrzyjmujacy.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
				new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
			this.labPrzyjmujacy.LocationFloat = new DevExpress.Utils.PointFloat(452.5417F, 222.75F);
			this.labPrzyjmujacy.Multiline = true;
			this.labPrzyjmujacy.Name = "labPrzyjmujacy";
			this.labPrzyjmujacy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labPrzyjmujacy.SizeF = new System.Drawing.SizeF(245.8333F, 23F);
			this.labPrzyjmujacy.StylePriority.UseFont = false;
			this.labPrzyjmujacy.StylePriority.UseTextAlignment = false;
			this.labPrzyjmujacy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// labPrzyjmujacyOpis
			// 
			this.labPrzyjmujacyOpis.LocationFloat = new DevExpress.Utils.PointFloat(452.5417F, 126.9166F);
			this.labPrzyjmujacyOpis.Multiline = true;
			this.labPrzyjmujacyOpis.Name = "labPrzyjmujacyOpis";
			this.labPrzyjmujacyOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labPrzyjmujacyOpis.SizeF = new System.Drawing.SizeF(245.8333F, 23F);
			this.labPrzyjmujacyOpis.StylePriority.UseTextAlignment = false;
			this.labPrzyjmujacyOpis.Text = "Czytelny podpis odbierającego";
			this.labPrzyjmujacyOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// labPrzekazujacy
			// 
			this.labPrzekazujacy.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
				new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Przekazujacy")});
			this.labPrzekazujacy.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
				new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
			this.labPrzekazujacy.LocationFloat = new DevExpress.Utils.PointFloat(51.50003F, 222.75F);
			this.labPrzekazujacy.Multiline = true;
			this.labPrzekazujacy.Name = "labPrzekazujacy";
			this.labPrzekazujacy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labPrzekazujacy.SizeF = new System.Drawing.SizeF(245.8333F, 23F);
			this.labPrzekazujacy.StylePriority.UseFont = false;
			this.labPrzekazujacy.StylePriority.UseTextAlignment = false;
			this.labPrzekazujacy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// labPrzekazujacyOpis
			// 
			this.labPrzekazujacyOpis.LocationFloat = new DevExpress.Utils.PointFloat(51.50003F, 126.9166F);
			this.labPrzekazujacyOpis.Multiline = true;
			this.labPrzekazujacyOpis.Name = "labPrzekazujacyOpis";
			this.labPrzekazujacyOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labPrzekazujacyOpis.SizeF = new System.Drawing.SizeF(245.8333F, 23F);
			this.labPrzekazujacyOpis.StylePriority.UseTextAlignment = false;
			this.labPrzekazujacyOpis.Text = "Czytelny podpis przekazującego";
			this.labPrzekazujacyOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// labInfo
			// 
			this.labInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 51.91669F);
			this.labInfo.Multiline = true;
			this.labInfo.Name = "labInfo";
			this.labInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labInfo.SizeF = new System.Drawing.SizeF(747F, 52.16669F);
			this.labInfo.Text = "Potwierdzam odbiór książki serwisowej do w/w drukarki fiskalnej. Zgadzam się na obciążenie mnie kwotą (max) 100 zł netto w przypadku zagubienia lub zniszczenia wyżej wymienionej książki.";
			// 
			// labOpis
			// 
			this.labOpis.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
				new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "'została przekazana: ' + ?Przyjmujacy")});
			this.labOpis.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-05F, 10.00001F);
			this.labOpis.Multiline = true;
			this.labOpis.Name = "labOpis";
			this.labOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labOpis.SizeF = new System.Drawing.SizeF(747.0001F, 23F);
			// 
			// PageFooter
			// 
			this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrPageInfo});
			this.PageFooter.HeightF = 23F;
			this.PageFooter.Name = "PageFooter";
			// 
			// xrPageInfo
			// 
			this.xrPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(583.4999F, 0F);
			this.xrPageInfo.Name = "xrPageInfo";
			this.xrPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrPageInfo.SizeF = new System.Drawing.SizeF(163.5001F, 23F);
			this.xrPageInfo.StylePriority.UseTextAlignment = false;
			this.xrPageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// GroupFooter
			// 
			this.GroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrLine2,
				this.xrLine1,
				this.labPrzyjmujacy,
				this.labPrzyjmujacyOpis,
				this.labPrzekazujacy,
				this.labPrzekazujacyOpis,
				this.labInfo,
				this.labOpis});
			this.GroupFooter.HeightF = 245.75F;
			this.GroupFooter.Name = "GroupFooter";
			// 
			// GroupHeader
			// 
			this.GroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.labLokalizacja,
				this.labOpisTabeli});
			this.GroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
				new DevExpress.XtraReports.UI.GroupField("IdProtokolu", DevExpress.XtraReports.UI.XRColumnSortOrder.None)});
			this.GroupHeader.HeightF = 57.29165F;
			this.GroupHeader.Name = "GroupHeader";
			// 
			// odsElementyProtokolu
			// 
			this.odsElementyProtokolu.DataSource = typeof(ElementProtokoluDoWydruku);
			this.odsElementyProtokolu.Name = "odsElementyProtokolu";
			// 
			// XtraProtokolPrzekazaniaKsiazkiSerwisowej
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				this.TopMargin,
				this.BottomMargin,
				this.Detail,
				this.ReportHeader,
				this.ReportFooter,
				this.PageFooter,
				this.GroupFooter,
				this.GroupHeader});
			this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
				this.odsElementyProtokolu});
			this.DataSource = this.odsElementyProtokolu;
			this.Font = new DevExpress.Drawing.DXFont("Verdana", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
				new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
			this.Margins = new DevExpress.Drawing.DXMargins(40F, 40F, 20F, 20F);
			this.PageHeight = 1169;
			this.PageWidth = 827;
			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
				this.DataProtokolu,
				this.NazwaFirmy,
				this.AdresFirmy,
				this.Lokalizacja,
				this.Przekazujacy,
				this.Przyjmujacy});
			this.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
			this.Version = "20.2";
			((System.ComponentModel.ISupportInitialize)(this.tabKody)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.odsElementyProtokolu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

	}

}
