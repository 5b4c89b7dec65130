/*
 * Holds one automatic task row and turns its numeric command and one-letter status into Polish
 * display labels, with a placeholder for unknown values.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public class AutoZadanie
    {
        public int IdZadaniaAuto { get; set; }

        public int Polecenie { get; set; }

        public string PolecenieOpis
        {
            get
            {
                // Only 0 and 1 have labels; AutoZadaniaPresenter shows details only for 1.
                switch (Polecenie)
                {
                    case 0: return "wystaw protokół PZO-W";
                    case 1: return "akceptuj protokół na podstawie skanu";
                    default:
                        return "< nieobsługiwane polecenie >";
                }
            }
        }

        public string Dane { get; set; }

        public string Status { get; set; }

        public string StatusOpis
        {
            get
            {
                // Matching is case-sensitive, and a null Status also falls to default. T and W are
                // the values AutoZadaniaDB checks and writes.
                switch (Status)
                {
                    case "T": return "Aktywne";
                    case "N": return "Nieaktywne";
                    case "W": return "Wykonane";
                    default:
                        return "< nieobsługiwany status >";
                }
            }
        }

        public DateTime DataUtworzenia { get; set; }
    }
}
