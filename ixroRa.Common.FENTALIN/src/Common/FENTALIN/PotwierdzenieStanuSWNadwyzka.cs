/*
 * Describes one surplus entry of an SW state confirmation, with the partner and MR comments and
 * its codes. KodyNadwyzki has no initializer, so it stays null until a caller assigns a list, and
 * any code reading it must check for that.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    public class PotwierdzenieStanuSWNadwyzka
    {
        public Guid IdOrganizacji { get; set; }

        public int IdPotwierdzeniaStanuSW { get; set; }

        public int Lp { get; set; }

        public int IdSElementuSW { get; set; }

        public string NazwaSW { get; set; }

        public string KomentarzPartnera { get; set; }

        public string KomentarzMR { get; set; }

        public System.Collections.Generic.List<PotwierdzenieStanuSWKod> KodyNadwyzki { get; set; }
    }

    public class PotwierdzenieStanuSWNadwyzki : System.Collections.Generic.List<PotwierdzenieStanuSWNadwyzka>
    { }
}
