/*
 * Adds to FirmaBazowa an integer id, a contractor id, an alternative Guid id and an address.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Firma.
    /// </summary>
    public class Firma
        : FirmaBazowa
    {
        public Int32 IdFirmyInt { get; set; }

        public String IdKontrahenta { get; set; }

        public Guid IdKthAlt { get; set; }

        public String Adres { get; set; }
    }
}
