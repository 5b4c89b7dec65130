namespace ixroRa.Common.FENTALIN {
    /// <summary>
    /// Skan elementu arkusza paralelnego
    /// </summary>
    public class SkanElementuArkusza {

        /// <summary>
        /// Numer na liscie elementow arkusza
        /// </summary>
        public int Lp {
            // Lp is an int, so an item that was never set reads as 0.
            get;
            set;
        }

        /// <summary>
        /// Status elementu arkusza paralelnego
        /// </summary>
        public string Status {
            // Status is free text; no set of allowed values is enforced here.
            get;
            set;
        }

        /// <summary>
        /// Kod elementu paralelnego
        /// </summary>
        public string Kod
        {
            get;
            set;
        }

    }
}
