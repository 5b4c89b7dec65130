/*
 * Sets up the report for a phone return protocol. The constructor creates and registers six hidden
 * parameters, with Przyjmujacy in the third slot. The rows come from the list given to
 * DaneRaportu.
 */
using System.Collections.Generic;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN.XtraRaporty
{
    /// <summary>
    /// Protokół zwrotu telefonu: firma, data, przyjmujący, użytkownik, SYNORIX i stanowisko, lista elementów.
    /// </summary>
    public sealed class XtraProtokolZwrotuTel : DevExpress.XtraReports.UI.XtraReport
    {
        public DevExpress.XtraReports.Parameters.Parameter NazwaFirmy;
        public DevExpress.XtraReports.Parameters.Parameter DataProtokolu;
        /// <summary>
        /// Przyjmujacy takes the slot that Oddzial holds in the handover report, so code that fills
        /// both reports by parameter name must use a different name here.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter Przyjmujacy;
        public DevExpress.XtraReports.Parameters.Parameter Uzytkownik;
        public DevExpress.XtraReports.Parameters.Parameter Synorix;
        public DevExpress.XtraReports.Parameters.Parameter Stanowisko;

        public XtraProtokolZwrotuTel()
        {
            // Each Name must equal the name under which the report looks the parameter up. The
            // field name plays no part in that lookup.
            this.NazwaFirmy = new DevExpress.XtraReports.Parameters.Parameter() { Name = "NazwaFirmy", Visible = false };
            this.DataProtokolu = new DevExpress.XtraReports.Parameters.Parameter() { Name = "DataProtokolu", Visible = false };
            this.Przyjmujacy = new DevExpress.XtraReports.Parameters.Parameter() { Name = "Przyjmujacy", Visible = false };
            this.Uzytkownik = new DevExpress.XtraReports.Parameters.Parameter() { Name = "Uzytkownik", Visible = false };
            this.Synorix = new DevExpress.XtraReports.Parameters.Parameter() { Name = "Synorix", Visible = false };
            this.Stanowisko = new DevExpress.XtraReports.Parameters.Parameter() { Name = "Stanowisko", Visible = false };
            // The order of this array fixes the order in the Parameters collection. A parameter
            // missing from the array stays outside the report.
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { NazwaFirmy, DataProtokolu, Przyjmujacy, Uzytkownik, Synorix, Stanowisko });
        }

        /// <summary>
        /// Wiersze raportu.
        /// </summary>
        public List<ElementProtokolu> DaneRaportu
        {
            // Assigning replaces the report's whole data source, and passing null clears it.
            set { this.DataSource = value; }
        }
    }
}
