namespace ixroRa.Common.Utils
{
    /// <summary>
    /// Rodzaje akcji przekazywane do procedur w parametrze @P_AKCJA (char(6)).
    /// </summary>
    public static class AkcjaDB
    {
        public static readonly string STR_INSERT = "INSERT";
        public static readonly string STR_UPDATE = "UPDATE";
        public static readonly string STR_DELETE = "DELETE";
        public static readonly string STR_BROWSE = "BROWSE";
    }
}
