/*
 * Bit-flag permissions that combine with OR, for example P_ODCZYT | P_ZMIANA = 3.
 */
using System;

namespace ixroRa.WinApplication.Models
{
  [Flags]
  public enum WAPrawo : int
  {
    P_ODCZYT = 1,
    P_ZMIANA = 2,
    P_DODAWANIE = 4,
    P_USUWANIE = 8,
    P_WYKONANIE = 16
  }
}
