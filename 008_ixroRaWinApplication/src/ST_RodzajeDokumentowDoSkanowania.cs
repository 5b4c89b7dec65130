namespace ixroRa.WinApplication
{
    /// <summary>
    /// Rodzaj skanowanego dokumentu, jak w oknie aktualizacji skanów (Form_SkanAktualizacja): 6 protokoły, 7 potwierdzenia stanu kartoteki.
    /// </summary>
    public enum ST_RodzajeDokumentowDoSkanowania { DOW_PROTOKOL = 6, DOW_CENSUS = 7 };
}
