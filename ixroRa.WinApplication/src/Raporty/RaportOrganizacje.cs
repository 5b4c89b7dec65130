/*
 * Builds a DevExpress A4 report that lists organisational units, one table row per item in an
 * object data source typed to Organizacja. The report header shows the company name and address,
 * today's date, a title, a location and an optional inventory-document line. These values come
 * from four hidden parameters, which the caller sets before the report prints. Each detail row
 * shows a record number that restarts on every page, the name, IdKontrahenta and NIP.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

namespace ixroRa.WinApplication.Raporty
{
    public class RaportOrganizacje : DevExpress.XtraReports.UI.XtraReport
    {
		/// <summary>
		/// The object data source is created with this container, so disposing the container also
		/// disposes the data source.
		/// </summary>
		private IContainer components;

		public RaportOrganizacje()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Releases the container only on explicit disposal, not during finalisation, and then lets
		/// the base report clean up.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            DevExpress.XtraReports.UI.XRLabel labNazwaFirmy;
            DevExpress.XtraReports.UI.XRLabel labAdresFirmy;
            DevExpress.XtraReports.UI.XRLabel labData;
            DevExpress.XtraReports.UI.XRLabel labDravodor;
            DevExpress.XtraReports.UI.XRPageInfo xrPageInfo;
            DevExpress.XtraReports.UI.XRTable xrTableNaglowek;
            DevExpress.XtraReports.UI.XRTableRow xrTableRowNaglowek;
            DevExpress.XtraReports.UI.XRTableCell xrtcLpNaglowek;
            DevExpress.XtraReports.UI.XRTableCell xrtcNazwaNaglowek;
            DevExpress.XtraReports.UI.XRTableCell xrtcIdKontrahentaNaglowek;
            DevExpress.XtraReports.UI.XRTableCell xrtcNipNaglowek;
            DevExpress.XtraReports.UI.XRTable xrTable;
            DevExpress.XtraReports.UI.XRTableRow xrTableRow;
            DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
            DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
            DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
            DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTableOrganizacje = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowOrganizacje = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcLp = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNazwa = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcIdKontrahenta = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNIP = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.labLokalizacja = new DevExpress.XtraReports.UI.XRLabel();
            this.labLokalizacjaOpis = new DevExpress.XtraReports.UI.XRLabel();
            this.labTytul = new DevExpress.XtraReports.UI.XRLabel();
            this.p_NazwaFirmy = new DevExpress.XtraReports.Parameters.Parameter();
            this.p_AdresFirmy = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.p_Lokalizacja = new DevExpress.XtraReports.Parameters.Parameter();
            this.labNazwaInwentOpis = new DevExpress.XtraReports.UI.XRLabel();
            this.labNazwaInwent = new DevExpress.XtraReports.UI.XRLabel();
            this.p_NazwaInwent = new DevExpress.XtraReports.Parameters.Parameter();
            this.odsOrganizacje = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            labNazwaFirmy = new DevExpress.XtraReports.UI.XRLabel();
            labAdresFirmy = new DevExpress.XtraReports.UI.XRLabel();
            labData = new DevExpress.XtraReports.UI.XRLabel();
            labDravodor = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            xrTableNaglowek = new DevExpress.XtraReports.UI.XRTable();
            xrTableRowNaglowek = new DevExpress.XtraReports.UI.XRTableRow();
            xrtcLpNaglowek = new DevExpress.XtraReports.UI.XRTableCell();
            xrtcNazwaNaglowek = new DevExpress.XtraReports.UI.XRTableCell();
            xrtcIdKontrahentaNaglowek = new DevExpress.XtraReports.UI.XRTableCell();
            xrtcNipNaglowek = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(xrTableNaglowek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableOrganizacje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odsOrganizacje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // labNazwaFirmy
            // 
            labNazwaFirmy.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?p_NazwaFirmy")});
            labNazwaFirmy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            labNazwaFirmy.Name = "labNazwaFirmy";
            labNazwaFirmy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labNazwaFirmy.SizeF = new System.Drawing.SizeF(634.0001F, 23F);
            labNazwaFirmy.StylePriority.UseFont = false;
            labNazwaFirmy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // labAdresFirmy
            // 
            labAdresFirmy.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?p_AdresFirmy")});
            labAdresFirmy.LocationFloat = new DevExpress.Utils.PointFloat(2.384186E-05F, 23F);
            labAdresFirmy.Name = "labAdresFirmy";
            labAdresFirmy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labAdresFirmy.SizeF = new System.Drawing.SizeF(634.0001F, 23F);
            labAdresFirmy.StylePriority.UseFont = false;
            labAdresFirmy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // labData
            // 
            labData.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0:yyyy-MM-dd}\', Today())")});
            labData.LocationFloat = new DevExpress.Utils.PointFloat(634.0001F, 0F);
            labData.Name = "labData";
            labData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labData.SizeF = new System.Drawing.SizeF(112.9999F, 23F);
            labData.StylePriority.UseTextAlignment = false;
            labData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // labDravodor
            // 
            labDravodor.Font = new DevExpress.Drawing.DXFont("Verdana", 5.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            labDravodor.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            labDravodor.Multiline = true;
            labDravodor.Name = "labDravodor";
            labDravodor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labDravodor.SizeF = new System.Drawing.SizeF(173.9584F, 23F);
            labDravodor.StylePriority.UseFont = false;
            labDravodor.StylePriority.UseTextAlignment = false;
            labDravodor.Text = "ixroRa, DRAVODOR (c) 2022";
            labDravodor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrPageInfo
            // 
            xrPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(583.4999F, 0F);
            xrPageInfo.Name = "xrPageInfo";
            xrPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo.SizeF = new System.Drawing.SizeF(163.5001F, 23F);
            xrPageInfo.StylePriority.UseTextAlignment = false;
            xrPageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableNaglowek
            // 
            xrTableNaglowek.BackColor = System.Drawing.Color.WhiteSmoke;
            xrTableNaglowek.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            xrTableNaglowek.LocationFloat = new DevExpress.Utils.PointFloat(0F, 148.9583F);
            xrTableNaglowek.Name = "xrTableNaglowek";
            xrTableNaglowek.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTableNaglowek.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRowNaglowek});
            xrTableNaglowek.SizeF = new System.Drawing.SizeF(747F, 20F);
            xrTableNaglowek.StylePriority.UseBackColor = false;
            xrTableNaglowek.StylePriority.UseFont = false;
            xrTableNaglowek.StylePriority.UseTextAlignment = false;
            xrTableNaglowek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRowNaglowek
            // 
            xrTableRowNaglowek.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrtcLpNaglowek,
            xrtcNazwaNaglowek,
            xrtcIdKontrahentaNaglowek,
            xrtcNipNaglowek});
            xrTableRowNaglowek.Name = "xrTableRowNaglowek";
            xrTableRowNaglowek.Weight = 1D;
            // 
            // xrtcLpNaglowek
            // 
            xrtcLpNaglowek.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrtcLpNaglowek.Multiline = true;
            xrtcLpNaglowek.Name = "xrtcLpOpis";
            xrtcLpNaglowek.StylePriority.UseBorders = false;
            xrtcLpNaglowek.Text = "Lp";
            xrtcLpNaglowek.Weight = 0.35294131476750545D;
            // 
            // xrtcNazwaNaglowek
            // 
            xrtcNazwaNaglowek.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrtcNazwaNaglowek.Multiline = true;
            xrtcNazwaNaglowek.Name = "xrtcNazwaOpis";
            xrtcNazwaNaglowek.StylePriority.UseBorders = false;
            xrtcNazwaNaglowek.Text = "Nazwa";
            xrtcNazwaNaglowek.Weight = 3.3670694230086413D;
            // 
            // xrtcIdKontrahentaNaglowek
            // 
            xrtcIdKontrahentaNaglowek.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrtcIdKontrahentaNaglowek.Multiline = true;
            xrtcIdKontrahentaNaglowek.Name = "xrtcIdKontrahentaOpis";
            xrtcIdKontrahentaNaglowek.StylePriority.UseBorders = false;
            xrtcIdKontrahentaNaglowek.Text = "Nr SYNORIX";
            xrtcIdKontrahentaNaglowek.Weight = 0.7764424632298146D;
            // 
            // xrtcNipNaglowek
            // 
            xrtcNipNaglowek.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrtcNipNaglowek.Multiline = true;
            xrtcNipNaglowek.Name = "xrtcNipOpis";
            xrtcNipNaglowek.StylePriority.UseBorders = false;
            xrtcNipNaglowek.Text = "NIP";
            xrtcNipNaglowek.Weight = 0.7764874336245775D;
            // 
            // xrTable
            // 
            xrTable.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 0F);
            xrTable.Name = "xrTable";
            xrTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow});
            xrTable.SizeF = new System.Drawing.SizeF(746.9999F, 2F);
            xrTable.StylePriority.UseBorders = false;
            // 
            // xrTableRow
            // 
            xrTableRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell1,
            xrTableCell2,
            xrTableCell3,
            xrTableCell4});
            xrTableRow.Name = "xrTableRow";
            xrTableRow.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Multiline = true;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Weight = 0.2677376390112566D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Multiline = true;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Weight = 2.554225410285789D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Multiline = true;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Weight = 0.589001480286501D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Multiline = true;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Weight = 0.5890354704164534D;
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
            this.xrTableOrganizacje});
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            // 
            // xrTableOrganizacje
            // 
            this.xrTableOrganizacje.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.xrTableOrganizacje.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 0F);
            this.xrTableOrganizacje.Name = "xrTableOrganizacje";
            this.xrTableOrganizacje.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableOrganizacje.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowOrganizacje});
            this.xrTableOrganizacje.SizeF = new System.Drawing.SizeF(746.9999F, 20F);
            this.xrTableOrganizacje.StylePriority.UseFont = false;
            this.xrTableOrganizacje.StylePriority.UseTextAlignment = false;
            this.xrTableOrganizacje.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRowOrganizacje
            // 
            this.xrTableRowOrganizacje.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcLp,
            this.xrtcNazwa,
            this.xrtcIdKontrahenta,
            this.xrtcNIP});
            this.xrTableRowOrganizacje.Name = "xrTableRowOrganizacje";
            this.xrTableRowOrganizacje.Weight = 1D;
            // 
            // xrtcLp
            // 
            this.xrtcLp.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcLp.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumRecordNumber()")});
            this.xrtcLp.Multiline = true;
            this.xrtcLp.Name = "xrtcLp";
            this.xrtcLp.StylePriority.UseBorders = false;
            this.xrtcLp.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
            this.xrtcLp.Summary = xrSummary1;
            this.xrtcLp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcLp.Weight = 0.2666624606882298D;
            // 
            // xrtcNazwa
            // 
            this.xrtcNazwa.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcNazwa.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Nazwa]")});
            this.xrtcNazwa.Multiline = true;
            this.xrtcNazwa.Name = "xrtcNazwa";
            this.xrtcNazwa.StylePriority.UseBorders = false;
            this.xrtcNazwa.Weight = 2.5439682847851506D;
            // 
            // xrtcIdKontrahenta
            // 
            this.xrtcIdKontrahenta.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcIdKontrahenta.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[IdKontrahenta]")});
            this.xrtcIdKontrahenta.Multiline = true;
            this.xrtcIdKontrahenta.Name = "xrtcIdKontrahenta";
            this.xrtcIdKontrahenta.StylePriority.UseBorders = false;
            this.xrtcIdKontrahenta.Weight = 0.5866359972663726D;
            // 
            // xrtcNIP
            // 
            this.xrtcNIP.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcNIP.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NIP]")});
            this.xrtcNIP.Multiline = true;
            this.xrtcNIP.Name = "xrtcNIP";
            this.xrtcNIP.StylePriority.UseBorders = false;
            this.xrtcNIP.Weight = 0.5866699794040895D;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labNazwaInwent,
            this.labNazwaInwentOpis,
            this.labLokalizacja,
            this.labLokalizacjaOpis,
            xrTableNaglowek,
            labData,
            labNazwaFirmy,
            labAdresFirmy,
            this.labTytul});
            this.ReportHeader.HeightF = 168.9583F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // labLokalizacja
            // 
            this.labLokalizacja.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?p_Lokalizacja")});
            this.labLokalizacja.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.labLokalizacja.LocationFloat = new DevExpress.Utils.PointFloat(76.66667F, 103.9583F);
            this.labLokalizacja.Multiline = true;
            this.labLokalizacja.Name = "labLokalizacja";
            this.labLokalizacja.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labLokalizacja.SizeF = new System.Drawing.SizeF(670.3331F, 20.00001F);
            this.labLokalizacja.StylePriority.UseFont = false;
            // 
            // labLokalizacjaOpis
            // 
            this.labLokalizacjaOpis.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.labLokalizacjaOpis.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 103.9583F);
            this.labLokalizacjaOpis.Multiline = true;
            this.labLokalizacjaOpis.Name = "labLokalizacjaOpis";
            this.labLokalizacjaOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labLokalizacjaOpis.SizeF = new System.Drawing.SizeF(76.66664F, 20.00001F);
            this.labLokalizacjaOpis.StylePriority.UseFont = false;
            this.labLokalizacjaOpis.StylePriority.UseTextAlignment = false;
            this.labLokalizacjaOpis.Text = "Lokalizacja:";
            this.labLokalizacjaOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // labTytul
            // 
            this.labTytul.Font = new DevExpress.Drawing.DXFont("Verdana", 12F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.labTytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 64.58335F);
            this.labTytul.Multiline = true;
            this.labTytul.Name = "labTytul";
            this.labTytul.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labTytul.SizeF = new System.Drawing.SizeF(747F, 23F);
            this.labTytul.StylePriority.UseFont = false;
            this.labTytul.StylePriority.UseTextAlignment = false;
            this.labTytul.Text = "Lista jednostek organizacyjnych";
            this.labTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // p_NazwaFirmy
            // 
            this.p_NazwaFirmy.Name = "p_NazwaFirmy";
            this.p_NazwaFirmy.Visible = false;
            // 
            // p_AdresFirmy
            // 
            this.p_AdresFirmy.Name = "p_AdresFirmy";
            this.p_AdresFirmy.Visible = false;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            labDravodor,
            xrPageInfo});
            this.PageFooter.HeightF = 23F;
            this.PageFooter.Name = "PageFooter";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable});
            this.PageHeader.HeightF = 2F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.NotWithReportFooter;
            this.PageHeader.StylePriority.UseBorders = false;
            // 
            // p_Lokalizacja
            // 
            this.p_Lokalizacja.Name = "p_Lokalizacja";
            this.p_Lokalizacja.Visible = false;
            // 
            // labNazwaInwentOpis
            // 
            this.labNazwaInwentOpis.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif(IsNullOrEmpty(?p_NazwaInwent), False, True)")});
            this.labNazwaInwentOpis.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.labNazwaInwentOpis.LocationFloat = new DevExpress.Utils.PointFloat(3.178914E-05F, 123.9583F);
            this.labNazwaInwentOpis.Multiline = true;
            this.labNazwaInwentOpis.Name = "labNazwaInwentOpis";
            this.labNazwaInwentOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labNazwaInwentOpis.SizeF = new System.Drawing.SizeF(178F, 19.99999F);
            this.labNazwaInwentOpis.StylePriority.UseFont = false;
            this.labNazwaInwentOpis.StylePriority.UseTextAlignment = false;
            this.labNazwaInwentOpis.Text = "Dokument inwentaryzacyjny:";
            this.labNazwaInwentOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // labNazwaInwent
            // 
            this.labNazwaInwent.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?p_NazwaInwent")});
            this.labNazwaInwent.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.labNazwaInwent.LocationFloat = new DevExpress.Utils.PointFloat(178F, 123.9583F);
            this.labNazwaInwent.Multiline = true;
            this.labNazwaInwent.Name = "labNazwaInwent";
            this.labNazwaInwent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labNazwaInwent.SizeF = new System.Drawing.SizeF(569F, 19.99999F);
            this.labNazwaInwent.StylePriority.UseFont = false;
            this.labNazwaInwent.Text = "labNazwaInwent";
            // 
            // p_NazwaInwent
            // 
            this.p_NazwaInwent.Name = "p_NazwaInwent";
            this.p_NazwaInwent.Visible = false;
            // 
            // odsOrganizacje
            // 
            this.odsOrganizacje.DataSource = typeof(ixroRa.Common.FENTALIN.Organizacja);
            this.odsOrganizacje.Name = "odsOrganizacje";
            // 
            // RaportOrganizacje
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.ReportHeader,
            this.PageFooter,
            this.PageHeader});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.odsOrganizacje});
            this.DataSource = this.odsOrganizacje;
            this.Font = new DevExpress.Drawing.DXFont("Verdana", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.Margins = new DevExpress.Drawing.DXMargins(40F, 40F, 20F, 20F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.p_NazwaFirmy,
            this.p_AdresFirmy,
            this.p_Lokalizacja,
            this.p_NazwaInwent});
            this.Version = "20.2";
            ((System.ComponentModel.ISupportInitialize)(xrTableNaglowek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableOrganizacje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odsOrganizacje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
		#endregion

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel labTytul;
        private DevExpress.XtraReports.Parameters.Parameter p_NazwaFirmy;
        private DevExpress.XtraReports.Parameters.Parameter p_AdresFirmy;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRTable xrTableOrganizacje;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowOrganizacje;
        private DevExpress.XtraReports.UI.XRTableCell xrtcLp;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNazwa;
        private DevExpress.XtraReports.UI.XRTableCell xrtcIdKontrahenta;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNIP;
        /// <summary>
        /// Holds only the item type; the caller must assign the actual collection of rows.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource odsOrganizacje;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel labLokalizacjaOpis;
        private DevExpress.XtraReports.UI.XRLabel labLokalizacja;
        private DevExpress.XtraReports.Parameters.Parameter p_Lokalizacja;
        /// <summary>
        /// Its BeforePrint binding hides this caption when p_NazwaInwent is null or empty, while
        /// the value label beside it stays visible.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel labNazwaInwentOpis;
        private DevExpress.XtraReports.UI.XRLabel labNazwaInwent;
        private DevExpress.XtraReports.Parameters.Parameter p_NazwaInwent;
    }
}
