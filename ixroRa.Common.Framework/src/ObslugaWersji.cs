namespace ixroRa.Common.Framework
{
    /// <summary>
    /// Wersja programu zapisywana w logach i przekazywana do serwisów.
    /// </summary>
    public static class ObslugaWersji
    {
        public static string WersjaProgramu
        {
            get { return typeof(ObslugaWersji).Assembly.GetName().Version.ToString(); }
        }
    }
}
