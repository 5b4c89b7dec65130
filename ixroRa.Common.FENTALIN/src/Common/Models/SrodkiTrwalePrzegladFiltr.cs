/*
 * Holds filter settings as plain properties. The text filters start as empty strings rather than
 * null, so readers can use them without null checks, and the flags start as false.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.Models
{
    public class SrodkiTrwalePrzegladFiltr
    {
        public bool FiltrujKody { get; set; }
        public string Nazwa { get; set; } = string.Empty;
        public string NumerInwentarzowy { get; set; } = string.Empty;
        public string Charakterystyka { get; set; } = string.Empty;
        public string NumerKodu { get; set; } = string.Empty;
        public string Inwestycje { get; set; } = string.Empty;
        public string KsiegDodatkowe { get; set; } = string.Empty;
        public bool LokPodrzedne { get; set; }
        public bool Zlikwidowane { get; set; }
    }
}
