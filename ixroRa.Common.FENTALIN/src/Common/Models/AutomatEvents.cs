/*
 * Holds an automated task record and the event data that carries a task together with its details.
 * The two description properties of the task are computed from its code fields on every read.
 */
using System;

namespace ixroRa.Common.Models {

    public class AutoZadanie {
        public int IdZadaniaAuto { get; set; }
        public int Polecenie { get; set; }
        public string PolecenieOpis {
            get {
                // Only commands 0 and 1 have a text. Any other number yields the placeholder
                // instead of throwing.
                switch (Polecenie) {
                    case 0: return "wystaw protokół PZO-W";
                    case 1: return "akceptuj protokół na podstawie skanu";
                    default: return "< nieobsługiwane polecenie >";
                }
            }
        }
        public string Dane { get; set; }
        public string Status { get; set; }
        public string StatusOpis {
            get {
                // Codes are compared case-sensitively, so "t" or null falls through to the
                // placeholder.
                switch (Status) {
                    case "T": return "Aktywne";
                    case "N": return "Nieaktywne";
                    case "W": return "Wykonane";
                    default: return "< nieobsługiwany status >";
                }
            }
        }
        public DateTime DataUtworzenia { get; set; }
    }

    public class AutoZadanieSzczegolyEventArgs : EventArgs {
        public FENTALIN.AutoZadanie AutoZadanie { get; }
        public AutoZadanieSzczegolyEventArgs(FENTALIN.AutoZadanie autoZadanie) {
            this.AutoZadanie = autoZadanie;
        }
        public System.Collections.IList Szczegoly { get; set; }
    }
}
