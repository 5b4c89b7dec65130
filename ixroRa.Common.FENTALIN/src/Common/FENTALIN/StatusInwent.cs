/*
 * Defines the four inventory status codes and maps each code to its Polish description.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    public static class StatusInwent
    {
        public static readonly string ZTINW = "ZTINW";
        public static readonly string ZT_OK = "ZT_OK";
        public static readonly string ZTDEL = "ZTDEL";
        public static readonly string ZTNEW = "ZTNEW";

        /// <summary>
        /// Opis słowny statusu inwentaryzowanego elementu/środka.
        /// </summary>
        /// <param name="statusInwent">Znacznik statusu inwentaryzowanego elementu/środka.</param>
        /// <returns>Opis słowny statusu inwentaryzowanego elementu/środka.</returns>
        public static string Opis(string statusInwent)
        {
            // The checks use exact, case-sensitive string equality, so "zt_ok" or a padded "ZT_OK
            // " falls through to the exception.
            if (statusInwent == ZTINW) return "do inwentaryzacji";
            if (statusInwent == ZT_OK) return "stan zgodny";
            if (statusInwent == ZTDEL) return "niedobór";
            if (statusInwent == ZTNEW) return "nadwyżka";
            // Any other value, including null, throws, so callers must pass one of the four codes.
            throw new ApplicationException("Nieobsługiwany status inwentaryzowanego elementu.");
        }
    }
}
