/*
 * Plain data holder for one code attached to an SW state confirmation, with Lp as its position,
 * plus a list class for collections of these codes.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    public class PotwierdzenieStanuSWKod
    {
        public Guid IdOrganizacji { get; set; }

        public int IdPotwierdzeniaStanuSW { get; set; }

        public int Lp { get; set; }

        public Guid IdKodu { get; set; }

        public string Symbol { get; set; }

        public string Numer { get; set; }
    }

    public class PotwierdzenieStanuSWKody : System.Collections.Generic.List<PotwierdzenieStanuSWKod>
    { }
}
