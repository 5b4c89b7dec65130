/*
 * Carries the per-organization state of an SW state confirmation: an active flag plus confirmation
 * and approval dates. Both dates are nullable, so either may be absent. A list class groups
 * several of them.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class PotwierdzenieStanuSWLokalizacja
    {
        public Guid IdOrganizacji { get; set; }

        public int IdPotwierdzeniaStanuSW { get; set; }

        public bool Aktywne { get; set; }

        public DateTime? DataPotwierdzenia { get; set; }

        public DateTime? DataZatwierdzenia { get; set; }
    }

    public class PotwierdzenieStanuSWLokalizacje : System.Collections.Generic.List<PotwierdzenieStanuSWLokalizacja>
    {
    }
}
