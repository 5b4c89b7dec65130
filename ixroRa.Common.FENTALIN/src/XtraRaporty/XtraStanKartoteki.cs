/*
 * Prepares a report from eleven hidden parameters, which the constructor creates and registers
 * together, and from one RaportStanKartotekiDane object bound as the data source. Callers set
 * parameter values through the public fields. IdUzytkownikaST is plain state kept with the report.
 * GeneratorKodowKreskowych can be assigned from outside but read only inside the class, through
 * its private getter.
 */
using System.Collections.Generic;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN.XtraRaporty
{
    /// <summary>
    /// Stan kartoteki użytkownika ST z kodem kreskowym strony i opcjonalnym potwierdzeniem stanu.
    /// </summary>
    public sealed class XtraStanKartoteki : DevExpress.XtraReports.UI.XtraReport
    {
        public DevExpress.XtraReports.Parameters.Parameter NazwaFirmy;
        public DevExpress.XtraReports.Parameters.Parameter AdresFirmy;
        /// <summary>
        /// DataRaportu and GodzRaportu are separate parameters, so the date and the hour are filled
        /// in independently and one can change without the other.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter DataRaportu;
        public DevExpress.XtraReports.Parameters.Parameter GodzRaportu;
        public DevExpress.XtraReports.Parameters.Parameter UzytkownikImie;
        public DevExpress.XtraReports.Parameters.Parameter UzytkownikNazwisko;
        public DevExpress.XtraReports.Parameters.Parameter UzytkownikSYNORIX;
        /// <summary>
        /// PotwierdzenieStanu and TrescPotwierdzenia are independent parameters; nothing in this
        /// class ties one value to the other.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter PotwierdzenieStanu;
        public DevExpress.XtraReports.Parameters.Parameter TrescPotwierdzenia;
        public DevExpress.XtraReports.Parameters.Parameter PodpisDzialKsiegowosci;
        public DevExpress.XtraReports.Parameters.Parameter WydrukWP;

        public XtraStanKartoteki()
        {
            // The Parameters collection indexes by the Name string, not by the field name, so each
            // Name must match the name the report refers to.
            this.NazwaFirmy = new DevExpress.XtraReports.Parameters.Parameter() { Name = "NazwaFirmy", Visible = false };
            this.AdresFirmy = new DevExpress.XtraReports.Parameters.Parameter() { Name = "AdresFirmy", Visible = false };
            this.DataRaportu = new DevExpress.XtraReports.Parameters.Parameter() { Name = "DataRaportu", Visible = false };
            this.GodzRaportu = new DevExpress.XtraReports.Parameters.Parameter() { Name = "GodzRaportu", Visible = false };
            this.UzytkownikImie = new DevExpress.XtraReports.Parameters.Parameter() { Name = "UzytkownikImie", Visible = false };
            this.UzytkownikNazwisko = new DevExpress.XtraReports.Parameters.Parameter() { Name = "UzytkownikNazwisko", Visible = false };
            this.UzytkownikSYNORIX = new DevExpress.XtraReports.Parameters.Parameter() { Name = "UzytkownikSYNORIX", Visible = false };
            this.PotwierdzenieStanu = new DevExpress.XtraReports.Parameters.Parameter() { Name = "PotwierdzenieStanu", Visible = false };
            this.TrescPotwierdzenia = new DevExpress.XtraReports.Parameters.Parameter() { Name = "TrescPotwierdzenia", Visible = false };
            this.PodpisDzialKsiegowosci = new DevExpress.XtraReports.Parameters.Parameter() { Name = "PodpisDzialKsiegowosci", Visible = false };
            this.WydrukWP = new DevExpress.XtraReports.Parameters.Parameter() { Name = "WydrukWP", Visible = false };
            // All eleven parameters join the collection in one call and in this order. A field
            // left out of the array would hold a value the report never sees.
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { NazwaFirmy, AdresFirmy, DataRaportu, GodzRaportu, UzytkownikImie, UzytkownikNazwisko, UzytkownikSYNORIX, PotwierdzenieStanu, TrescPotwierdzenia, PodpisDzialKsiegowosci, WydrukWP });
        }

        /// <summary>
        /// Wiersze raportu.
        /// </summary>
        public RaportStanKartotekiDane DaneRaportu
        {
            // A single object, not a list, becomes the DataSource. With no getter, reading it back
            // has to go through DataSource.
            set { this.DataSource = value; }
        }

        /// <summary>
        /// Identyfikator użytkownika ST, którego stan drukowano (pusty dla wszystkich).
        /// </summary>
        public string IdUzytkownikaST { get; set; }

        /// <summary>
        /// Tworzy kod kreskowy każdej strony; bez generatora strony nie mają kodu.
        /// </summary>
        public IGeneratorKodowKreskowych GeneratorKodowKreskowych { private get; set; }
    }
}
