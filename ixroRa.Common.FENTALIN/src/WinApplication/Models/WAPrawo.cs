/*
 * Defines [Flags] values, each a distinct power of two from 1 to 16, so combinations add up; for
 * example, P_ODCZYT | P_ZMIANA gives 3.
 */
using System;

namespace ixroRa.WinApplication.Models
{
    [Flags]
    public enum WAPrawo
    {
        P_ODCZYT = 1,
            P_ZMIANA = 2,
            P_DODAWANIE = 4,
            P_USUWANIE = 8,
            P_WYKONANIE = 16,
    }
}
