/*
 * Holds the one-letter string constants "T" and "N" for shared use.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Utils
{
    public static class Wyroznik
    {
        public const string T = "T";
        public const string N = "N";
    }
}
