namespace ixroRa.Common.Utils
{
    /// <summary>
    /// Formaty tekstowe dat, godzin i kwot.
    /// </summary>
    public static class FormatST
    {
        public static readonly string FORMAT_DATY = "yyyy-MM-dd";
        public static readonly string FORMAT_GODZ = "HH:mm:ss";
        public static readonly string FORMAT_DATA_CZAS = "yyyy-MM-dd HH:mm:ss";
        public static readonly string FORMAT_WALUTA = "#,##0.00";
    }
}
