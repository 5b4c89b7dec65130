/*
 * Five boolean flags filled by PrawaDB.OdczytajPrawo from one result row.
 */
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
