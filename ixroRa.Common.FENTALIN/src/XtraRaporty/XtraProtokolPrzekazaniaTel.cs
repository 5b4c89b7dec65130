/*
 * Sets up the report for a phone handover protocol. The constructor creates and registers six
 * hidden parameters, and the write-only DaneRaportu binds a list of ElementProtokolu as the rows.
 * Callers fill in the parameters through the public fields.
 */
using System.Collections.Generic;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN.XtraRaporty
{
    /// <summary>
    /// Protokół przekazania telefonu: firma, data, oddział, użytkownik, SYNORIX i stanowisko przyjmującego, lista elementów.
    /// </summary>
    public sealed class XtraProtokolPrzekazaniaTel : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// These are public fields, so callers reach each parameter object and set its Value
        /// directly. Oddzial here takes the slot that Przyjmujacy holds in the return protocol.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter NazwaFirmy;
        public DevExpress.XtraReports.Parameters.Parameter DataProtokolu;
        public DevExpress.XtraReports.Parameters.Parameter Oddzial;
        public DevExpress.XtraReports.Parameters.Parameter Uzytkownik;
        public DevExpress.XtraReports.Parameters.Parameter Synorix;
        public DevExpress.XtraReports.Parameters.Parameter Stanowisko;

        public XtraProtokolPrzekazaniaTel()
        {
            // Visible = false keeps the parameter out of the prompt shown to the user, so its
            // value has to come from code.
            this.NazwaFirmy = new DevExpress.XtraReports.Parameters.Parameter() { Name = "NazwaFirmy", Visible = false };
            this.DataProtokolu = new DevExpress.XtraReports.Parameters.Parameter() { Name = "DataProtokolu", Visible = false };
            this.Oddzial = new DevExpress.XtraReports.Parameters.Parameter() { Name = "Oddzial", Visible = false };
            this.Uzytkownik = new DevExpress.XtraReports.Parameters.Parameter() { Name = "Uzytkownik", Visible = false };
            this.Synorix = new DevExpress.XtraReports.Parameters.Parameter() { Name = "Synorix", Visible = false };
            this.Stanowisko = new DevExpress.XtraReports.Parameters.Parameter() { Name = "Stanowisko", Visible = false };
            // Only parameters in this array join the report's collection. A field left out would
            // hold a value the report cannot reach by its Name.
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { NazwaFirmy, DataProtokolu, Oddzial, Uzytkownik, Synorix, Stanowisko });
        }

        /// <summary>
        /// Wiersze raportu.
        /// </summary>
        public List<ElementProtokolu> DaneRaportu
        {
            // There is no getter; the list goes straight into DataSource.
            set { this.DataSource = value; }
        }
    }
}
