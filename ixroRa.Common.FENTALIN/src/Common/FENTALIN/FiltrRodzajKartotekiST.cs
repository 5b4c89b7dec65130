/*
 * Combinable bit flags that select record kinds.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Rodzaj kartoteki.
    /// </summary>
    [Flags]
    public enum FiltrRodzajKartotekiST
    {
        Brak = 0x0,
        TJ = 0x1,
        TC = 0x2,
        WJ = 0x4,
        WC = 0x8,
        /// <summary>
        /// Evaluates to 0xF; StatusKartoteki and TypST map it to '*'.
        /// </summary>
        Wszystkie = TJ | TC | WJ | WC
    }
}
