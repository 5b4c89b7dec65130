namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Skan elementu arkusza.
    /// </summary>
    public class SkanElementuArkusza
    {
        public int Lp { get; set; }
        public string Status { get; set; }
        public string Kod { get; set; }
    }

    /// <summary>
    /// Skany elementów arkusza.
    /// </summary> 
    public class SkanyElementowArkusza : System.Collections.Generic.List<SkanElementuArkusza>
    {
        /// <summary>
        /// Column name constant matching the Kod property, for use where columns are referred to by
        /// name.
        /// </summary>
        public static readonly string KOD = "Kod";
    }
}
