/*
 * Bit-flag set: Nic is 0 for no flag, and Utworzyl|Przyjal combines to 5.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    [Flags]
    public enum EnumUtworzylPrzekazalPrzyjalFiltr
    {
        Nic = 0,
        Utworzyl = 1,
        Przekazal = 2,
        Przyjal = 4
    }
}
