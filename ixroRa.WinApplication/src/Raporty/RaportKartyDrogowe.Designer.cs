namespace ixroRa.WinApplication.Raporty
{
    partial class RaportKartyDrogowe
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.XRLabel labDoOpis;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraReports.UI.XRLabel labNazwaFirmy;
            DevExpress.XtraReports.UI.XRLabel labAdresFirmy;
            DevExpress.XtraReports.UI.XRLabel labTytul;
            DevExpress.XtraReports.UI.XRPageInfo xrPageInfoData;
            DevExpress.XtraReports.UI.XRPageInfo xrPageInfo;
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            this.NazwaFirmy = new DevExpress.XtraReports.Parameters.Parameter();
            this.AdresFirmy = new DevExpress.XtraReports.Parameters.Parameter();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTableDaneCelu = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcLp2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcDataPrzejazdu = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcOpisCelu = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcKontoKsiegowe = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcKodMpk = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcStanLicznikaNaPoczatek = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcStanLicznikaNaKoniec = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcPrzebieg = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.labDoOpis = new DevExpress.XtraReports.UI.XRLabel();
            this.labOd = new DevExpress.XtraReports.UI.XRLabel();
            this.DataPrzejazduOd = new DevExpress.XtraReports.Parameters.Parameter();
            this.labDo = new DevExpress.XtraReports.UI.XRLabel();
            this.DataPrzejazduDo = new DevExpress.XtraReports.Parameters.Parameter();
            this.labOdOpis = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableNaglowek = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcLpOpis1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNrInwentOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNrRejestracyjnyOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNazwaSTOpis = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcLpOpis2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcDataPrzejazduOpis1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcOpisCeluOpis1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcKontoKsiegoweOpis1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcKodMpkOpis1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcStanLicznikaNaPoczatekOpis1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcStanLicznikaNaKoniecOpis1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcPrzebiegOpis1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcLpOpis3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcDataPrzejazduOpis2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcOpisCeluOpis2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcKontoKsiegoweOpis2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcKodMpkOpis2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcStanLicznikaNaPoczatekOpis2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcStanLicznikaNaKoniecOpis2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcPrzebiegOpis2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeaderST = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTableDaneST = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcLp1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNrInwent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNrRejestracyjny = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNazwaST = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooterST = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.labPrzebieg = new DevExpress.XtraReports.UI.XRLabel();
            this.labStanKoniec = new DevExpress.XtraReports.UI.XRLabel();
            this.labStanPoczatek = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelST = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.dsRaportKartyDrogowe = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            this.UwzgledniajCele = new DevExpress.XtraReports.Parameters.Parameter();
            this.GrupujCele = new DevExpress.XtraReports.Parameters.Parameter();
            labNazwaFirmy = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfoData = new DevExpress.XtraReports.UI.XRPageInfo();
            labAdresFirmy = new DevExpress.XtraReports.UI.XRLabel();
            labTytul = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDaneCelu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableNaglowek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDaneST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRaportKartyDrogowe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // labNazwaFirmy
            // 
            labNazwaFirmy.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.NazwaFirmy, "Text", "")});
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
            labAdresFirmy.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.AdresFirmy, "Text", "")});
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
            labTytul.Text = "Raport - karty drogowe";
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
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableDaneCelu});
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableDaneCelu
            // 
            this.xrTableDaneCelu.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableDaneCelu.Name = "xrTableDaneCelu";
            this.xrTableDaneCelu.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableDaneCelu.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTableDaneCelu.SizeF = new System.Drawing.SizeF(786.9995F, 20F);
            this.xrTableDaneCelu.StylePriority.UseBorders = false;
            this.xrTableDaneCelu.StylePriority.UsePadding = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcLp2,
            this.xrtcDataPrzejazdu,
            this.xrtcOpisCelu,
            this.xrtcKontoKsiegowe,
            this.xrtcKodMpk,
            this.xrtcStanLicznikaNaPoczatek,
            this.xrtcStanLicznikaNaKoniec,
            this.xrtcPrzebieg});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrtcLp2
            // 
            this.xrtcLp2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcLp2.Name = "xrtcLp2";
            this.xrtcLp2.StylePriority.UseBorders = false;
            this.xrtcLp2.StylePriority.UseTextAlignment = false;
            this.xrtcLp2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtcLp2.Weight = 0.18562023322709487D;
            // 
            // xrtcDataPrzejazdu
            // 
            this.xrtcDataPrzejazdu.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrtcDataPrzejazdu.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataPrzejazdu", "{0:yyyy-MM-dd}")});
            this.xrtcDataPrzejazdu.Name = "xrtcDataPrzejazdu";
            this.xrtcDataPrzejazdu.StylePriority.UseBorders = false;
            this.xrtcDataPrzejazdu.StylePriority.UseTextAlignment = false;
            this.xrtcDataPrzejazdu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcDataPrzejazdu.Weight = 0.4534468281142964D;
            // 
            // xrtcOpisCelu
            // 
            this.xrtcOpisCelu.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrtcOpisCelu.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OpisCelu")});
            this.xrtcOpisCelu.Name = "xrtcOpisCelu";
            this.xrtcOpisCelu.StylePriority.UseBorders = false;
            this.xrtcOpisCelu.StylePriority.UseTextAlignment = false;
            this.xrtcOpisCelu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtcOpisCelu.Weight = 1.6771881158044732D;
            // 
            // xrtcKontoKsiegowe
            // 
            this.xrtcKontoKsiegowe.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrtcKontoKsiegowe.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "KontoKsiegowe", "{0:yyyy-MM-dd}")});
            this.xrtcKontoKsiegowe.Name = "xrtcKontoKsiegowe";
            this.xrtcKontoKsiegowe.StylePriority.UseBorders = false;
            this.xrtcKontoKsiegowe.StylePriority.UseTextAlignment = false;
            this.xrtcKontoKsiegowe.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtcKontoKsiegowe.Weight = 0.7544658818961308D;
            // 
            // xrtcKodMpk
            // 
            this.xrtcKodMpk.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrtcKodMpk.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "KodMpk")});
            this.xrtcKodMpk.Name = "xrtcKodMpk";
            this.xrtcKodMpk.StylePriority.UseBorders = false;
            this.xrtcKodMpk.StylePriority.UseTextAlignment = false;
            this.xrtcKodMpk.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtcKodMpk.Weight = 0.6127659850912284D;
            // 
            // xrtcStanLicznikaNaPoczatek
            // 
            this.xrtcStanLicznikaNaPoczatek.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrtcStanLicznikaNaPoczatek.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "StanLicznikaNaPoczatek")});
            this.xrtcStanLicznikaNaPoczatek.Name = "xrtcStanLicznikaNaPoczatek";
            this.xrtcStanLicznikaNaPoczatek.StylePriority.UseBorders = false;
            this.xrtcStanLicznikaNaPoczatek.StylePriority.UseTextAlignment = false;
            this.xrtcStanLicznikaNaPoczatek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcStanLicznikaNaPoczatek.Weight = 0.39829787850260145D;
            // 
            // xrtcStanLicznikaNaKoniec
            // 
            this.xrtcStanLicznikaNaKoniec.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrtcStanLicznikaNaKoniec.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "StanLicznikaNaKoniec")});
            this.xrtcStanLicznikaNaKoniec.Name = "xrtcStanLicznikaNaKoniec";
            this.xrtcStanLicznikaNaKoniec.StylePriority.UseBorders = false;
            this.xrtcStanLicznikaNaKoniec.StylePriority.UseTextAlignment = false;
            this.xrtcStanLicznikaNaKoniec.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcStanLicznikaNaKoniec.Weight = 0.39829787850267184D;
            // 
            // xrtcPrzebieg
            // 
            this.xrtcPrzebieg.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrtcPrzebieg.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Przebieg")});
            this.xrtcPrzebieg.Name = "xrtcPrzebieg";
            this.xrtcPrzebieg.StylePriority.UseBorders = false;
            this.xrtcPrzebieg.StylePriority.UseTextAlignment = false;
            this.xrtcPrzebieg.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrtcPrzebieg.Weight = 0.34238237157651014D;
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
            this.labDoOpis,
            labNazwaFirmy,
            xrPageInfoData,
            labAdresFirmy,
            labTytul,
            this.labOd,
            this.labDo,
            this.labOdOpis,
            this.xrTableNaglowek});
            this.ReportHeader.HeightF = 186.375F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // labDoOpis
            // 
            this.labDoOpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 101.2083F);
            this.labDoOpis.Multiline = true;
            this.labDoOpis.Name = "labDoOpis";
            this.labDoOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labDoOpis.SizeF = new System.Drawing.SizeF(181.0417F, 23F);
            this.labDoOpis.StylePriority.UseTextAlignment = false;
            this.labDoOpis.Text = "do:";
            this.labDoOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labOd
            // 
            this.labOd.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.DataPrzejazduOd, "Text", "")});
            this.labOd.LocationFloat = new DevExpress.Utils.PointFloat(181.0417F, 78.20831F);
            this.labOd.Name = "labOd";
            this.labOd.NullValueText = "--";
            this.labOd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labOd.SizeF = new System.Drawing.SizeF(185.4167F, 23F);
            this.labOd.StylePriority.UseTextAlignment = false;
            this.labOd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.labOd.TextFormatString = "{0:yyyy-MM-dd}";
            // 
            // DataPrzejazduOd
            // 
            this.DataPrzejazduOd.AllowNull = true;
            this.DataPrzejazduOd.Name = "DataPrzejazduOd";
            this.DataPrzejazduOd.Type = typeof(System.DateTime);
            this.DataPrzejazduOd.Visible = false;
            // 
            // labDo
            // 
            this.labDo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.DataPrzejazduDo, "Text", "")});
            this.labDo.LocationFloat = new DevExpress.Utils.PointFloat(181.0417F, 101.2083F);
            this.labDo.Name = "labDo";
            this.labDo.NullValueText = "--";
            this.labDo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labDo.SizeF = new System.Drawing.SizeF(185.4167F, 22.99999F);
            this.labDo.StylePriority.UseTextAlignment = false;
            this.labDo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.labDo.TextFormatString = "{0:yyyy-MM-dd}";
            // 
            // DataPrzejazduDo
            // 
            this.DataPrzejazduDo.AllowNull = true;
            this.DataPrzejazduDo.Name = "DataPrzejazduDo";
            this.DataPrzejazduDo.Type = typeof(System.DateTime);
            this.DataPrzejazduDo.Visible = false;
            // 
            // labOdOpis
            // 
            this.labOdOpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 78.20835F);
            this.labOdOpis.Name = "labOdOpis";
            this.labOdOpis.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labOdOpis.SizeF = new System.Drawing.SizeF(181.0417F, 23F);
            this.labOdOpis.StylePriority.UseTextAlignment = false;
            this.labOdOpis.Text = "Data przejazdu w okresie od:";
            this.labOdOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableNaglowek
            // 
            this.xrTableNaglowek.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrTableNaglowek.LocationFloat = new DevExpress.Utils.PointFloat(0F, 124.2083F);
            this.xrTableNaglowek.Name = "xrTableNaglowek";
            this.xrTableNaglowek.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableNaglowek.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow1,
            this.xrTableRow5});
            this.xrTableNaglowek.SizeF = new System.Drawing.SizeF(786.9995F, 60F);
            this.xrTableNaglowek.StylePriority.UseBackColor = false;
            this.xrTableNaglowek.StylePriority.UseBorders = false;
            this.xrTableNaglowek.StylePriority.UsePadding = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcLpOpis1,
            this.xrtcNrInwentOpis,
            this.xrtcNrRejestracyjnyOpis,
            this.xrtcNazwaSTOpis});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrtcLpOpis1
            // 
            this.xrtcLpOpis1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrtcLpOpis1.Name = "xrtcLpOpis1";
            this.xrtcLpOpis1.StylePriority.UseBorders = false;
            this.xrtcLpOpis1.StylePriority.UseTextAlignment = false;
            this.xrtcLpOpis1.Text = "Lp.";
            this.xrtcLpOpis1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcLpOpis1.Weight = 0.2858268460186846D;
            // 
            // xrtcNrInwentOpis
            // 
            this.xrtcNrInwentOpis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrtcNrInwentOpis.Name = "xrtcNrInwentOpis";
            this.xrtcNrInwentOpis.StylePriority.UseBorders = false;
            this.xrtcNrInwentOpis.StylePriority.UseTextAlignment = false;
            this.xrtcNrInwentOpis.Text = "Nr inwentarzowy";
            this.xrtcNrInwentOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtcNrInwentOpis.Weight = 1.5824654445571193D;
            // 
            // xrtcNrRejestracyjnyOpis
            // 
            this.xrtcNrRejestracyjnyOpis.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrtcNrRejestracyjnyOpis.Name = "xrtcNrRejestracyjnyOpis";
            this.xrtcNrRejestracyjnyOpis.StylePriority.UseBorders = false;
            this.xrtcNrRejestracyjnyOpis.StylePriority.UseTextAlignment = false;
            this.xrtcNrRejestracyjnyOpis.Text = "Nr rejestracyjny";
            this.xrtcNrRejestracyjnyOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtcNrRejestracyjnyOpis.Weight = 1.6984477116746195D;
            // 
            // xrtcNazwaSTOpis
            // 
            this.xrtcNazwaSTOpis.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrtcNazwaSTOpis.Name = "xrtcNazwaSTOpis";
            this.xrtcNazwaSTOpis.StylePriority.UseBorders = false;
            this.xrtcNazwaSTOpis.StylePriority.UseTextAlignment = false;
            this.xrtcNazwaSTOpis.Text = "Nazwa";
            this.xrtcNazwaSTOpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtcNazwaSTOpis.Weight = 3.859246876385173D;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcLpOpis2,
            this.xrtcDataPrzejazduOpis1,
            this.xrtcOpisCeluOpis1,
            this.xrtcKontoKsiegoweOpis1,
            this.xrtcKodMpkOpis1,
            this.xrtcStanLicznikaNaPoczatekOpis1,
            this.xrtcStanLicznikaNaKoniecOpis1,
            this.xrtcPrzebiegOpis1});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrtcLpOpis2
            // 
            this.xrtcLpOpis2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrtcLpOpis2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrtcLpOpis2.Name = "xrtcLpOpis2";
            this.xrtcLpOpis2.StylePriority.UseBackColor = false;
            this.xrtcLpOpis2.StylePriority.UseBorders = false;
            this.xrtcLpOpis2.StylePriority.UseTextAlignment = false;
            this.xrtcLpOpis2.Weight = 0.30292184016286083D;
            // 
            // xrtcDataPrzejazduOpis1
            // 
            this.xrtcDataPrzejazduOpis1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrtcDataPrzejazduOpis1.Name = "xrtcDataPrzejazduOpis1";
            this.xrtcDataPrzejazduOpis1.StylePriority.UseBorders = false;
            this.xrtcDataPrzejazduOpis1.StylePriority.UseTextAlignment = false;
            this.xrtcDataPrzejazduOpis1.Text = "Data";
            this.xrtcDataPrzejazduOpis1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcDataPrzejazduOpis1.Weight = 0.73999993224447116D;
            // 
            // xrtcOpisCeluOpis1
            // 
            this.xrtcOpisCeluOpis1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrtcOpisCeluOpis1.Name = "xrtcOpisCeluOpis1";
            this.xrtcOpisCeluOpis1.StylePriority.UseBorders = false;
            this.xrtcOpisCeluOpis1.StylePriority.UseTextAlignment = false;
            this.xrtcOpisCeluOpis1.Text = "Opis celu";
            this.xrtcOpisCeluOpis1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtcOpisCeluOpis1.Weight = 2.737077872049054D;
            // 
            // xrtcKontoKsiegoweOpis1
            // 
            this.xrtcKontoKsiegoweOpis1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrtcKontoKsiegoweOpis1.Name = "xrtcKontoKsiegoweOpis1";
            this.xrtcKontoKsiegoweOpis1.StylePriority.UseBorders = false;
            this.xrtcKontoKsiegoweOpis1.StylePriority.UseTextAlignment = false;
            this.xrtcKontoKsiegoweOpis1.Text = "Konto księgowe";
            this.xrtcKontoKsiegoweOpis1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtcKontoKsiegoweOpis1.Weight = 1.2312460290730247D;
            // 
            // xrtcKodMpkOpis1
            // 
            this.xrtcKodMpkOpis1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrtcKodMpkOpis1.Name = "xrtcKodMpkOpis1";
            this.xrtcKodMpkOpis1.StylePriority.UseBorders = false;
            this.xrtcKodMpkOpis1.StylePriority.UseTextAlignment = false;
            this.xrtcKodMpkOpis1.Text = "MPK";
            this.xrtcKodMpkOpis1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcKodMpkOpis1.Weight = 0.99999995131822531D;
            // 
            // xrtcStanLicznikaNaPoczatekOpis1
            // 
            this.xrtcStanLicznikaNaPoczatekOpis1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrtcStanLicznikaNaPoczatekOpis1.Name = "xrtcStanLicznikaNaPoczatekOpis1";
            this.xrtcStanLicznikaNaPoczatekOpis1.StylePriority.UseBorders = false;
            this.xrtcStanLicznikaNaPoczatekOpis1.StylePriority.UseTextAlignment = false;
            this.xrtcStanLicznikaNaPoczatekOpis1.Text = "Licznik";
            this.xrtcStanLicznikaNaPoczatekOpis1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcStanLicznikaNaPoczatekOpis1.Weight = 0.64999999332841252D;
            // 
            // xrtcStanLicznikaNaKoniecOpis1
            // 
            this.xrtcStanLicznikaNaKoniecOpis1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrtcStanLicznikaNaKoniecOpis1.Name = "xrtcStanLicznikaNaKoniecOpis1";
            this.xrtcStanLicznikaNaKoniecOpis1.StylePriority.UseBorders = false;
            this.xrtcStanLicznikaNaKoniecOpis1.StylePriority.UseTextAlignment = false;
            this.xrtcStanLicznikaNaKoniecOpis1.Text = "Licznik";
            this.xrtcStanLicznikaNaKoniecOpis1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcStanLicznikaNaKoniecOpis1.Weight = 0.64999999344491806D;
            // 
            // xrtcPrzebiegOpis1
            // 
            this.xrtcPrzebiegOpis1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrtcPrzebiegOpis1.Name = "xrtcPrzebiegOpis1";
            this.xrtcPrzebiegOpis1.StylePriority.UseBorders = false;
            this.xrtcPrzebiegOpis1.StylePriority.UseTextAlignment = false;
            this.xrtcPrzebiegOpis1.Text = "Przebieg";
            this.xrtcPrzebiegOpis1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcPrzebiegOpis1.Weight = 0.55874900005369337D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcLpOpis3,
            this.xrtcDataPrzejazduOpis2,
            this.xrtcOpisCeluOpis2,
            this.xrtcKontoKsiegoweOpis2,
            this.xrtcKodMpkOpis2,
            this.xrtcStanLicznikaNaPoczatekOpis2,
            this.xrtcStanLicznikaNaKoniecOpis2,
            this.xrtcPrzebiegOpis2});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrtcLpOpis3
            // 
            this.xrtcLpOpis3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrtcLpOpis3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcLpOpis3.Name = "xrtcLpOpis3";
            this.xrtcLpOpis3.StylePriority.UseBackColor = false;
            this.xrtcLpOpis3.StylePriority.UseBorders = false;
            this.xrtcLpOpis3.Weight = 0.30292184016286083D;
            // 
            // xrtcDataPrzejazduOpis2
            // 
            this.xrtcDataPrzejazduOpis2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcDataPrzejazduOpis2.Name = "xrtcDataPrzejazduOpis2";
            this.xrtcDataPrzejazduOpis2.StylePriority.UseBorders = false;
            this.xrtcDataPrzejazduOpis2.StylePriority.UseTextAlignment = false;
            this.xrtcDataPrzejazduOpis2.Text = "przejazdu";
            this.xrtcDataPrzejazduOpis2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcDataPrzejazduOpis2.Weight = 0.73999993224447709D;
            // 
            // xrtcOpisCeluOpis2
            // 
            this.xrtcOpisCeluOpis2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcOpisCeluOpis2.Name = "xrtcOpisCeluOpis2";
            this.xrtcOpisCeluOpis2.StylePriority.UseBorders = false;
            this.xrtcOpisCeluOpis2.StylePriority.UseTextAlignment = false;
            this.xrtcOpisCeluOpis2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtcOpisCeluOpis2.Weight = 2.7370777194611553D;
            // 
            // xrtcKontoKsiegoweOpis2
            // 
            this.xrtcKontoKsiegoweOpis2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcKontoKsiegoweOpis2.Name = "xrtcKontoKsiegoweOpis2";
            this.xrtcKontoKsiegoweOpis2.StylePriority.UseBorders = false;
            this.xrtcKontoKsiegoweOpis2.StylePriority.UseTextAlignment = false;
            this.xrtcKontoKsiegoweOpis2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtcKontoKsiegoweOpis2.Weight = 1.23124633424881D;
            // 
            // xrtcKodMpkOpis2
            // 
            this.xrtcKodMpkOpis2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcKodMpkOpis2.Name = "xrtcKodMpkOpis2";
            this.xrtcKodMpkOpis2.StylePriority.UseBorders = false;
            this.xrtcKodMpkOpis2.StylePriority.UseTextAlignment = false;
            this.xrtcKodMpkOpis2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtcKodMpkOpis2.Weight = 0.99999995131822448D;
            // 
            // xrtcStanLicznikaNaPoczatekOpis2
            // 
            this.xrtcStanLicznikaNaPoczatekOpis2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcStanLicznikaNaPoczatekOpis2.Name = "xrtcStanLicznikaNaPoczatekOpis2";
            this.xrtcStanLicznikaNaPoczatekOpis2.StylePriority.UseBorders = false;
            this.xrtcStanLicznikaNaPoczatekOpis2.StylePriority.UseTextAlignment = false;
            this.xrtcStanLicznikaNaPoczatekOpis2.Text = "początek";
            this.xrtcStanLicznikaNaPoczatekOpis2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcStanLicznikaNaPoczatekOpis2.Weight = 0.64999993610795863D;
            // 
            // xrtcStanLicznikaNaKoniecOpis2
            // 
            this.xrtcStanLicznikaNaKoniecOpis2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcStanLicznikaNaKoniecOpis2.Name = "xrtcStanLicznikaNaKoniecOpis2";
            this.xrtcStanLicznikaNaKoniecOpis2.StylePriority.UseBorders = false;
            this.xrtcStanLicznikaNaKoniecOpis2.StylePriority.UseTextAlignment = false;
            this.xrtcStanLicznikaNaKoniecOpis2.Text = "koniec";
            this.xrtcStanLicznikaNaKoniecOpis2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcStanLicznikaNaKoniecOpis2.Weight = 0.6499999362244639D;
            // 
            // xrtcPrzebiegOpis2
            // 
            this.xrtcPrzebiegOpis2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcPrzebiegOpis2.Name = "xrtcPrzebiegOpis2";
            this.xrtcPrzebiegOpis2.StylePriority.UseBorders = false;
            this.xrtcPrzebiegOpis2.StylePriority.UseTextAlignment = false;
            this.xrtcPrzebiegOpis2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcPrzebiegOpis2.Weight = 0.55874896190670863D;
            // 
            // GroupHeaderST
            // 
            this.GroupHeaderST.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableDaneST});
            this.GroupHeaderST.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("NumerInwentarzowy", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("IdSrodkaTransportu", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderST.HeightF = 20F;
            this.GroupHeaderST.Name = "GroupHeaderST";
            // 
            // xrTableDaneST
            // 
            this.xrTableDaneST.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableDaneST.Name = "xrTableDaneST";
            this.xrTableDaneST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableDaneST.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTableDaneST.SizeF = new System.Drawing.SizeF(786.9995F, 20F);
            this.xrTableDaneST.StylePriority.UsePadding = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcLp1,
            this.xrtcNrInwent,
            this.xrtcNrRejestracyjny,
            this.xrtcNazwaST});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrtcLp1
            // 
            this.xrtcLp1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrtcLp1.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.xrtcLp1.Name = "xrtcLp1";
            this.xrtcLp1.StylePriority.UseBorders = false;
            this.xrtcLp1.StylePriority.UseFont = false;
            this.xrtcLp1.StylePriority.UseTextAlignment = false;
            this.xrtcLp1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcLp1.Weight = 0.30291679776905933D;
            this.xrtcLp1.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrTableCellLp_PrintOnPage);
            // 
            // xrtcNrInwent
            // 
            this.xrtcNrInwent.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrtcNrInwent.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NumerInwentarzowy")});
            this.xrtcNrInwent.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.xrtcNrInwent.Name = "xrtcNrInwent";
            this.xrtcNrInwent.StylePriority.UseBorders = false;
            this.xrtcNrInwent.StylePriority.UseFont = false;
            this.xrtcNrInwent.StylePriority.UseTextAlignment = false;
            this.xrtcNrInwent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtcNrInwent.Weight = 1.6770828489064047D;
            // 
            // xrtcNrRejestracyjny
            // 
            this.xrtcNrRejestracyjny.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrtcNrRejestracyjny.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NumerRejestracyjny")});
            this.xrtcNrRejestracyjny.Name = "xrtcNrRejestracyjny";
            this.xrtcNrRejestracyjny.StylePriority.UseBorders = false;
            this.xrtcNrRejestracyjny.StylePriority.UseTextAlignment = false;
            this.xrtcNrRejestracyjny.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtcNrRejestracyjny.Weight = 1.7999995838617648D;
            // 
            // xrtcNazwaST
            // 
            this.xrtcNazwaST.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrtcNazwaST.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NazwaSrodkaTransportu")});
            this.xrtcNazwaST.Name = "xrtcNazwaST";
            this.xrtcNazwaST.StylePriority.UseBorders = false;
            this.xrtcNazwaST.StylePriority.UseTextAlignment = false;
            this.xrtcNazwaST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtcNazwaST.Weight = 4.0899960499046003D;
            // 
            // GroupFooterST
            // 
            this.GroupFooterST.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labPrzebieg,
            this.labStanKoniec,
            this.labStanPoczatek,
            this.xrLabelST});
            this.GroupFooterST.HeightF = 26.95834F;
            this.GroupFooterST.Name = "GroupFooterST";
            // 
            // labPrzebieg
            // 
            this.labPrzebieg.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Przebieg")});
            this.labPrzebieg.LocationFloat = new DevExpress.Utils.PointFloat(731.1246F, 3F);
            this.labPrzebieg.Name = "labPrzebieg";
            this.labPrzebieg.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labPrzebieg.SizeF = new System.Drawing.SizeF(55.87F, 20F);
            this.labPrzebieg.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.labPrzebieg.Summary = xrSummary1;
            this.labPrzebieg.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // labStanKoniec
            // 
            this.labStanKoniec.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "StanLicznikaNaKoniec")});
            this.labStanKoniec.LocationFloat = new DevExpress.Utils.PointFloat(666.1246F, 3F);
            this.labStanKoniec.Name = "labStanKoniec";
            this.labStanKoniec.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labStanKoniec.SizeF = new System.Drawing.SizeF(65.00012F, 20F);
            this.labStanKoniec.StylePriority.UseTextAlignment = false;
            xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.labStanKoniec.Summary = xrSummary2;
            this.labStanKoniec.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // labStanPoczatek
            // 
            this.labStanPoczatek.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "StanLicznikaNaPoczatek")});
            this.labStanPoczatek.LocationFloat = new DevExpress.Utils.PointFloat(601.1246F, 3.000005F);
            this.labStanPoczatek.Name = "labStanPoczatek";
            this.labStanPoczatek.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labStanPoczatek.SizeF = new System.Drawing.SizeF(64.99982F, 20F);
            this.labStanPoczatek.StylePriority.UseTextAlignment = false;
            xrSummary3.Func = DevExpress.XtraReports.UI.SummaryFunc.Min;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.labStanPoczatek.Summary = xrSummary3;
            this.labStanPoczatek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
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
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPageInfo});
            this.PageFooter.HeightF = 15.00003F;
            this.PageFooter.Name = "PageFooter";
            // 
            // dsRaportKartyDrogowe
            // 
            this.dsRaportKartyDrogowe.DataSource = typeof(ixroRa.WinApplication.Models.KartaDrogowaDaneRaportu);
            this.dsRaportKartyDrogowe.Name = "dsRaportKartyDrogowe";
            // 
            // UwzgledniajCele
            // 
            this.UwzgledniajCele.Name = "UwzgledniajCele";
            this.UwzgledniajCele.Type = typeof(bool);
            this.UwzgledniajCele.ValueInfo = "False";
            this.UwzgledniajCele.Visible = false;
            // 
            // GrupujCele
            // 
            this.GrupujCele.Name = "GrupujCele";
            this.GrupujCele.Type = typeof(bool);
            this.GrupujCele.ValueInfo = "False";
            this.GrupujCele.Visible = false;
            // 
            // RaportKartyDrogowe
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.GroupHeaderST,
            this.GroupFooterST,
            this.PageFooter});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.dsRaportKartyDrogowe});
            this.DataSource = this.dsRaportKartyDrogowe;
            this.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.Margins = new DevExpress.Drawing.DXMargins(20F, 20F, 20F, 20F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ParameterPanelLayoutItems.AddRange(new DevExpress.XtraReports.Parameters.ParameterPanelLayoutItem[] {
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.UwzgledniajCele, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.GrupujCele, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.NazwaFirmy, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.AdresFirmy, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.DataPrzejazduOd, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.DataPrzejazduDo, DevExpress.XtraReports.Parameters.Orientation.Horizontal)});
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.UwzgledniajCele,
            this.GrupujCele,
            this.NazwaFirmy,
            this.AdresFirmy,
            this.DataPrzejazduOd,
            this.DataPrzejazduDo});
            this.Version = "22.2";
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RaportKartyDrogowe_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDaneCelu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableNaglowek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDaneST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsRaportKartyDrogowe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel labOd;
        private DevExpress.XtraReports.UI.XRLabel labDo;
        private DevExpress.XtraReports.UI.XRLabel labOdOpis;
        private DevExpress.XtraReports.UI.XRTable xrTableNaglowek;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrtcLpOpis1;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNrInwentOpis;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNrRejestracyjnyOpis;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNazwaSTOpis;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrtcLpOpis2;
        private DevExpress.XtraReports.UI.XRTableCell xrtcOpisCeluOpis1;
        private DevExpress.XtraReports.UI.XRTableCell xrtcKontoKsiegoweOpis1;
        private DevExpress.XtraReports.UI.XRTableCell xrtcKodMpkOpis1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderST;
        private DevExpress.XtraReports.UI.XRTable xrTableDaneST;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrtcLp1;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNrInwent;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNrRejestracyjny;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNazwaST;
        private DevExpress.XtraReports.UI.XRTable xrTableDaneCelu;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrtcLp2;
        private DevExpress.XtraReports.UI.XRTableCell xrtcOpisCelu;
        private DevExpress.XtraReports.UI.XRTableCell xrtcKontoKsiegowe;
        private DevExpress.XtraReports.UI.XRTableCell xrtcKodMpk;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterST;
        private DevExpress.XtraReports.UI.XRLabel xrLabelST;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel labPrzebieg;
        private DevExpress.XtraReports.UI.XRLabel labStanKoniec;
        private DevExpress.XtraReports.UI.XRLabel labStanPoczatek;
        private DevExpress.XtraReports.UI.XRTableCell xrtcStanLicznikaNaPoczatekOpis1;
        private DevExpress.XtraReports.UI.XRTableCell xrtcStanLicznikaNaKoniecOpis1;
        private DevExpress.XtraReports.UI.XRTableCell xrtcPrzebiegOpis1;
        private DevExpress.XtraReports.UI.XRTableCell xrtcStanLicznikaNaPoczatek;
        private DevExpress.XtraReports.UI.XRTableCell xrtcStanLicznikaNaKoniec;
        private DevExpress.XtraReports.UI.XRTableCell xrtcPrzebieg;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrtcLpOpis3;
        private DevExpress.XtraReports.UI.XRTableCell xrtcOpisCeluOpis2;
        private DevExpress.XtraReports.UI.XRTableCell xrtcKontoKsiegoweOpis2;
        private DevExpress.XtraReports.UI.XRTableCell xrtcKodMpkOpis2;
        private DevExpress.XtraReports.UI.XRTableCell xrtcStanLicznikaNaPoczatekOpis2;
        private DevExpress.XtraReports.UI.XRTableCell xrtcStanLicznikaNaKoniecOpis2;
        private DevExpress.XtraReports.UI.XRTableCell xrtcPrzebiegOpis2;
        private DevExpress.XtraReports.UI.XRTableCell xrtcDataPrzejazdu;
        private DevExpress.XtraReports.UI.XRTableCell xrtcDataPrzejazduOpis1;
        private DevExpress.XtraReports.UI.XRTableCell xrtcDataPrzejazduOpis2;
        private DevExpress.XtraReports.Parameters.Parameter UwzgledniajCele;
        private DevExpress.XtraReports.Parameters.Parameter GrupujCele;
        private DevExpress.XtraReports.Parameters.Parameter AdresFirmy;
        private DevExpress.XtraReports.Parameters.Parameter NazwaFirmy;
        private DevExpress.XtraReports.Parameters.Parameter DataPrzejazduOd;
        private DevExpress.XtraReports.Parameters.Parameter DataPrzejazduDo;

        private int _GroupCount;
        public DevExpress.DataAccess.ObjectBinding.ObjectDataSource dsRaportKartyDrogowe;
    }
}
