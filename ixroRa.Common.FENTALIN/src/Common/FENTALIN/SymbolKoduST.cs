namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Symbols of asset code kinds.
    /// </summary>
    public static class SymbolKoduST
    {
        /// <summary>
        /// Symbol kodu 'Nr rej'.
        /// </summary>
        public static readonly string NREJ = "NREJ";
    }
}
