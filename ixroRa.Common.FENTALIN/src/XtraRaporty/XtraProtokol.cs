using System.Collections.Generic;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN.XtraRaporty
{
    /// <summary>
    /// Protokół przekazania: informacje o protokole, parametry wydruku i lista elementów, z kodem kreskowym strony.
    /// </summary>
    public sealed class XtraProtokol : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Wiersze raportu.
        /// </summary>
        public List<ElementProtokoluDoWydruku> DaneRaportu
        {
            set { this.DataSource = value; }
        }

        /// <summary>
        /// Informacje o protokole (nagłówek wydruku).
        /// </summary>
        public List<ProtokolyRaportInformacja> InfoRaportu { get; set; }

        /// <summary>
        /// Parametry wydruku według nazwy.
        /// </summary>
        public Dictionary<string, string> ParametryRaportu { get; set; }

        /// <summary>
        /// Tworzy kod kreskowy każdej strony; bez generatora strony nie mają kodu.
        /// </summary>
        public IGeneratorKodowKreskowych GeneratorKodowKreskowych { private get; set; }
    }
}
