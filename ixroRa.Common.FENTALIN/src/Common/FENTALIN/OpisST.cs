/*
 * Holds the date, type, type name and text of one OpisST entry. DataOpisuStr formats the date with
 * FormatST.FORMAT_DATY under the current culture.
 */
namespace ixroRa.Common.FENTALIN {
    using System;

    public class OpisST {
        public Guid IdOpisu { get; set; }
        public DateTime DataOpisu { get; set; }
        public String DataOpisuStr {
            get {
                return this.DataOpisu.ToString(ixroRa.Common.Utils.FormatST.FORMAT_DATY);
            }
        }
        public String TypOpisu { get; set; }
        public String NazwaTypuOpisu { get; set; }
        public String Opis { get; set; }
    }
}
