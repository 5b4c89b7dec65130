using System;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Two-way mapping between EnumSystemDravodor and its one-character marker. Both switches must
    /// be kept in step when a system is added.
    /// </summary>
    public static class SystemDravodor
    {
        /// <summary>
        /// Transformacja wartości EnumSystemDravodor na znacznik.
        /// </summary>
        /// <param name="sys">EnumSystemDravodor.</param>
        /// <returns>Znacznik.</returns>
        public static char Znacznik(EnumSystemDravodor sys)
        {
            // Any enum value not listed, including a cast integer, throws.
            switch (sys)
            {
                case EnumSystemDravodor.ixroRa: return '-';
                case EnumSystemDravodor.eZamowienia: return 'Z';
                case EnumSystemDravodor.CRM: return 'C';
                case EnumSystemDravodor.KOLSkan: return 'S';
                default: throw new ApplicationException("Nieobsługiwany system.");
            }
        }
        
        /// <summary>
        /// Transformacja wartości znacznika na EnumSystemDravodor.
        /// </summary>
        /// <param name="znacznik">Znacznik.</param>
        /// <returns>EnumSystemDravodor.</returns>
        public static EnumSystemDravodor System(string znacznik)
        {
            // Takes a string rather than a char, so only exact one-character strings match. Null,
            // empty or other text throws.
            switch (znacznik)
            {
                case "-": return EnumSystemDravodor.ixroRa;
                case "Z": return EnumSystemDravodor.eZamowienia;
                case "C": return EnumSystemDravodor.CRM;
                case "S": return EnumSystemDravodor.KOLSkan;
                default: throw new ApplicationException("Nieobsługiwany system.");
            }
        }
    }
}
