/*
 * Lays out a printable A4 report of fixed assets and their elements, bound to an object data
 * source whose schema is the RaportElementySTDane type. Rows are grouped by LpST. Each group
 * header prints one asset line, and each detail row prints one element: its name, Kod, Kod MPZ and
 * full location. A sub-band under each element lists five ZT code names and numbers, but only when
 * the Kody parameter is true. The report header prints the company name and address, the location
 * and the asset group from hidden parameters, plus today's date.
 */
#pragma warning disable DX0021 // Remove the named argument specification
#pragma warning disable DX0017 // Do not instantiate ExpressionBinding
#pragma warning disable DX0108 // Obsolete API
using DevExpress.Drawing;
using DevExpress.XtraReports.UI;
using System;

namespace ixroRa.WinApplication.Reports {
    /// <summary>
    /// Holds no logic of its own: every field is built and wired in InitializeComponent, and
    /// expressions such as [Kod] resolve against the bound data type's members.
    /// </summary>
    public class RaportElementyST : DevExpress.XtraReports.UI.XtraReport {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its height of 20 matches the top value in Margins (40, 40, 20, 20), so the two must be
        /// changed together.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel labTytul;
        private DevExpress.XtraReports.UI.XRTable xrTableST;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrtcLpST;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNumerInwentarzowy;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNazwaSrodka;
        /// <summary>
        /// Prints the date through TextFormatString {0:yyyy-MM-dd}, the same pattern the header
        /// date label uses.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrtcDataPrzyjeciaNaStan;
        private DevExpress.XtraReports.UI.XRTableCell xrtcGrupaSrodka;
        /// <summary>
        /// Groups on LpST in ascending order, so rows sharing an LpST print under one asset line.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderST;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable xrTableSTOpis;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrtcLpSTOpis;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNumerInwentarzowyOpis;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNazwaSrodkaOpis;
        private DevExpress.XtraReports.UI.XRTableCell xrtcDataPrzyjeciaNaStanOpis;
        private DevExpress.XtraReports.UI.XRTableCell xrtcGrupaSrodkaOpis;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRTable xrTableZT;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrtcLpZTOpis;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNazwaElementuST;
        private DevExpress.XtraReports.UI.XRTableCell xrtcKodOpis;
        private DevExpress.XtraReports.UI.XRTableCell xrtcKod;
        private DevExpress.XtraReports.UI.XRTableCell xrtcKodMPZOpis;
        private DevExpress.XtraReports.UI.XRTableCell xrtcKodMPZ;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrtcLokalizacjaElementuST;
        /// <summary>
        /// Bound to DataSource.CurrentRowIndex + 1, so data row 0 prints 1 and row 4 prints 5.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrtcLpZT;
        private DevExpress.XtraReports.UI.XRTable xrTableKodyZT;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrtcKodZT1Opis;
        private DevExpress.XtraReports.UI.XRTableCell xrtcKodZT2Opis;
        private DevExpress.XtraReports.UI.XRTableCell xrtcKodZT3Opis;
        private DevExpress.XtraReports.UI.XRTableCell xrtcKodZT4Opis;
        private DevExpress.XtraReports.UI.XRTableCell xrtcKodZT5Opis;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrtcKodZT1;
        private DevExpress.XtraReports.UI.XRTableCell xrtcKodZT2;
        private DevExpress.XtraReports.UI.XRTableCell xrtcKodZT3;
        private DevExpress.XtraReports.UI.XRTableCell xrtcKodZT4;
        private DevExpress.XtraReports.UI.XRTableCell xrtcKodZT5;
        /// <summary>
        /// Its Visible property is bound to ?Kody before printing, so the ZT code table shows only
        /// when that boolean parameter is true.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand SubBandKodyZT;
        private DevExpress.XtraReports.UI.XRLabel labGrupaST;
        private DevExpress.XtraReports.UI.XRLabel labLokalizacja;
        private DevExpress.XtraReports.UI.XRLabel labGrupaSTOpis;
        private DevExpress.XtraReports.UI.XRLabel labLokalizacjaOpis;
        /// <summary>
        /// A boolean that defaults to False and is hidden, so codes stay off unless the caller sets
        /// it.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter Kody;
        /// <summary>
        /// Holds only a type, not data, which lets designer field names resolve against that type.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource odsElementyST;
        /// <summary>
        /// Like AdresFirmy, Lokalizacja and GrupaST, this is hidden from the parameter panel and
        /// reaches the page only through a ?Name expression.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter NazwaFirmy;
        private DevExpress.XtraReports.Parameters.Parameter AdresFirmy;
        private DevExpress.XtraReports.Parameters.Parameter Lokalizacja;
        private DevExpress.XtraReports.Parameters.Parameter GrupaST;

        public RaportElementyST() {
            InitializeComponent();
        }

        /// <summary>
        /// The components container owns odsElementyST, so disposing it releases the data source as
        /// well.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit bracket all property assignments. Some labels and the page info
        /// are locals, reachable only through their band's Controls.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTableZT = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcLpZTOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcLpZT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNazwaElementuST = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcKodOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcKod = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcKodMPZOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcKodMPZ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcLokalizacjaElementuST = new DevExpress.XtraReports.UI.XRTableCell();
            this.SubBandKodyZT = new DevExpress.XtraReports.UI.SubBand();
            this.xrTableKodyZT = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcKodZT1Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcKodZT2Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcKodZT3Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcKodZT4Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcKodZT5Opis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcKodZT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcKodZT2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcKodZT3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcKodZT4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcKodZT5 = new DevExpress.XtraReports.UI.XRTableCell();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.labGrupaST = new DevExpress.XtraReports.UI.XRLabel();
            this.labLokalizacja = new DevExpress.XtraReports.UI.XRLabel();
            this.labGrupaSTOpis = new DevExpress.XtraReports.UI.XRLabel();
            this.labLokalizacjaOpis = new DevExpress.XtraReports.UI.XRLabel();
            this.labTytul = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel labData = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableST = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcLpST = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNumerInwentarzowy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNazwaSrodka = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcDataPrzyjeciaNaStan = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcGrupaSrodka = new DevExpress.XtraReports.UI.XRTableCell();
            GroupHeaderST = new DevExpress.XtraReports.UI.GroupHeaderBand();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTableSTOpis = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcLpSTOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNumerInwentarzowyOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNazwaSrodkaOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcDataPrzyjeciaNaStanOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcGrupaSrodkaOpis = new DevExpress.XtraReports.UI.XRTableCell();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            DevExpress.XtraReports.UI.XRLabel labDravodor = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRPageInfo xrPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            Kody = new DevExpress.XtraReports.Parameters.Parameter();
            odsElementyST = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            NazwaFirmy = new DevExpress.XtraReports.Parameters.Parameter();
            DevExpress.XtraReports.UI.XRLabel labNazwaFirmy = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel labAdresFirmy = new DevExpress.XtraReports.UI.XRLabel();
            AdresFirmy = new DevExpress.XtraReports.Parameters.Parameter();
            Lokalizacja = new DevExpress.XtraReports.Parameters.Parameter();
            GrupaST = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableZT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableKodyZT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableSTOpis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(odsElementyST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
            labDravodor.Text = "ixroRa, DRAVODOR (c) 2021";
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
            this.xrTableZT});
            this.Detail.HeightF = 40F;
            this.Detail.Name = "Detail";
            this.Detail.StylePriority.UseBorders = false;
            this.Detail.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBandKodyZT});
            // 
            // xrTableZT
            // 
            this.xrTableZT.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.xrTableZT.LocationFloat = new DevExpress.Utils.PointFloat(49.99999F, 0F);
            this.xrTableZT.Name = "xrTableZT";
            this.xrTableZT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableZT.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow4});
            this.xrTableZT.SizeF = new System.Drawing.SizeF(697F, 40F);
            this.xrTableZT.StylePriority.UseFont = false;
            this.xrTableZT.StylePriority.UseTextAlignment = false;
            this.xrTableZT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcLpZTOpis,
            this.xrtcLpZT,
            this.xrtcNazwaElementuST,
            this.xrtcKodOpis,
            this.xrtcKod,
            this.xrtcKodMPZOpis,
            this.xrtcKodMPZ});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrtcLpZTOpis
            // 
            this.xrtcLpZTOpis.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrtcLpZTOpis.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcLpZTOpis.Multiline = true;
            this.xrtcLpZTOpis.Name = "xrtcLpZTOpis";
            this.xrtcLpZTOpis.StylePriority.UseBackColor = false;
            this.xrtcLpZTOpis.StylePriority.UseBorders = false;
            this.xrtcLpZTOpis.Text = "Elem. ST";
            this.xrtcLpZTOpis.Weight = 0.5595396429336198;
            // 
            // xrtcLpZT
            // 
            this.xrtcLpZT.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrtcLpZT.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcLpZT.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DataSource.CurrentRowIndex] + 1")});
            this.xrtcLpZT.Multiline = true;
            this.xrtcLpZT.Name = "xrtcLpZT";
            this.xrtcLpZT.StylePriority.UseBackColor = false;
            this.xrtcLpZT.StylePriority.UseBorders = false;
            this.xrtcLpZT.Weight = 0.4404312796412964;
            // 
            // xrtcNazwaElementuST
            // 
            this.xrtcNazwaElementuST.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcNazwaElementuST.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Nazwa_Elementu_ST]")});
            this.xrtcNazwaElementuST.Multiline = true;
            this.xrtcNazwaElementuST.Name = "xrtcNazwaElementuST";
            this.xrtcNazwaElementuST.StylePriority.UseBorders = false;
            this.xrtcNazwaElementuST.Weight = 2.9000203222914203;
            // 
            // xrtcKodOpis
            // 
            this.xrtcKodOpis.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrtcKodOpis.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcKodOpis.Multiline = true;
            this.xrtcKodOpis.Name = "xrtcKodOpis";
            this.xrtcKodOpis.StylePriority.UseBackColor = false;
            this.xrtcKodOpis.StylePriority.UseBorders = false;
            this.xrtcKodOpis.StylePriority.UseTextAlignment = false;
            this.xrtcKodOpis.Text = "Kod";
            this.xrtcKodOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcKodOpis.Weight = 0.3773187105900595;
            // 
            // xrtcKod
            // 
            this.xrtcKod.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcKod.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Kod]")});
            this.xrtcKod.Multiline = true;
            this.xrtcKod.Name = "xrtcKod";
            this.xrtcKod.StylePriority.UseBorders = false;
            this.xrtcKod.Weight = 1.1035335915896851;
            // 
            // xrtcKodMPZOpis
            // 
            this.xrtcKodMPZOpis.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrtcKodMPZOpis.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcKodMPZOpis.Multiline = true;
            this.xrtcKodMPZOpis.Name = "xrtcKodMPZOpis";
            this.xrtcKodMPZOpis.StylePriority.UseBackColor = false;
            this.xrtcKodMPZOpis.StylePriority.UseBorders = false;
            this.xrtcKodMPZOpis.StylePriority.UseTextAlignment = false;
            this.xrtcKodMPZOpis.Text = "Kod MPZ";
            this.xrtcKodMPZOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcKodMPZOpis.Weight = 0.5595695650349827;
            // 
            // xrtcKodMPZ
            // 
            this.xrtcKodMPZ.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcKodMPZ.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Kod_MPZ]")});
            this.xrtcKodMPZ.Multiline = true;
            this.xrtcKodMPZ.Name = "xrtcKodMPZ";
            this.xrtcKodMPZ.StylePriority.UseBorders = false;
            this.xrtcKodMPZ.Weight = 0.5595723492063932;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcLokalizacjaElementuST});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrtcLokalizacjaElementuST
            // 
            this.xrtcLokalizacjaElementuST.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcLokalizacjaElementuST.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "\'Lokalizacja elementu ST: \' + [Lokalizacja_Pelna_Elementu_ST]")});
            this.xrtcLokalizacjaElementuST.Multiline = true;
            this.xrtcLokalizacjaElementuST.Name = "xrtcLokalizacjaElementuST";
            this.xrtcLokalizacjaElementuST.StylePriority.UseBorders = false;
            this.xrtcLokalizacjaElementuST.Weight = 6.499985461287458;
            // 
            // SubBandKodyZT
            // 
            this.SubBandKodyZT.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableKodyZT});
            this.SubBandKodyZT.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?Kody")});
            this.SubBandKodyZT.HeightF = 40F;
            this.SubBandKodyZT.Name = "SubBandKodyZT";
            // 
            // xrTableKodyZT
            // 
            this.xrTableKodyZT.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.xrTableKodyZT.LocationFloat = new DevExpress.Utils.PointFloat(50F, 0F);
            this.xrTableKodyZT.Name = "xrTableKodyZT";
            this.xrTableKodyZT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableKodyZT.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5,
            this.xrTableRow6});
            this.xrTableKodyZT.SizeF = new System.Drawing.SizeF(697F, 40F);
            this.xrTableKodyZT.StylePriority.UseFont = false;
            this.xrTableKodyZT.StylePriority.UseTextAlignment = false;
            this.xrTableKodyZT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcKodZT1Opis,
            this.xrtcKodZT2Opis,
            this.xrtcKodZT3Opis,
            this.xrtcKodZT4Opis,
            this.xrtcKodZT5Opis});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrtcKodZT1Opis
            // 
            this.xrtcKodZT1Opis.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcKodZT1Opis.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Nazwa_Kodu_ZT_1]")});
            this.xrtcKodZT1Opis.Multiline = true;
            this.xrtcKodZT1Opis.Name = "xrtcKodZT1Opis";
            this.xrtcKodZT1Opis.StylePriority.UseBorders = false;
            this.xrtcKodZT1Opis.Weight = 1D;
            // 
            // xrtcKodZT2Opis
            // 
            this.xrtcKodZT2Opis.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcKodZT2Opis.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Nazwa_Kodu_ZT_2]")});
            this.xrtcKodZT2Opis.Multiline = true;
            this.xrtcKodZT2Opis.Name = "xrtcKodZT2Opis";
            this.xrtcKodZT2Opis.StylePriority.UseBorders = false;
            this.xrtcKodZT2Opis.Weight = 1D;
            // 
            // xrtcKodZT3Opis
            // 
            this.xrtcKodZT3Opis.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcKodZT3Opis.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Nazwa_Kodu_ZT_3]")});
            this.xrtcKodZT3Opis.Multiline = true;
            this.xrtcKodZT3Opis.Name = "xrtcKodZT3Opis";
            this.xrtcKodZT3Opis.StylePriority.UseBorders = false;
            this.xrtcKodZT3Opis.Weight = 1D;
            // 
            // xrtcKodZT4Opis
            // 
            this.xrtcKodZT4Opis.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcKodZT4Opis.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Nazwa_Kodu_ZT_4]")});
            this.xrtcKodZT4Opis.Multiline = true;
            this.xrtcKodZT4Opis.Name = "xrtcKodZT4Opis";
            this.xrtcKodZT4Opis.StylePriority.UseBorders = false;
            this.xrtcKodZT4Opis.Weight = 1D;
            // 
            // xrtcKodZT5Opis
            // 
            this.xrtcKodZT5Opis.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcKodZT5Opis.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Nazwa_Kodu_ZT_5]")});
            this.xrtcKodZT5Opis.Multiline = true;
            this.xrtcKodZT5Opis.Name = "xrtcKodZT5Opis";
            this.xrtcKodZT5Opis.StylePriority.UseBorders = false;
            this.xrtcKodZT5Opis.Weight = 1D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcKodZT1,
            this.xrtcKodZT2,
            this.xrtcKodZT3,
            this.xrtcKodZT4,
            this.xrtcKodZT5});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrtcKodZT1
            // 
            this.xrtcKodZT1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcKodZT1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Numer_Kodu_ZT_1]")});
            this.xrtcKodZT1.Multiline = true;
            this.xrtcKodZT1.Name = "xrtcKodZT1";
            this.xrtcKodZT1.StylePriority.UseBorders = false;
            this.xrtcKodZT1.Weight = 1D;
            // 
            // xrtcKodZT2
            // 
            this.xrtcKodZT2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcKodZT2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Numer_Kodu_ZT_2]")});
            this.xrtcKodZT2.Multiline = true;
            this.xrtcKodZT2.Name = "xrtcKodZT2";
            this.xrtcKodZT2.StylePriority.UseBorders = false;
            this.xrtcKodZT2.Weight = 1D;
            // 
            // xrtcKodZT3
            // 
            this.xrtcKodZT3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcKodZT3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Numer_Kodu_ZT_3]")});
            this.xrtcKodZT3.Multiline = true;
            this.xrtcKodZT3.Name = "xrtcKodZT3";
            this.xrtcKodZT3.StylePriority.UseBorders = false;
            this.xrtcKodZT3.Weight = 1D;
            // 
            // xrtcKodZT4
            // 
            this.xrtcKodZT4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcKodZT4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Numer_Kodu_ZT_4]")});
            this.xrtcKodZT4.Multiline = true;
            this.xrtcKodZT4.Name = "xrtcKodZT4";
            this.xrtcKodZT4.StylePriority.UseBorders = false;
            this.xrtcKodZT4.Weight = 1D;
            // 
            // xrtcKodZT5
            // 
            this.xrtcKodZT5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcKodZT5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Numer_Kodu_ZT_5]")});
            this.xrtcKodZT5.Multiline = true;
            this.xrtcKodZT5.Name = "xrtcKodZT5";
            this.xrtcKodZT5.StylePriority.UseBorders = false;
            this.xrtcKodZT5.Weight = 1D;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labGrupaST,
            this.labLokalizacja,
            this.labGrupaSTOpis,
            this.labLokalizacjaOpis,
            labNazwaFirmy,
            labAdresFirmy,
            this.labTytul,
            labData});
            this.ReportHeader.HeightF = 147.5833F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // labGrupaST
            // 
            this.labGrupaST.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?GrupaST")});
            this.labGrupaST.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.labGrupaST.LocationFloat = new DevExpress.Utils.PointFloat(120.4168F, 120.8333F);
            this.labGrupaST.Multiline = true;
            this.labGrupaST.Name = "labGrupaST";
            this.labGrupaST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labGrupaST.SizeF = new System.Drawing.SizeF(626.5833F, 20F);
            this.labGrupaST.StylePriority.UseFont = false;
            this.labGrupaST.StylePriority.UseTextAlignment = false;
            this.labGrupaST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labLokalizacja
            // 
            this.labLokalizacja.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Lokalizacja")});
            this.labLokalizacja.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.labLokalizacja.LocationFloat = new DevExpress.Utils.PointFloat(120.4167F, 100.8333F);
            this.labLokalizacja.Multiline = true;
            this.labLokalizacja.Name = "labLokalizacja";
            this.labLokalizacja.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labLokalizacja.SizeF = new System.Drawing.SizeF(626.5833F, 20F);
            this.labLokalizacja.StylePriority.UseFont = false;
            this.labLokalizacja.StylePriority.UseTextAlignment = false;
            this.labLokalizacja.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labGrupaSTOpis
            // 
            this.labGrupaSTOpis.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.labGrupaSTOpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 120.8333F);
            this.labGrupaSTOpis.Multiline = true;
            this.labGrupaSTOpis.Name = "labGrupaSTOpis";
            this.labGrupaSTOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labGrupaSTOpis.SizeF = new System.Drawing.SizeF(110F, 20F);
            this.labGrupaSTOpis.StylePriority.UseFont = false;
            this.labGrupaSTOpis.StylePriority.UseTextAlignment = false;
            this.labGrupaSTOpis.Text = "Grupa środków:";
            this.labGrupaSTOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labLokalizacjaOpis
            // 
            this.labLokalizacjaOpis.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.labLokalizacjaOpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100.8333F);
            this.labLokalizacjaOpis.Multiline = true;
            this.labLokalizacjaOpis.Name = "labLokalizacjaOpis";
            this.labLokalizacjaOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labLokalizacjaOpis.SizeF = new System.Drawing.SizeF(110F, 20F);
            this.labLokalizacjaOpis.StylePriority.UseFont = false;
            this.labLokalizacjaOpis.StylePriority.UseTextAlignment = false;
            this.labLokalizacjaOpis.Text = "Lokalizacja:";
            this.labLokalizacjaOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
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
            this.labTytul.Text = "Kartoteka elementów ST";
            this.labTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableST
            // 
            this.xrTableST.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.xrTableST.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3F);
            this.xrTableST.Name = "xrTableST";
            this.xrTableST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableST.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTableST.SizeF = new System.Drawing.SizeF(747.0001F, 20F);
            this.xrTableST.StylePriority.UseBorders = false;
            this.xrTableST.StylePriority.UseFont = false;
            this.xrTableST.StylePriority.UseTextAlignment = false;
            this.xrTableST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcLpST,
            this.xrtcNumerInwentarzowy,
            this.xrtcNazwaSrodka,
            this.xrtcDataPrzyjeciaNaStan,
            this.xrtcGrupaSrodka});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrtcLpST
            // 
            this.xrtcLpST.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcLpST.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LpST]")});
            this.xrtcLpST.Multiline = true;
            this.xrtcLpST.Name = "xrtcLpST";
            this.xrtcLpST.StylePriority.UseBorders = false;
            this.xrtcLpST.StylePriority.UseTextAlignment = false;
            this.xrtcLpST.Weight = 0.8701471723205106;
            // 
            // xrtcNumerInwentarzowy
            // 
            this.xrtcNumerInwentarzowy.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcNumerInwentarzowy.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Numer_Inwentarzowy]")});
            this.xrtcNumerInwentarzowy.Multiline = true;
            this.xrtcNumerInwentarzowy.Name = "xrtcNumerInwentarzowy";
            this.xrtcNumerInwentarzowy.StylePriority.UseBorders = false;
            this.xrtcNumerInwentarzowy.StylePriority.UseTextAlignment = false;
            this.xrtcNumerInwentarzowy.Weight = 2.978916366482309;
            // 
            // xrtcNazwaSrodka
            // 
            this.xrtcNazwaSrodka.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcNazwaSrodka.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Nazwa_Srodka]")});
            this.xrtcNazwaSrodka.Multiline = true;
            this.xrtcNazwaSrodka.Name = "xrtcNazwaSrodka";
            this.xrtcNazwaSrodka.StylePriority.UseBorders = false;
            this.xrtcNazwaSrodka.StylePriority.UseTextAlignment = false;
            this.xrtcNazwaSrodka.Weight = 6.018459868917486;
            // 
            // xrtcDataPrzyjeciaNaStan
            // 
            this.xrtcDataPrzyjeciaNaStan.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcDataPrzyjeciaNaStan.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Data_Przyjecia_Na_Stan]")});
            this.xrtcDataPrzyjeciaNaStan.Multiline = true;
            this.xrtcDataPrzyjeciaNaStan.Name = "xrtcDataPrzyjeciaNaStan";
            this.xrtcDataPrzyjeciaNaStan.StylePriority.UseBorders = false;
            this.xrtcDataPrzyjeciaNaStan.StylePriority.UseTextAlignment = false;
            this.xrtcDataPrzyjeciaNaStan.TextFormatString = "{0:yyyy-MM-dd}";
            this.xrtcDataPrzyjeciaNaStan.Weight = 1.5662651633934568;
            // 
            // xrtcGrupaSrodka
            // 
            this.xrtcGrupaSrodka.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrtcGrupaSrodka.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Grupa_Srodka]")});
            this.xrtcGrupaSrodka.Multiline = true;
            this.xrtcGrupaSrodka.Name = "xrtcGrupaSrodka";
            this.xrtcGrupaSrodka.StylePriority.UseBorders = false;
            this.xrtcGrupaSrodka.StylePriority.UseTextAlignment = false;
            this.xrtcGrupaSrodka.Weight = 1.566212185901906;
            // 
            // GroupHeaderST
            // 
            this.GroupHeaderST.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableST});
            this.GroupHeaderST.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("LpST", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderST.HeightF = 23F;
            this.GroupHeaderST.Name = "GroupHeaderST";
            this.GroupHeaderST.StylePriority.UseBorders = false;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableSTOpis});
            this.PageHeader.HeightF = 20F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTableSTOpis
            // 
            this.xrTableSTOpis.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrTableSTOpis.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.xrTableSTOpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableSTOpis.Name = "xrTableSTOpis";
            this.xrTableSTOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableSTOpis.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTableSTOpis.SizeF = new System.Drawing.SizeF(747F, 20F);
            this.xrTableSTOpis.StylePriority.UseBackColor = false;
            this.xrTableSTOpis.StylePriority.UseFont = false;
            this.xrTableSTOpis.StylePriority.UseTextAlignment = false;
            this.xrTableSTOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcLpSTOpis,
            this.xrtcNumerInwentarzowyOpis,
            this.xrtcNazwaSrodkaOpis,
            this.xrtcDataPrzyjeciaNaStanOpis,
            this.xrtcGrupaSrodkaOpis});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrtcLpSTOpis
            // 
            this.xrtcLpSTOpis.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcLpSTOpis.Multiline = true;
            this.xrtcLpSTOpis.Name = "xrtcLpSTOpis";
            this.xrtcLpSTOpis.StylePriority.UseBorders = false;
            this.xrtcLpSTOpis.Text = "Lp";
            this.xrtcLpSTOpis.Weight = 0.499999982279788;
            // 
            // xrtcNumerInwentarzowyOpis
            // 
            this.xrtcNumerInwentarzowyOpis.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcNumerInwentarzowyOpis.Multiline = true;
            this.xrtcNumerInwentarzowyOpis.Name = "xrtcNumerInwentarzowyOpis";
            this.xrtcNumerInwentarzowyOpis.StylePriority.UseBorders = false;
            this.xrtcNumerInwentarzowyOpis.Text = "Numer inwentarzowy";
            this.xrtcNumerInwentarzowyOpis.Weight = 1.711699990760976;
            // 
            // xrtcNazwaSrodkaOpis
            // 
            this.xrtcNazwaSrodkaOpis.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcNazwaSrodkaOpis.Multiline = true;
            this.xrtcNazwaSrodkaOpis.Name = "xrtcNazwaSrodkaOpis";
            this.xrtcNazwaSrodkaOpis.StylePriority.UseBorders = false;
            this.xrtcNazwaSrodkaOpis.Text = "Nazwa środka trwałego";
            this.xrtcNazwaSrodkaOpis.Weight = 3.4583296725177988;
            // 
            // xrtcDataPrzyjeciaNaStanOpis
            // 
            this.xrtcDataPrzyjeciaNaStanOpis.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcDataPrzyjeciaNaStanOpis.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "\'Data przyj.\' + NewLine() + \'na stan\'")});
            this.xrtcDataPrzyjeciaNaStanOpis.Multiline = true;
            this.xrtcDataPrzyjeciaNaStanOpis.Name = "xrtcDataPrzyjeciaNaStanOpis";
            this.xrtcDataPrzyjeciaNaStanOpis.StylePriority.UseBorders = false;
            this.xrtcDataPrzyjeciaNaStanOpis.Weight = 0.9000004618490052;
            // 
            // xrtcGrupaSrodkaOpis
            // 
            this.xrtcGrupaSrodkaOpis.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrtcGrupaSrodkaOpis.Multiline = true;
            this.xrtcGrupaSrodkaOpis.Name = "xrtcGrupaSrodkaOpis";
            this.xrtcGrupaSrodkaOpis.StylePriority.UseBorders = false;
            this.xrtcGrupaSrodkaOpis.Text = "Grupa środka";
            this.xrtcGrupaSrodkaOpis.Weight = 0.8999695874166509;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            labDravodor,
            xrPageInfo});
            this.PageFooter.HeightF = 23F;
            this.PageFooter.Name = "PageFooter";
            // 
            // Kody
            // 
            Kody.Name = "Kody";
            Kody.Type = typeof(bool);
            Kody.ValueInfo = "False";
            Kody.Visible = false;
            // 
            // odsElementyST
            // 
            this.odsElementyST.DataSource = typeof(ixroRa.WinApplication.Models.RaportElementySTDane);
            this.odsElementyST.Name = "odsElementyST";
            // 
            // NazwaFirmy
            // 
            NazwaFirmy.Name = "NazwaFirmy";
            NazwaFirmy.Visible = false;
            // 
            // labNazwaFirmy
            // 
            labNazwaFirmy.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?NazwaFirmy")});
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
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?AdresFirmy")});
            labAdresFirmy.LocationFloat = new DevExpress.Utils.PointFloat(2.384186E-05F, 23F);
            labAdresFirmy.Name = "labAdresFirmy";
            labAdresFirmy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labAdresFirmy.SizeF = new System.Drawing.SizeF(634.0001F, 23F);
            labAdresFirmy.StylePriority.UseFont = false;
            labAdresFirmy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // AdresFirmy
            // 
            AdresFirmy.Name = "AdresFirmy";
            AdresFirmy.Visible = false;
            // 
            // Lokalizacja
            // 
            Lokalizacja.Name = "Lokalizacja";
            Lokalizacja.Visible = false;
            // 
            // GrupaST
            // 
            GrupaST.Name = "GrupaST";
            GrupaST.Visible = false;
            // 
            // RaportElementyST
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.ReportHeader,
            this.GroupHeaderST,
            this.PageHeader,
            this.PageFooter});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { odsElementyST});
            this.DataSource = odsElementyST;
            this.Font = new DevExpress.Drawing.DXFont("Verdana", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.Margins = new DevExpress.Drawing.DXMargins(40F, 40F, 20F, 20F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ParameterPanelLayoutItems.AddRange(new DevExpress.XtraReports.Parameters.ParameterPanelLayoutItem[] {
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(NazwaFirmy, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(AdresFirmy, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(Lokalizacja, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(GrupaST, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(Kody, DevExpress.XtraReports.Parameters.Orientation.Horizontal)});
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            NazwaFirmy,
            AdresFirmy,
            Lokalizacja,
            GrupaST,
            Kody});
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTableZT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableKodyZT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableSTOpis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(odsElementyST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
