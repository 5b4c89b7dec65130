#region DevExpress Template

#pragma warning disable 1591

namespace ixroRa.WinApplication.Reports {
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;
    using System.Data.SqlClient;
    using DevExpress.DataAccess.Sql;
    using DevExpress.DataAccess.ObjectBinding;
    
    public partial class RaportPlanAmortyzacji : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Container for components that need disposal. It starts as null, and Dispose touches it
        /// only once it has been set, so a report with no registered components still disposes
        /// without a null reference.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// In XtraReports the margin bands print at the top and bottom of each page, the detail
        /// band prints once per data row, and the report header prints once at the start of the
        /// report.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel labTytul;
        /// <summary>
        /// Per-row table with two rows, rowPlan1 and rowPlan2. Each row is a leading tcRok cell
        /// followed by twelve cells numbered 01 to 12: tcAmort cells in the first row and tcUmorz
        /// cells in the second. The group, report-footer and page-header tables below repeat this
        /// shape, so a column added or removed here has a matching cell in each of them to keep in
        /// step.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tabPlan;
        private DevExpress.XtraReports.UI.XRTableRow rowPlan1;
        private DevExpress.XtraReports.UI.XRTableCell tcRok1;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort01;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort02;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort03;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort04;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort05;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort06;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort07;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort08;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort09;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort10;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort11;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort12;
        private DevExpress.XtraReports.UI.XRTableRow rowPlan2;
        private DevExpress.XtraReports.UI.XRTableCell tcRok2;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz01;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz02;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz03;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz04;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz05;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz06;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz07;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz08;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz09;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz10;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz11;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz12;
        /// <summary>
        /// Object-binding data source from DevExpress.DataAccess.ObjectBinding, which supplies the
        /// report's rows from .NET objects rather than from a SQL query.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource odsRaportPlanAmortyzacji;
        /// <summary>
        /// NazwaFirmy and AdresFirmy are XtraReports Parameter fields, like the parameters declared
        /// further down. A parameter's value can be set in code or requested from the user before
        /// the document is built.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter NazwaFirmy;
        private DevExpress.XtraReports.Parameters.Parameter AdresFirmy;
        /// <summary>
        /// Grouping bands: two group headers and one group footer. In XtraReports a group header
        /// prints each time its group's field value changes, and a group footer prints after the
        /// last row of that group.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderDaneSrodka;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderGrupaSrodkow;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterGrupaSrodkow;
        /// <summary>
        /// Label pair: labNrGrupySrodkow and its Opis partner. The same pairing of a label with an
        /// Opis label recurs in the four pairs declared near the parameters.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel labNrGrupySrodkow;
        private DevExpress.XtraReports.UI.XRLabel labNrGrupySrodkowOpis;
        /// <summary>
        /// Per-group table with rows rowGrupaSrodkowSum1 and rowGrupaSrodkowSum2. Each row is a
        /// tcRazem cell followed by twelve Sum cells that keep the 01 to 12 order of tabPlan, so
        /// cell tcAmort05Sum lines up with tcAmort05.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tabGrupaSrodkowSum;
        private DevExpress.XtraReports.UI.XRTableRow rowGrupaSrodkowSum1;
        private DevExpress.XtraReports.UI.XRTableCell tcRazem1;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort01Sum;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort02Sum;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort03Sum;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort04Sum;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort05Sum;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort06Sum;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort07Sum;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort08Sum;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort09Sum;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort10Sum;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort11Sum;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort12Sum;
        private DevExpress.XtraReports.UI.XRTableRow rowGrupaSrodkowSum2;
        private DevExpress.XtraReports.UI.XRTableCell tcRazem2;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz01Sum;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz02Sum;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz03Sum;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz04Sum;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz05Sum;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz06Sum;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz07Sum;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz08Sum;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz09Sum;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz10Sum;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz11Sum;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz12Sum;
        /// <summary>
        /// Report footer, printed once after the last data row, with tabPlanSum. Its rows keep the
        /// generic names xrTableRow3 and xrTableRow4, its leading cells are tcPlanRazem1 and
        /// tcPlanRazem2, and its twelve cells per row end in RapSum.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRTable tabPlanSum;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell tcPlanRazem1;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort01RapSum;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort02RapSum;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort03RapSum;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort04RapSum;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort05RapSum;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort06RapSum;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort07RapSum;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort08RapSum;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort09RapSum;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort10RapSum;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort11RapSum;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort12RapSum;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell tcPlanRazem2;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz01RapSum;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz02RapSum;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz03RapSum;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz04RapSum;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz05RapSum;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz06RapSum;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz07RapSum;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz08RapSum;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz09RapSum;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz10RapSum;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz11RapSum;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz12RapSum;
        /// <summary>
        /// Page header, printed at the top of each page, with tabPlanOpis. Its rows xrTableRow5 and
        /// xrTableRow6 hold Opis cells in the same thirteen-per-row order as tabPlan.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable tabPlanOpis;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell tcRok1Opis;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort01Opis;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort02Opis;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort03Opis;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort04Opis;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort05Opis;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort06Opis;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort07Opis;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort08Opis;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort09Opis;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort10Opis;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort11Opis;
        private DevExpress.XtraReports.UI.XRTableCell tcAmort12Opis;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell tcRok2Opis;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz01Opis;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz02Opis;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz03Opis;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz04Opis;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz05Opis;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz06Opis;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz07Opis;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz08Opis;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz09Opis;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz10Opis;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz11Opis;
        private DevExpress.XtraReports.UI.XRTableCell tcUmorz12Opis;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// A block of eight parameters of the same Parameter type as NazwaFirmy. PlanAmort,
        /// declared apart at the end of the field list, is a ninth parameter of this type.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter Porzadek;
        private DevExpress.XtraReports.Parameters.Parameter RokOd;
        private DevExpress.XtraReports.Parameters.Parameter MiesiacOd;
        private DevExpress.XtraReports.Parameters.Parameter RokDo;
        private DevExpress.XtraReports.Parameters.Parameter MiesiacDo;
        private DevExpress.XtraReports.Parameters.Parameter RodzajAmort;
        private DevExpress.XtraReports.Parameters.Parameter NaliczAmort;
        private DevExpress.XtraReports.Parameters.Parameter WybraneST;
        /// <summary>
        /// Four label pairs, each a label with an Opis partner. labRodzajAmort and labNaliczAmort
        /// share their suffixes with the parameters RodzajAmort and NaliczAmort. labWybraneSt ends
        /// in a lower-case t, unlike the parameter WybraneST, so an exact-case search finds only
        /// one of the two.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel labRodzajAmort;
        private DevExpress.XtraReports.UI.XRLabel labRodzajAmortOpis;
        private DevExpress.XtraReports.UI.XRLabel labPrzedzialCzasu;
        private DevExpress.XtraReports.UI.XRLabel labPrzedzialCzasuOpis;
        private DevExpress.XtraReports.UI.XRLabel labWybraneSt;
        private DevExpress.XtraReports.UI.XRLabel labWybraneStOpis;
        private DevExpress.XtraReports.UI.XRLabel labNaliczAmort;
        private DevExpress.XtraReports.UI.XRLabel labNaliczAmortOpis;
        /// <summary>
        /// Single-row table, xrTableRow1, with four cells: tcLp, tcNrInwentarzowy, tcNazwaST and
        /// tcLokalizacja. Unlike the twelve-column tables, it has no leading Rok or Razem cell.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tabStOpis;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell tcLp;
        private DevExpress.XtraReports.UI.XRTableCell tcNrInwentarzowy;
        private DevExpress.XtraReports.UI.XRTableCell tcNazwaST;
        private DevExpress.XtraReports.UI.XRTableCell tcLokalizacja;
        /// <summary>
        /// Parameter PlanAmort, declared after the label and table fields rather than with the
        /// parameter block above.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter PlanAmort;

        /// <summary>
        /// The constructor runs InitializeComponent and nothing else, so code that reads the
        /// controls, parameters or data source has to run after construction.
        /// </summary>
        public RaportPlanAmortyzacji() {
            InitializeComponent();
        }

        /// <summary>
        /// Standard dispose pattern. When disposing is true, as with an explicit Dispose call, the
        /// owned components are released. When it is false, only the base class runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The null check covers a report whose components container was never created.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The base call sits outside the if, so XtraReport releases its own resources in both
            // branches, whether or not the container existed.
            base.Dispose(disposing);
        }
    }
}

#pragma warning restore 1591

#endregion DevExpress Template
