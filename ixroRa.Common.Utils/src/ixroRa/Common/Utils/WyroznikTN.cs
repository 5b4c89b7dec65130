/*
 * Maps bool to the markers 'T' and 'N' as strings and chars, and back. Nullable variants map null,
 * or empty text, to null, and ToDbChar gives DBNull for database parameters.
 */
using System;

namespace ixroRa.Common.Utils
{
    public static class WyroznikTN
    {
        public static string ToString(bool wartosc)
        {
            return wartosc ? "T" : "N";
        }

        public static string ToStringOrNull(bool? wartosc)
        {
            return wartosc == null ? null : ToString(wartosc.Value);
        }

        public static char ToChar(this bool wartosc)
        {
            return wartosc ? 'T' : 'N';
        }

        public static char? ToNullableChar(this bool? wartosc)
        {
            return wartosc == null ? null : (char?)ToChar(wartosc.Value);
        }

        /// <summary>
        /// Goes through bool, so "T" gives 'T', "" gives null, and "x" throws ArgumentException.
        /// </summary>
        public static char? ToNullableChar(string wyroznik)
        {
            return ToNullableChar(ToNullableBool(wyroznik));
        }

        public static object ToDbChar(this bool? wartosc)
        {
            // null becomes DBNull.Value, which data providers send as SQL NULL.
            return wartosc == null ? DBNull.Value : (object)ToChar(wartosc.Value);
        }

        public static bool ToBool(this string wyroznik)
        {
            // Only exactly "T" or "N" is accepted. Lowercase "t", surrounding spaces or null all
            // throw ArgumentException.
            if (wyroznik == "T")
                return true;
            else if (wyroznik == "N")
                return false;
            else
                throw new ArgumentException("Niepoprawna wartość parametru. Oczekiwano wartości T lub N.");
        }

        public static bool? ToNullableBool(string wyroznik)
        {
            // null or empty gives null. Any other text goes through ToBool, so invalid text still
            // throws.
            return string.IsNullOrEmpty(wyroznik) ? null : (bool?)ToBool(wyroznik);
        }
    }
}
