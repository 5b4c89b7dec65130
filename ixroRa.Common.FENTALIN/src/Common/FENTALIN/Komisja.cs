/*
 * Defines a Komisja record with an int key and a name, plus a list of them. Empty() builds a new
 * placeholder each call, with IdKomisji 0 and the name "nie wybrano".
 */
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public class Komisja
    {
        public Komisja() { }

        public int IdKomisji { get; set; }
        public string Nazwa { get; set; }

        public static Komisja Empty()
        {
            return new Komisja() { IdKomisji = 0, Nazwa = "nie wybrano" };
        }

    }

    public class Komisje : List<Komisja>
    {
        public Komisje() : base() { }

        public static readonly string ID_KOMISJI = "IdKomisji";
        public static readonly string NAZWA = "Nazwa";

    }
}
