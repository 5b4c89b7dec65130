/*
 * Prepares the salonik confirmation report. The constructor registers four hidden parameters, and
 * the write-only DaneRaportu binds one PotwierdzenieStanuSWDane object as the data source.
 */
using System.Collections.Generic;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN.XtraRaporty
{
    /// <summary>
    /// Potwierdzenie stanu kartoteki saloniku: firma, salonik, partner i dane potwierdzenia.
    /// </summary>
    public sealed class XtraStanKartotekiSaloniku : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The four fields are public so that callers can set each Value directly.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter NazwaFirmy;
        public DevExpress.XtraReports.Parameters.Parameter AdresFirmy;
        public DevExpress.XtraReports.Parameters.Parameter Salonik;
        public DevExpress.XtraReports.Parameters.Parameter Partner;

        public XtraStanKartotekiSaloniku()
        {
            this.NazwaFirmy = new DevExpress.XtraReports.Parameters.Parameter() { Name = "NazwaFirmy", Visible = false };
            this.AdresFirmy = new DevExpress.XtraReports.Parameters.Parameter() { Name = "AdresFirmy", Visible = false };
            this.Salonik = new DevExpress.XtraReports.Parameters.Parameter() { Name = "Salonik", Visible = false };
            this.Partner = new DevExpress.XtraReports.Parameters.Parameter() { Name = "Partner", Visible = false };
            // Only these four parameters are in the collection. A new field must also be added to
            // this array, or the report cannot find it by name.
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { NazwaFirmy, AdresFirmy, Salonik, Partner });
        }

        /// <summary>
        /// Wiersze raportu.
        /// </summary>
        public PotwierdzenieStanuSWDane DaneRaportu
        {
            // A single object, not a list, becomes the DataSource.
            set { this.DataSource = value; }
        }
    }
}
