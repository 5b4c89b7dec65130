/*
 * Converts one-character strings to char and database values to string, with null handling for
 * each.
 */
namespace ixroRa.Common.Utils
{
    using System;

    public class Znacznik
    {
        public static char ToChar(string znacznik)
        {
            if (znacznik == null)
                throw new ArgumentNullException("znacznik");

            // The empty string and strings longer than one character both throw
            // ApplicationException, for example "AB".
            if (znacznik.Length == 1)
                return znacznik[0];
            else
                throw new ApplicationException("Nieobsługiwany znacznik: \"" + znacznik + "\".");
        }

        public static char? ToNullableChar(string znacznik)
        {
            if (znacznik == null)
                return null;

            // Non-null input follows the same one-character rule as ToChar.
            return ToChar(znacznik);
        }

        public static string AsString(object value)
        {
            // DBNull.Value and null give null. Any other non-string value throws
            // InvalidCastException at the cast.
            if (!ReferenceEquals(value, DBNull.Value))
                return (string)value;
            return null;
        }
    }
}
