namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Rodzaj skanowanego dokumentu (KOLScan): protokół albo spis z natury.
    /// </summary>
    public enum RodzajDokumentu { HSTPROT = 1, INVENT = 2 };
}
