namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Ustawienia widoku ArkuszSpisowy
    /// </summary>
    public sealed class ElementyArkuszaListaViewSettings
    {
        /// <summary>
        /// Koumna Symbol
        /// </summary>
        public bool KolumnaSymbol { get; set; }
        /// <summary>
        /// Kolumna Nry Inwentarzowe
        /// </summary>
        public bool KolumnaNrInwent { get; set; }
        /// <summary>
        /// Kolumna Uzytkonwik
        /// </summary>
        public bool KolumnaUzytkownik { get; set; }
    }
}
