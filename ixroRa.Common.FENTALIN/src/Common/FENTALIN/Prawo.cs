/*
 * Plain holder for the five permission flags that PrawaDB fills from one stored-procedure row.
 */
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    public class Prawo
    {
        public bool Odczyt { get; set; }

        public bool Zmiana { get; set; }

        public bool Dodawanie { get; set; }

        public bool Usuwanie { get; set; }

        public bool Wykonanie { get; set; }
    }
}
