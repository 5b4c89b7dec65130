using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// PotwierdzenieStanuSWDane
    /// </summary>
    public class PotwierdzenieStanuSWDane
    {
        /// <summary>
        /// Typ generyczny przechowujący wyniki askenaty elementów ST
        /// </summary>
        public PotwierdzenieStanuSWElementy ElementyST
        {
            // Results for fixed-asset elements. Null until a caller assigns it.
            get;
            set;
        }
        /// <summary>
        /// Typ generyczny przechowujący wyniki askenaty protokołów
        /// </summary>
        public PotwierdzenieStanuSWElementy ElementyProtokolow
        {
            // Results for protocol elements. It uses the same holder type as ElementyST.
            get;
            set;
        }
        /// <summary>
        /// Typ generyczny przechowujący wyniki askenaty nadwyżek
        /// </summary>
        public PotwierdzenieStanuSWNadwyzki Nadwyzki
        {
            // Surplus results, held in a type of their own.
            get;
            set;
        }
    }
}
