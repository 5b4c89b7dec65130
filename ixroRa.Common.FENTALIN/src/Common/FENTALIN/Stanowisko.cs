using System;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Job position: id and name only.
    /// </summary>
    public class Stanowisko
    {
        
        /// <summary>
        /// Identyfikator stanowiska.
        /// </summary>
        public Guid IdStanowiska { get; set; }

        /// <summary>
        /// Nazwa stanowiska.
        /// </summary>
        public String Nazwa { get; set; }

    }
}
