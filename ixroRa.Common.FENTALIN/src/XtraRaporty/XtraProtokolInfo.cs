/*
 * Prints a report of information entries grouped by GrupaInformacji, with a bold header for each
 * group and one detail row per entry showing the right-aligned OpisInformacji beside Informacja.
 */
namespace ixroRa.Common.FENTALIN.XtraRaporty
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraReports.UI;
    using ixroRa.Common.Utils; 
    public class XtraProtokolInfo : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The object data source is created with this container, so Dispose releases it along with
        /// the report.
        /// </summary>
        private IContainer components;
        private DetailBand Detail;
        private GroupHeaderBand GroupHeaderInfo;
        private XRTable tabInformacje;
        private XRTableRow xrTableRow1;
        private XRTableCell xtcInformacja;
        private XRLabel labGrupa;
        private XRTableCell xtcOpis;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource odsProtokolInfo;

        public XtraProtokolInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only: the list replaces the design-time element type as the report's rows.
        /// </summary>
        public List<ProtokolyRaportInformacja> DaneRaportu
        {
            set { odsProtokolInfo.DataSource = value; }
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
        /// The two cell weights sum to 1, so the 650-wide row splits into about 142 for the
        /// description and 508 for the text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.Detail = new DetailBand();
            this.tabInformacje = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xtcOpis = new XRTableCell();
            this.xtcInformacja = new XRTableCell();
            this.GroupHeaderInfo = new GroupHeaderBand();
            this.labGrupa = new XRLabel();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.odsProtokolInfo = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            ((ISupportInitialize)(this.tabInformacje)).BeginInit();
            ((ISupportInitialize)(this.odsProtokolInfo)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.tabInformacje});
            this.Detail.Font = new DevExpress.Drawing.DXFont("Verdana", 8F);
            this.Detail.HeightF = 15F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tabInformacje
            // 
            this.tabInformacje.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tabInformacje.Name = "tabInformacje";
            this.tabInformacje.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.tabInformacje.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1});
            this.tabInformacje.SizeF = new SizeF(650F, 15F);
            this.tabInformacje.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xtcOpis,
            this.xtcInformacja});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow1.Weight = 1D;
            // 
            // xtcOpis
            // 
            this.xtcOpis.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[OpisInformacji]")});
            this.xtcOpis.Name = "xtcOpis";
            this.xtcOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xtcOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xtcOpis.Weight = 0.21846153846153846D;
            // 
            // xtcInformacja
            // 
            this.xtcInformacja.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[Informacja]")});
            this.xtcInformacja.Name = "xtcInformacja";
            this.xtcInformacja.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xtcInformacja.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xtcInformacja.Weight = 0.7815384615384615D;
            // 
            // GroupHeaderInfo
            // 
            this.GroupHeaderInfo.Controls.AddRange(new XRControl[] {
            this.labGrupa});
            this.GroupHeaderInfo.GroupFields.AddRange(new GroupField[] {
            new GroupField("GrupaInformacji", XRColumnSortOrder.Ascending)});
            this.GroupHeaderInfo.HeightF = 15F;
            this.GroupHeaderInfo.Name = "GroupHeaderInfo";
            this.GroupHeaderInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.GroupHeaderInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // labGrupa
            // 
            this.labGrupa.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[GrupaInformacji]")});
            this.labGrupa.Font = new DevExpress.Drawing.DXFont("Verdana", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.labGrupa.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labGrupa.Name = "labGrupa";
            this.labGrupa.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labGrupa.SizeF = new SizeF(650F, 15F);
            this.labGrupa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // odsProtokolInfo
            // 
            this.odsProtokolInfo.DataSource = typeof(ProtokolyRaportInformacja);
            this.odsProtokolInfo.Name = "odsProtokolInfo";
            // 
            // XtraProtokolInfo
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.GroupHeaderInfo,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.ComponentStorage.AddRange(new IComponent[] {
            this.odsProtokolInfo});
            this.DataSource = this.odsProtokolInfo;
            this.Version = "20.2";
            ((ISupportInitialize)(this.tabInformacje)).EndInit();
            ((ISupportInitialize)(this.odsProtokolInfo)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
