namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Rodzaj skanowanego dokumentu (KOLScan), jak w oknie aktualizacji skanów: 6 protokoły, 8 arkusze spisowe.
    /// </summary>
    public enum RodzajDokumentu { HSTPROT = 6, INVENT = 8 };
}
