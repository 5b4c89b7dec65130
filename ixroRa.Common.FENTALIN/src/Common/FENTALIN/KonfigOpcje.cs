namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Nazwy symboli opcji konfiguracyjnych dostępnych w module ixroRa.'
    /// </summary>
    public static class KonfigOpcje
    {
        /// <summary>
        /// Url do serwisu eOprogramowanie.
        /// </summary>
        public static readonly string KOLFK_WEB_SERVICE = "KOLFK_WEB_SERVICE";

        /// <summary>
        /// Login do serwisu eOprogramowanie.
        /// </summary>
        public static readonly string KOLFK_WEB_SERVICE_LOGIN = "KOLFK_WEB_SERVICE_LOGIN";
    }
}
