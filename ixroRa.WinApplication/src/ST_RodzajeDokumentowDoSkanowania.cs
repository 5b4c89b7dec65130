namespace ixroRa.WinApplication
{
    /// <summary>
    /// Rodzaje dokumentów skanowanych w KOLScan (SkanDokumentuParametry.RodzajDokumentu), jak na liście
    /// rodzajów w Form_SkanAktualizacja: 6 - protokoły, 7 - potwierdzenia stanu kartoteki.
    /// </summary>
    public enum ST_RodzajeDokumentowDoSkanowania
    {
        DOW_PROTOKOL = 6,
        DOW_CENSUS = 7
    }
}
